/*
 * Declares the managed face of a COM timeline control so .NET code can create it, call it and
 * receive its events. The TimelineControl interface is the type callers name, and its CoClass
 * attribute makes `new TimelineControl()` create TimelineControlClass, whose bodiless members the
 * runtime forwards to the COM object by dispatch id. Events run the other way: the control calls
 * the dispatch interface _ITimelineControlEvents, and _ITimelineControlEvents_Event exposes those
 * calls as .NET events whose handler types are the six delegates at the end. No member here has a
 * managed body, so all behaviour, validation and errors beyond marshalling come from the control
 * itself.
 */
namespace TimelineAxLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport plus CoClass makes the compiler turn `new TimelineControl()` into creation of
    /// TimelineControlClass, returning the object typed as this interface. The interface declares
    /// nothing of its own; it joins the method interface and the event interface so that one
    /// reference gives both calls and events.
    /// </summary>
    [ComImport, Guid("9F4C6DA9-FA45-4E34-A730-E899513CE79B"), CoClass(typeof(TimelineControlClass))]
    public interface TimelineControl : ITimelineControl, _ITimelineControlEvents_Event
    {
    }

    /// <summary>
    /// The Guid is the class id used to create the COM object, so it has to match the registered
    /// component. FControl and FCanCreate mark the class in the type library as a control that can
    /// be created. ClassInterfaceType.None means no extra class interface is generated. The
    /// ComSourceInterfaces string names the event interface by its full name, in the
    /// double-null-terminated list form that the attribute expects.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("C673E61E-B31A-48DA-97E4-6D211DC0117F"), TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("TimelineAxLib._ITimelineControlEvents\0\0")]
    public class TimelineControlClass : ITimelineControl, TimelineControl, _ITimelineControlEvents_Event
    {
        /// <summary>
        /// Each method and property below follows one pattern: InternalCall with
        /// MethodCodeType.Runtime and no body makes the runtime supply the call into the COM
        /// object. The DispId has to equal the id in the control's type library, because late-bound
        /// calls are routed by that number and not by name. Because PreserveSig is absent, a
        /// failing HRESULT from the control is raised as an exception. The int result is passed
        /// through untouched; the managed side gives it no meaning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern int AddVideoClip(int trackIndex, [MarshalAs(UnmanagedType.BStr)] string fileName, float clipStartTime, float clipStopTime, float mediaTime);
        /// <summary>
        /// Same shape as AddVideoClip with a trailing volume. All times and the volume go out as
        /// 32-bit floats with no conversion, so their units are whatever the control uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern int AddAudioClip(int trackIndex, [MarshalAs(UnmanagedType.BStr)] string fileName, float clipStartTime, float clipStopTime, float mediaTime, float volume);
        /// <summary>
        /// The colour arrives here as a single uint, while AddTextClip2 takes separate red, green
        /// and blue ints. Font, x and y are plain ints, and nothing on this side checks their
        /// range.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddTextClip(int trackIndex, [MarshalAs(UnmanagedType.BStr)] string text, float clipStartTime, float clipStopTime, int font, int x, int y, uint color);
        /// <summary>
        /// The clip is addressed by a track index plus a clip index. Nothing here checks the pair,
        /// so an index the control rejects shows up only as the exception raised from its failing
        /// HRESULT.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteClip(int trackIndex, int clipIndex);
        /// <summary>
        /// Every parameter after the two indexes is ref, so C# requires the caller to assign each
        /// variable before the call, and the control's values replace them on return. fileName
        /// travels as a BSTR in both directions.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetVideoClip(int trackIndex, int clipIndex, [MarshalAs(UnmanagedType.BStr)] ref string fileName, ref float clipStartTime, ref float clipStopTime, ref float mediaTime);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetAudioClip(int trackIndex, int clipIndex, [MarshalAs(UnmanagedType.BStr)] ref string fileName, ref float clipStartTime, ref float clipStopTime, ref float mediaTime, ref float volume);
        /// <summary>
        /// The text clip's colour comes back as one uint through a ref. GetTextClip2 returns the
        /// same clip with the colour split into three ints and uses out parameters, so no prior
        /// assignment is needed there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void GetTextClip(int trackIndex, int clipIndex, [MarshalAs(UnmanagedType.BStr)] ref string text, ref float clipStartTime, ref float clipStopTime, ref int font, ref int x, ref int y, ref uint color);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddTransition(int trackIndex, [MarshalAs(UnmanagedType.BStr)] string name, float startTime, float stopTime, [MarshalAs(UnmanagedType.BStr)] string @params, int mediaTrackIndex, int reverseDirection);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteTransition(int trackIndex, int transitionIndex);
        /// <summary>
        /// The parameters mirror AddTransition's, but as ref, so every variable must be assigned
        /// before the call and is overwritten with the control's values.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetTransition(int trackIndex, int transitionIndex, [MarshalAs(UnmanagedType.BStr)] ref string name, ref float startTime, ref float stopTime, [MarshalAs(UnmanagedType.BStr)] ref string @params, ref int mediaTrackIndex, ref int reverseDirection);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern int AddEffect(int trackIndex, [MarshalAs(UnmanagedType.BStr)] string name, float startTime, float stopTime, [MarshalAs(UnmanagedType.BStr)] string @params);
        /// <summary>
        /// The ids mix hex and decimal forms: 0x11 is 17 and 0x12 is 18. When matching them against
        /// the type library, read both forms as ordinary numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        public virtual extern void DeleteEffect(int trackIndex, int effectIndex);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetEffect(int trackIndex, int effectIndex, [MarshalAs(UnmanagedType.BStr)] ref string name, ref float startTime, ref float stopTime, [MarshalAs(UnmanagedType.BStr)] ref string @params);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        public virtual extern int GetTrackCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern int GetClipCount(int trackIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        public virtual extern void GetTransitionCount(int trackIndex, ref int transitionCount);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetEffectCount(int trackIndex, ref int effectCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        public virtual extern void SetPreviewWnd(int hwnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        public virtual extern void Play();
        [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Pause();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020014)]
        public virtual extern void Stop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        public virtual extern void SetTrackVisible(int trackIndex, int visibility);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        public virtual extern void SetScale(float scale);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float GetScale();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        public virtual extern int GetVideo1TrackIndex();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)]
        public virtual extern int GetImageTrackIndex();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        public virtual extern int GetTextTrackIndex();
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetTransitionTrackIndex();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        public virtual extern int GetEffectTrackIndex();
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetAudio1TrackIndex();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2e)]
        public virtual extern int GetAudio2TrackIndex();
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddImageClip(int trackIndex, [MarshalAs(UnmanagedType.BStr)] string fileName, float clipStartTime, float clipStopTime);
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetImageClip(int trackIndex, int clipIndex, [MarshalAs(UnmanagedType.BStr)] ref string fileName, ref float clipStartTime, ref float clipStopTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDESTransition(int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDESEffect(int index);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetVideo2TrackIndex();
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAudioEncoder(int index);
        /// <summary>
        /// A property's get and put share one dispatch id, and IDispatch tells them apart by invoke
        /// flag, so both accessors carry the same DispId as the property. Each read or write is a
        /// call into the control; no value is cached in managed code.
        /// </summary>
        [DispId(0x37)]
        public virtual extern int AVIVideoCompressor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x37)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x37)] set; }
        [DispId(0x38)]
        public virtual extern int AVIAudioCompressor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)] set; }
        [DispId(0x39)]
        public virtual extern int OutputType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)] set; }
        [DispId(0x3a)]
        public virtual extern int MPEGAspectRatio { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a)] set; }
        /// <summary>
        /// Under COM interop, bool marshals by default as VARIANT_BOOL, where true is -1 and false
        /// is 0.
        /// </summary>
        [DispId(0x3b)]
        public virtual extern bool MPEGAC3 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3b)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3b)] set; }
        [DispId(60)]
        public virtual extern int MPEGAudioChannels { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(60)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(60)] set; }
        [DispId(0x3d)]
        public virtual extern int MPEGAudioSampleRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3d)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3d)] set; }
        [DispId(0x3e)]
        public virtual extern int MPEGHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)] set; }
        [DispId(0x3f)]
        public virtual extern int MPEGWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f)] set; }
        [DispId(0x40)]
        public virtual extern int MPEGVideoBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40)] set; }
        [DispId(0x41)]
        public virtual extern int MPEGAudioBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x41)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x41)] set; }
        /// <summary>
        /// The frame rate is a 32-bit float, unlike the int width, height and bitrate properties
        /// around it.
        /// </summary>
        [DispId(0x42)]
        public virtual extern float MPEGFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)] set; }
        [DispId(0x43)]
        public virtual extern int MPEGBufferSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x43)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x43)] set; }
        [DispId(0x44)]
        public virtual extern int MPEGVideoMaxBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x44)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x44)] set; }
        [DispId(0x45)]
        public virtual extern int MPEGVideoMinBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x45)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x45)] set; }
        [DispId(70)]
        public virtual extern int AVCHDAspectRatio { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(70)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(70)] set; }
        [DispId(0x47)]
        public virtual extern int AVCHDAudioBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x47)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x47)] set; }
        [DispId(0x48)]
        public virtual extern int AVCHDAudioChannels { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x48)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x48)] set; }
        [DispId(0x49)]
        public virtual extern int AVCHDAudioSampleRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x49)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x49)] set; }
        [DispId(0x4a)]
        public virtual extern int AVCHDHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4a)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4a)] set; }
        [DispId(0x4b)]
        public virtual extern int AVCHDVideoBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4b)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4b)] set; }
        [DispId(0x4c)]
        public virtual extern float AVCHDVideoFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4c)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4c)] set; }
        [DispId(0x4d)]
        public virtual extern int AVCHDWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4d)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4d)] set; }
        [DispId(0x4e)]
        public virtual extern int FLVAudioBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e)] set; }
        [DispId(0x4f)]
        public virtual extern int FLVAudioChannels { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4f)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4f)] set; }
        [DispId(80)]
        public virtual extern int FLVAudioSampleRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(80)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(80)] set; }
        [DispId(0x51)]
        public virtual extern float FLVFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x51)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x51)] set; }
        [DispId(0x52)]
        public virtual extern int FLVHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x52)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x52)] set; }
        [DispId(0x53)]
        public virtual extern int FLVVideoBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x53)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x53)] set; }
        [DispId(0x54)]
        public virtual extern int FLVWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x54)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x54)] set; }
        /// <summary>
        /// The media file is passed by path as a BSTR. The float result comes straight from the
        /// control.
        /// </summary>
        [DispId(0x55), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float GetMediaDuration([MarshalAs(UnmanagedType.BStr)] string strMediaFile);
        /// <summary>
        /// All thirteen results are out parameters, so the caller needs no prior assignment. The
        /// three strings are returned as BSTRs and turned into managed strings. One call returns
        /// everything the separate GetMediaWidth, GetMediaHeight and stream-count methods return
        /// one value at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x56)]
        public virtual extern void GetMediaInfo([MarshalAs(UnmanagedType.BStr)] string strMediaFile, out float iDuration, out int iWidth, out int iHeight, out float iFrameRate, out int iVideoBitRate, out int iAudioBitRate, out int iAudioSampleRate, out int iAudioChannels, out int iVideoStreamCount, out int iAudioStreamCount, [MarshalAs(UnmanagedType.BStr)] out string strMediaContainer, [MarshalAs(UnmanagedType.BStr)] out string strVideoStreamFormat, [MarshalAs(UnmanagedType.BStr)] out string strAudioStreamFormat);
        /// <summary>
        /// Each Change method takes the same arguments as its Add counterpart, with the item's
        /// index inserted after trackIndex to name the item being replaced.
        /// </summary>
        [DispId(0x57), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ChangeVideoClip(int trackIndex, int clipIndex, [MarshalAs(UnmanagedType.BStr)] string fileName, float clipStartTime, float clipStopTime, float mediaTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x58)]
        public virtual extern int ChangeAudioClip(int trackIndex, int clipIndex, [MarshalAs(UnmanagedType.BStr)] string fileName, float clipStartTime, float clipStopTime, float mediaTime, float volume);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x59)]
        public virtual extern int ChangeTextClip(int trackIndex, int clipIndex, [MarshalAs(UnmanagedType.BStr)] string text, float clipStartTime, float clipStopTime, int font, int x, int y, uint color);
        [DispId(90), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ChangeTransition(int trackIndex, int transitionIndex, [MarshalAs(UnmanagedType.BStr)] string name, float startTime, float stopTime, [MarshalAs(UnmanagedType.BStr)] string @params, int mediaTrackIndex, int reverseDirection);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5b)]
        public virtual extern int ChangeEffect(int trackIndex, int effectIndex, [MarshalAs(UnmanagedType.BStr)] string name, float startTime, float stopTime, [MarshalAs(UnmanagedType.BStr)] string @params);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5c)]
        public virtual extern int ChangeImageClip(int trackIndex, int clipIndex, [MarshalAs(UnmanagedType.BStr)] string fileName, float clipStartTime, float clipStopTime);
        /// <summary>
        /// LoadProject and SaveProject each take a path as a BSTR and return an int from the
        /// control. Neither uses an out value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5d)]
        public virtual extern int LoadProject([MarshalAs(UnmanagedType.BStr)] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5e)]
        public virtual extern int SaveProject([MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(0x5f)]
        public virtual extern int MP4AspectRatio { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5f)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5f)] set; }
        [DispId(0x60)]
        public virtual extern int MP4AudioBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60)] set; }
        [DispId(0x61)]
        public virtual extern int MP4AudioChannels { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x61)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x61)] set; }
        [DispId(0x62)]
        public virtual extern int MP4AudioSampleRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x62)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x62)] set; }
        [DispId(0x63)]
        public virtual extern float MP4Framerate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x63)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x63)] set; }
        [DispId(100)]
        public virtual extern int MP4Height { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] set; }
        [DispId(0x65)]
        public virtual extern int MP4VideoBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)] set; }
        [DispId(0x66)]
        public virtual extern int MP4Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)] set; }
        [DispId(0x67)]
        public virtual extern int MP4H264Preset { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)] set; }
        /// <summary>
        /// Save is a separate method from SaveProject, with its own dispatch id, and takes only a
        /// path. Any other settings it depends on have to be set on the control's properties
        /// beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68)]
        public virtual extern int Save([MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ChangeTrackImage(int index, [MarshalAs(UnmanagedType.BStr)] string strImage);
        /// <summary>
        /// StopConversion takes no arguments and returns nothing. Its timing relative to the
        /// OnConvertProgress and OnConvertCompleted events is up to the control.
        /// </summary>
        [DispId(0x6a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopConversion();
        [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetWMVProfile(int index);
        [DispId(0x6c)]
        public virtual extern int WMVProfile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6c)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6c)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVideoEncoder(int index);
        /// <summary>
        /// Width and height are passed as two plain ints in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(110)]
        public virtual extern void SetVideoTrackResolution(int iWidth, int iHeight);
        /// <summary>
        /// IsPlaying has only a getter, so assigning it does not compile. IsPause below is likewise
        /// read-only.
        /// </summary>
        [DispId(0x6f)]
        public virtual extern bool IsPlaying { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6f)] get; }
        [DispId(0x70)]
        public virtual extern bool IsPause { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x70)] get; }
        /// <summary>
        /// Same layout as AddTextClip, except the single uint colour is replaced by separate red,
        /// green and blue ints. Nothing on this side checks their range.
        /// </summary>
        [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddTextClip2(int trackIndex, [MarshalAs(UnmanagedType.BStr)] string text, float clipStartTime, float clipStopTime, int font, int x, int y, int red, int green, int blue);
        [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ChangeTextClip2(int trackIndex, int clipIndex, [MarshalAs(UnmanagedType.BStr)] string text, float clipStartTime, float clipStopTime, int font, int x, int y, int red, int green, int blue);
        [DispId(0x73), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetTextClip2(int trackIndex, int clipIndex, [MarshalAs(UnmanagedType.BStr)] out string text, out float clipStartTime, out float clipStopTime, out int font, out int x, out int y, out int red, out int green, out int blue);
        /// <summary>
        /// The getter's return value and the setter's parameter each carry their own MarshalAs,
        /// because a property's accessors are marshalled separately; the value crosses as a BSTR
        /// both ways.
        /// </summary>
        [DispId(0x74)]
        public virtual extern string LicenseKey { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x74)] get; [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x74)] set; }
        [DispId(0x75)]
        public virtual extern bool SkipBlackPosterFrame { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x75)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x75)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x76)]
        public virtual extern void SetVideoTrackFrameRate(float iFrameRate);
        /// <summary>
        /// DecoderFilterType is a read-write int property. The Decoder methods that follow read a
        /// filter count, read a filter name by index, and add to or clear a list, all as calls into
        /// the control.
        /// </summary>
        [DispId(120)]
        public virtual extern int DecoderFilterType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(120)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(120)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x79)]
        public virtual extern int DecoderGetCurrentFiltersCount();
        [DispId(0x7a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecoderGetCurrentFilterName(int index);
        /// <summary>
        /// The filter name is passed as a BSTR. DecoderFilterClearList below takes no arguments,
        /// and its effect on the names added here is defined by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7b)]
        public virtual extern void DecoderFilterAddToList([MarshalAs(UnmanagedType.BStr)] string strFilterName);
        [DispId(0x7c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DecoderFilterClearList();
        [DispId(0x7d)]
        public virtual extern bool UseDualDisplay { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d)] set; }
        [DispId(0x7e)]
        public virtual extern bool EnableSeeking { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7e)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7e)] set; }
        /// <summary>
        /// ComAliasName("stdole.OLE_COLOR") only records in the type library that the uint is an
        /// OLE_COLOR. It does not change marshalling, so the value still crosses as a 32-bit
        /// unsigned int. SetThemeFg and SetThemeBorder use the same form.
        /// </summary>
        [DispId(0x7f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetThemeBg(int iType, [ComAliasName("stdole.OLE_COLOR")] uint color);
        [DispId(0x80), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetThemeFg(int iType, [ComAliasName("stdole.OLE_COLOR")] uint color);
        [DispId(0x81), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetThemeBorder(int iType, [ComAliasName("stdole.OLE_COLOR")] uint color);
        [DispId(130)]
        public virtual extern bool ShowFullScreen { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(130)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(130)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x83)]
        public virtual extern void ChangeAudioClipImage([MarshalAs(UnmanagedType.BStr)] string strImage);
        /// <summary>
        /// The timeline duration is a float, while Seek below takes an int position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x84)]
        public virtual extern float GetTimelineDuration();
        [DispId(0x85), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Seek(int iPos);
        [DispId(0x86), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetMediaWidth([MarshalAs(UnmanagedType.BStr)] string strMediaFile);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x87)]
        public virtual extern int GetMediaHeight([MarshalAs(UnmanagedType.BStr)] string strMediaFile);
        /// <summary>
        /// Unlike GetMediaAudioStreamCount, which returns its count, the video stream count is
        /// written into a ref int. The variable has to be assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x88)]
        public virtual extern void GetMediaVideoStreamCount([MarshalAs(UnmanagedType.BStr)] string strMediaFile, ref int iCount);
        [DispId(0x89), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetMediaAudioStreamCount([MarshalAs(UnmanagedType.BStr)] string strMediaFile);
        [DispId(0x8a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMediaContainer([MarshalAs(UnmanagedType.BStr)] string strMediaFile);
        /// <summary>
        /// short maps to a 16-bit integer. MP4NVIDAPreset and the MP4DetectGPU result use the same
        /// width.
        /// </summary>
        [DispId(0x8b)]
        public virtual extern short MP4GPUCodec { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8b)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8b)] set; }
        [DispId(140)]
        public virtual extern short MP4NVIDAPreset { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(140)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(140)] set; }
        /// <summary>
        /// MP4DetectGPU is a method, not a property, so each call is a fresh call into the control.
        /// </summary>
        [DispId(0x8d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short MP4DetectGPU();
        /// <summary>
        /// The add and remove accessors of these events have no body. Under ComEventInterface on
        /// _ITimelineControlEvents_Event, the runtime routes them through the provider type named
        /// there, which connects the handler delegates to the control's calls on
        /// _ITimelineControlEvents.
        /// </summary>
        public virtual extern event _ITimelineControlEvents_OnClickClipEventHandler OnClickClip;
        public virtual extern event _ITimelineControlEvents_OnUpdateEventHandler OnUpdate;
        public virtual extern event _ITimelineControlEvents_OnPlayingEventHandler OnPlaying;
        public virtual extern event _ITimelineControlEvents_OnPlayingCompletedEventHandler OnPlayingCompleted;
        public virtual extern event _ITimelineControlEvents_OnConvertProgressEventHandler OnConvertProgress;
        public virtual extern event _ITimelineControlEvents_OnConvertCompletedEventHandler OnConvertCompleted;
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this a dispatch-only interface, so the control calls it through
    /// IDispatch::Invoke using these DispIds. Each id here has to equal the id the control fires,
    /// and the Guid identifies the source interface the control raises its events on.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("24220E3F-8B29-4BA9-94C7-8E9BFB97E538"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ITimelineControlEvents
    {
        /// <summary>
        /// PreserveSig keeps each signature exactly as declared, so no HRESULT rewriting applies to
        /// these event methods. The two int arguments reach an OnClickClip handler in the same
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnClickClip(int trackIndex, int clipIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void OnUpdate();
        /// <summary>
        /// currentPosition is passed as an int, matching the int Seek takes rather than the float
        /// durations.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void OnPlaying(int currentPosition);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void OnPlayingCompleted();
        /// <summary>
        /// progress is a plain int; nothing on this side fixes its range.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void OnConvertProgress(int progress);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void OnConvertCompleted();
    }

    /// <summary>
    /// ComVisible(false) keeps this managed-only interface out of COM. ComEventInterface ties it to
    /// the dispatch interface and to the provider type that implements adding and removing
    /// handlers, and FHidden hides it in type library browsers.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ITimelineControlEvents), typeof(_ITimelineControlEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ITimelineControlEvents_Event
    {
        event _ITimelineControlEvents_OnClickClipEventHandler OnClickClip;
        event _ITimelineControlEvents_OnUpdateEventHandler OnUpdate;
        event _ITimelineControlEvents_OnPlayingEventHandler OnPlaying;
        event _ITimelineControlEvents_OnPlayingCompletedEventHandler OnPlayingCompleted;
        event _ITimelineControlEvents_OnConvertProgressEventHandler OnConvertProgress;
        event _ITimelineControlEvents_OnConvertCompletedEventHandler OnConvertCompleted;
    }

    /// <summary>
    /// Each delegate's parameters match its _ITimelineControlEvents method one to one. Changing a
    /// delegate or its sink method alone breaks the match between what the control passes and what
    /// the handler receives.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ITimelineControlEvents_OnClickClipEventHandler(int trackIndex, int clipIndex);

    [ComVisible(false)]
    public delegate void _ITimelineControlEvents_OnConvertCompletedEventHandler();

    /// <summary>
    /// A handler receives the control's progress value unchanged as an int.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ITimelineControlEvents_OnConvertProgressEventHandler(int progress);

    [ComVisible(false)]
    public delegate void _ITimelineControlEvents_OnPlayingCompletedEventHandler();

    /// <summary>
    /// A handler receives currentPosition exactly as the control passes it to OnPlaying.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ITimelineControlEvents_OnPlayingEventHandler(int currentPosition);

    [ComVisible(false)]
    public delegate void _ITimelineControlEvents_OnUpdateEventHandler();
}
