/*
 * Declares a managed binding to a dual COM automation interface through which .NET code drives a
 * native timeline object. Through it, callers add, read, replace and delete clips, transitions and
 * effects addressed by a track index and an item index, control playback into a window, load and
 * save projects, set per-format output properties and query media files. Every member has no
 * managed body: the runtime forwards each call to the COM object behind a runtime callable
 * wrapper, so all timeline state lives in that object and none is held here. Add methods return an
 * int, the matching Get methods hand the same fields back through ref or out parameters, and
 * Change methods take an item index plus the fields Add takes.
 */
namespace TimelineAxLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the runtime obtain the interface by QueryInterface on the COM
    /// object for this IID, never from a managed implementation. With no InterfaceType attribute
    /// the interface is treated as dual, so early-bound calls go through the vtable in declaration
    /// order. Inserting, removing or reordering members shifts every later slot and makes calls
    /// land on the wrong native method, while DispId values govern only late-bound IDispatch calls.
    /// FNonExtensible marks the dispatch surface as not growing at run time.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("9F4C6DA9-FA45-4E34-A730-E899513CE79B")]
    public interface ITimelineControl
    {
        /// <summary>
        /// InternalCall with runtime code type means the interop layer supplies the body and
        /// marshals each argument to the native call. Without PreserveSig, a failing HRESULT from
        /// the object is raised as a managed exception, so the int result here is the native
        /// retval, not a status code. The file name crosses as a BSTR copy made for this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        int AddVideoClip([In] int trackIndex, [In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] float clipStartTime, [In] float clipStopTime, [In] float mediaTime);
        /// <summary>
        /// Takes the same arguments as AddVideoClip plus a float volume. Every time and the volume
        /// are single-precision, so a value such as 0.1 reaches the native side as the nearest
        /// float rather than exactly 0.1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        int AddAudioClip([In] int trackIndex, [In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] float clipStartTime, [In] float clipStopTime, [In] float mediaTime, [In] float volume);
        /// <summary>
        /// Places text by int x and y plus an int font, and packs its color into one uint.
        /// AddTextClip2 takes the same fields but splits the color into separate red, green and
        /// blue ints.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddTextClip([In] int trackIndex, [In, MarshalAs(UnmanagedType.BStr)] string text, [In] float clipStartTime, [In] float clipStopTime, [In] int font, [In] int x, [In] int y, [In] uint color);
        /// <summary>
        /// Returns nothing, so the only failure signal a caller can see is an exception raised from
        /// a failing HRESULT.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteClip([In] int trackIndex, [In] int clipIndex);
        /// <summary>
        /// Returns its data through ref parameters, so C# requires every variable to be assigned
        /// before the call. The file name is marshaled [In, Out] as a BSTR: the current string is
        /// sent in, and on return the BSTR left in that slot is converted into a new managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void GetVideoClip([In] int trackIndex, [In] int clipIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string fileName, ref float clipStartTime, ref float clipStopTime, ref float mediaTime);
        /// <summary>
        /// Follows the GetVideoClip pattern, with a fifth ref float in the position AddAudioClip
        /// uses for volume.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void GetAudioClip([In] int trackIndex, [In] int clipIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string fileName, ref float clipStartTime, ref float clipStopTime, ref float mediaTime, ref float volume);
        /// <summary>
        /// Uses ref parameters like the other Get methods, whereas GetTextClip2 returns the same
        /// kind of data through out parameters that need no initial values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void GetTextClip([In] int trackIndex, [In] int clipIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string text, ref float clipStartTime, ref float clipStopTime, ref int font, ref int x, ref int y, ref uint color);
        /// <summary>
        /// Besides the time span, takes a name BSTR, a params BSTR, a second track index called
        /// mediaTrackIndex, and reverseDirection as a 4-byte int rather than a marshaled bool. The
        /// @ prefix only lets the C# keyword serve as a parameter name and does not reach the COM
        /// side.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddTransition([In] int trackIndex, [In, MarshalAs(UnmanagedType.BStr)] string name, [In] float startTime, [In] float stopTime, [In, MarshalAs(UnmanagedType.BStr)] string @params, [In] int mediaTrackIndex, [In] int reverseDirection);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteTransition([In] int trackIndex, [In] int transitionIndex);
        /// <summary>
        /// Both BSTR ref parameters, name and params, are each marshaled in and out. The rest are
        /// ref value types that C# requires to be assigned before the call.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetTransition([In] int trackIndex, [In] int transitionIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string name, ref float startTime, ref float stopTime, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string @params, ref int mediaTrackIndex, ref int reverseDirection);
        /// <summary>
        /// Has the same shape as AddTransition without the mediaTrackIndex and reverseDirection
        /// arguments.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddEffect([In] int trackIndex, [In, MarshalAs(UnmanagedType.BStr)] string name, [In] float startTime, [In] float stopTime, [In, MarshalAs(UnmanagedType.BStr)] string @params);
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteEffect([In] int trackIndex, [In] int effectIndex);
        /// <summary>
        /// DispIds here mix decimal and hex notation: 0x12 is 18, one after DeleteEffect's 17.
        /// Late-bound callers must match the numeric value, not the spelling.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetEffect([In] int trackIndex, [In] int effectIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string name, ref float startTime, ref float stopTime, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string @params);
        /// <summary>
        /// Returns its count as the retval, unlike GetTransitionCount and GetEffectCount, which
        /// fill a ref int.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetTrackCount();
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetClipCount([In] int trackIndex);
        /// <summary>
        /// Hands the count back through a ref int instead of a return value, so callers write int n
        /// = 0; GetTransitionCount(t, ref n); and read n afterwards. If the call fails, the
        /// exception arrives before n can be read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        void GetTransitionCount([In] int trackIndex, ref int transitionCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        void GetEffectCount([In] int trackIndex, ref int effectCount);
        /// <summary>
        /// Takes the window handle as a 32-bit int, so a managed IntPtr handle has to be converted
        /// to int at the call site.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPreviewWnd([In] int hwnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        void Play();
        /// <summary>
        /// Pause and Stop carry DispIds, 0x60020013 and 0x60020014, in a numeric range different
        /// from their neighbours. IDispatch callers must use exactly these values, while
        /// early-bound calls depend only on vtable position.
        /// </summary>
        [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Pause();
        [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        /// <summary>
        /// Visibility is a plain int, not a bool, so it crosses as a 4-byte value with no
        /// VARIANT_BOOL conversion.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTrackVisible([In] int trackIndex, [In] int visibility);
        /// <summary>
        /// Scale is written by SetScale and read by GetScale, which have separate DispIds 0x24 and
        /// 0x25. The pair is two methods, not a COM property, so late-bound callers invoke each one
        /// as a method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        void SetScale([In] float scale);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        float GetScale();
        /// <summary>
        /// Each of the Get...TrackIndex methods takes no arguments and returns an int retval.
        /// GetVideo2TrackIndex, further down, follows the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        int GetVideo1TrackIndex();
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetImageTrackIndex();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        int GetTextTrackIndex();
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetTransitionTrackIndex();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        int GetEffectTrackIndex();
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetAudio1TrackIndex();
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetAudio2TrackIndex();
        /// <summary>
        /// Takes only a file and a start and stop time, with no mediaTime argument, unlike
        /// AddVideoClip.
        /// </summary>
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddImageClip([In] int trackIndex, [In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] float clipStartTime, [In] float clipStopTime);
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetImageClip([In] int trackIndex, [In] int clipIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string fileName, ref float clipStartTime, ref float clipStopTime);
        /// <summary>
        /// Returns a BSTR for an int index. The marshaller converts the returned BSTR into a
        /// managed string and frees the native copy.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDESTransition([In] int index);
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDESEffect([In] int index);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetVideo2TrackIndex();
        /// <summary>
        /// Works like GetDESTransition: an int index goes in and a BSTR name comes back as a
        /// managed string. GetVideoEncoder and GetWMVProfile use the same shape.
        /// </summary>
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAudioEncoder([In] int index);
        /// <summary>
        /// The getter and setter of each property share one DispId, and COM tells them apart by
        /// invoke kind, property get versus property put. In the vtable they take two separate
        /// slots, so adding or removing an accessor shifts the slots that follow.
        /// </summary>
        [DispId(0x37)]
        int AVIVideoCompressor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x37)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x37)] set; }
        [DispId(0x38)]
        int AVIAudioCompressor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)] set; }
        [DispId(0x39)]
        int OutputType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)] set; }
        [DispId(0x3a)]
        int MPEGAspectRatio { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a)] set; }
        /// <summary>
        /// On COM interfaces a bool is marshaled by default as VARIANT_BOOL, where true is -1 and
        /// false is 0. The marshaller converts in both directions, so managed code sees an ordinary
        /// true or false.
        /// </summary>
        [DispId(0x3b)]
        bool MPEGAC3 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3b)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3b)] set; }
        [DispId(60)]
        int MPEGAudioChannels { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(60)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(60)] set; }
        [DispId(0x3d)]
        int MPEGAudioSampleRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3d)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3d)] set; }
        [DispId(0x3e)]
        int MPEGHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)] set; }
        [DispId(0x3f)]
        int MPEGWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f)] set; }
        [DispId(0x40)]
        int MPEGVideoBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40)] set; }
        [DispId(0x41)]
        int MPEGAudioBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x41)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x41)] set; }
        /// <summary>
        /// Frame rates are floats here and in AVCHDVideoFrameRate, FLVFrameRate and MP4Framerate,
        /// while sizes and bitrates are ints. A rate such as 29.97 is stored as the nearest
        /// single-precision value.
        /// </summary>
        [DispId(0x42)]
        float MPEGFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)] set; }
        [DispId(0x43)]
        int MPEGBufferSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x43)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x43)] set; }
        [DispId(0x44)]
        int MPEGVideoMaxBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x44)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x44)] set; }
        [DispId(0x45)]
        int MPEGVideoMinBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x45)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x45)] set; }
        [DispId(70)]
        int AVCHDAspectRatio { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(70)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(70)] set; }
        [DispId(0x47)]
        int AVCHDAudioBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x47)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x47)] set; }
        [DispId(0x48)]
        int AVCHDAudioChannels { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x48)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x48)] set; }
        [DispId(0x49)]
        int AVCHDAudioSampleRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x49)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x49)] set; }
        [DispId(0x4a)]
        int AVCHDHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4a)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4a)] set; }
        [DispId(0x4b)]
        int AVCHDVideoBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4b)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4b)] set; }
        [DispId(0x4c)]
        float AVCHDVideoFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4c)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4c)] set; }
        [DispId(0x4d)]
        int AVCHDWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4d)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4d)] set; }
        [DispId(0x4e)]
        int FLVAudioBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e)] set; }
        [DispId(0x4f)]
        int FLVAudioChannels { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4f)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4f)] set; }
        [DispId(80)]
        int FLVAudioSampleRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(80)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(80)] set; }
        [DispId(0x51)]
        float FLVFrameRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x51)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x51)] set; }
        [DispId(0x52)]
        int FLVHeight { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x52)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x52)] set; }
        [DispId(0x53)]
        int FLVVideoBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x53)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x53)] set; }
        [DispId(0x54)]
        int FLVWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x54)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x54)] set; }
        /// <summary>
        /// Queries a file by name, independently of any track or clip index, and returns a float
        /// retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x55)]
        float GetMediaDuration([In, MarshalAs(UnmanagedType.BStr)] string strMediaFile);
        /// <summary>
        /// All thirteen results are out parameters, so C# needs no initial values and the callee
        /// fills each one. The three string outputs come back as BSTRs that the marshaller turns
        /// into managed strings. The leading i in names such as iDuration does not follow the type:
        /// iDuration and iFrameRate are floats.
        /// </summary>
        [DispId(0x56), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetMediaInfo([In, MarshalAs(UnmanagedType.BStr)] string strMediaFile, out float iDuration, out int iWidth, out int iHeight, out float iFrameRate, out int iVideoBitRate, out int iAudioBitRate, out int iAudioSampleRate, out int iAudioChannels, out int iVideoStreamCount, out int iAudioStreamCount, [Out, MarshalAs(UnmanagedType.BStr)] out string strMediaContainer, [Out, MarshalAs(UnmanagedType.BStr)] out string strVideoStreamFormat, [Out, MarshalAs(UnmanagedType.BStr)] out string strAudioStreamFormat);
        /// <summary>
        /// Requires the full field set AddVideoClip takes plus the clip index. To alter one field,
        /// a caller first reads all of them with GetVideoClip and passes them back with that one
        /// value changed.
        /// </summary>
        [DispId(0x57), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ChangeVideoClip([In] int trackIndex, [In] int clipIndex, [In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] float clipStartTime, [In] float clipStopTime, [In] float mediaTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x58)]
        int ChangeAudioClip([In] int trackIndex, [In] int clipIndex, [In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] float clipStartTime, [In] float clipStopTime, [In] float mediaTime, [In] float volume);
        [DispId(0x59), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ChangeTextClip([In] int trackIndex, [In] int clipIndex, [In, MarshalAs(UnmanagedType.BStr)] string text, [In] float clipStartTime, [In] float clipStopTime, [In] int font, [In] int x, [In] int y, [In] uint color);
        [DispId(0x5a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ChangeTransition([In] int trackIndex, [In] int transitionIndex, [In, MarshalAs(UnmanagedType.BStr)] string name, [In] float startTime, [In] float stopTime, [In, MarshalAs(UnmanagedType.BStr)] string @params, [In] int mediaTrackIndex, [In] int reverseDirection);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5b)]
        int ChangeEffect([In] int trackIndex, [In] int effectIndex, [In, MarshalAs(UnmanagedType.BStr)] string name, [In] float startTime, [In] float stopTime, [In, MarshalAs(UnmanagedType.BStr)] string @params);
        [DispId(0x5c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ChangeImageClip([In] int trackIndex, [In] int clipIndex, [In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] float clipStartTime, [In] float clipStopTime);
        /// <summary>
        /// LoadProject and SaveProject each take a file name BSTR and return an int retval. The
        /// HRESULT is consumed by the marshaller, so a native failure surfaces as an exception, not
        /// through the int.
        /// </summary>
        [DispId(0x5d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int LoadProject([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5e)]
        int SaveProject([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(0x5f)]
        int MP4AspectRatio { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5f)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5f)] set; }
        [DispId(0x60)]
        int MP4AudioBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60)] set; }
        [DispId(0x61)]
        int MP4AudioChannels { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x61)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x61)] set; }
        [DispId(0x62)]
        int MP4AudioSampleRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x62)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x62)] set; }
        [DispId(0x63)]
        float MP4Framerate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x63)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x63)] set; }
        [DispId(100)]
        int MP4Height { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)] set; }
        [DispId(0x65)]
        int MP4VideoBitrate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)] set; }
        [DispId(0x66)]
        int MP4Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)] set; }
        [DispId(0x67)]
        int MP4H264Preset { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)] set; }
        [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Save([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeTrackImage([In] int index, [In, MarshalAs(UnmanagedType.BStr)] string strImage);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6a)]
        void StopConversion();
        [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetWMVProfile([In] int index);
        [DispId(0x6c)]
        int WMVProfile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6c)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6c)] set; }
        [DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoEncoder([In] int index);
        /// <summary>
        /// Its parameters lack the [In] attribute the other members use. For by-value ints that
        /// changes nothing, because value parameters are marshaled inward only.
        /// </summary>
        [DispId(110), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetVideoTrackResolution(int iWidth, int iHeight);
        /// <summary>
        /// IsPlaying and IsPause are get-only, so each has a single getter slot and DispId and is
        /// read as a VARIANT_BOOL converted to bool.
        /// </summary>
        [DispId(0x6f)]
        bool IsPlaying { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6f)] get; }
        [DispId(0x70)]
        bool IsPause { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x70)] get; }
        /// <summary>
        /// Same as AddTextClip except that the color is three ints. The signature states no range
        /// for them, and each crosses as a full 32-bit int.
        /// </summary>
        [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddTextClip2([In] int trackIndex, [In, MarshalAs(UnmanagedType.BStr)] string text, [In] float clipStartTime, [In] float clipStopTime, [In] int font, [In] int x, [In] int y, [In] int red, [In] int green, [In] int blue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x72)]
        int ChangeTextClip2([In] int trackIndex, [In] int clipIndex, [In, MarshalAs(UnmanagedType.BStr)] string text, [In] float clipStartTime, [In] float clipStopTime, [In] int font, [In] int x, [In] int y, [In] int red, [In] int green, [In] int blue);
        /// <summary>
        /// Unlike GetTextClip, every result is an out parameter, so callers pass no initial values.
        /// The text BSTR supplied by the object is converted to a managed string by the marshaller.
        /// </summary>
        [DispId(0x73), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetTextClip2([In] int trackIndex, [In] int clipIndex, [Out, MarshalAs(UnmanagedType.BStr)] out string text, out float clipStartTime, out float clipStopTime, out int font, out int x, out int y, out int red, out int green, out int blue);
        /// <summary>
        /// String property marshaled as a BSTR both ways: the setter passes a BSTR copy of the
        /// managed string, and the getter's returned BSTR becomes a new managed string.
        /// </summary>
        [DispId(0x74)]
        string LicenseKey { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x74)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x74)] set; }
        [DispId(0x75)]
        bool SkipBlackPosterFrame { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x75)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x75)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x76)]
        void SetVideoTrackFrameRate(float iFrameRate);
        [DispId(120)]
        int DecoderFilterType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(120)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(120)] set; }
        /// <summary>
        /// Returns an int retval and pairs with DecoderGetCurrentFilterName, which takes an int
        /// index and returns a BSTR name.
        /// </summary>
        [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DecoderGetCurrentFiltersCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecoderGetCurrentFilterName([In] int index);
        [DispId(0x7b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DecoderFilterAddToList([In, MarshalAs(UnmanagedType.BStr)] string strFilterName);
        [DispId(0x7c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DecoderFilterClearList();
        [DispId(0x7d)]
        bool UseDualDisplay { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d)] set; }
        [DispId(0x7e)]
        bool EnableSeeking { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7e)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7e)] set; }
        /// <summary>
        /// The color parameters of the three SetTheme methods are tagged as stdole.OLE_COLOR, whose
        /// low three bytes hold red, green and blue from the least significant byte up. Pure red is
        /// therefore 0x000000FF and pure blue 0x00FF0000. System.Drawing.ColorTranslator.ToOle
        /// produces values in this form, returned as an int that needs a cast to uint.
        /// </summary>
        [DispId(0x7f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetThemeBg([In] int iType, [In, ComAliasName("stdole.OLE_COLOR")] uint color);
        [DispId(0x80), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetThemeFg([In] int iType, [In, ComAliasName("stdole.OLE_COLOR")] uint color);
        [DispId(0x81), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetThemeBorder([In] int iType, [In, ComAliasName("stdole.OLE_COLOR")] uint color);
        [DispId(130)]
        bool ShowFullScreen { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(130)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(130)] set; }
        [DispId(0x83), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeAudioClipImage([In, MarshalAs(UnmanagedType.BStr)] string strImage);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x84)]
        float GetTimelineDuration();
        /// <summary>
        /// Position is an int, whereas the times and durations elsewhere in this interface are
        /// floats. A float value passed here needs an explicit (int) cast, which truncates toward
        /// zero, so 12.9 becomes 12.
        /// </summary>
        [DispId(0x85), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Seek([In] int iPos);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x86)]
        int GetMediaWidth([In, MarshalAs(UnmanagedType.BStr)] string strMediaFile);
        [DispId(0x87), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetMediaHeight([In, MarshalAs(UnmanagedType.BStr)] string strMediaFile);
        /// <summary>
        /// Reports through a ref int, while GetMediaAudioStreamCount on the next method returns its
        /// count directly. The video count must be read from the variable after the call, and C#
        /// requires that variable to be assigned beforehand.
        /// </summary>
        [DispId(0x88), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetMediaVideoStreamCount([In, MarshalAs(UnmanagedType.BStr)] string strMediaFile, ref int iCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x89)]
        int GetMediaAudioStreamCount([In, MarshalAs(UnmanagedType.BStr)] string strMediaFile);
        /// <summary>
        /// Returns a BSTR retval for the named file, which the marshaller converts into a managed
        /// string.
        /// </summary>
        [DispId(0x8a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMediaContainer([In, MarshalAs(UnmanagedType.BStr)] string strMediaFile);
        /// <summary>
        /// Short properties cross as 16-bit integers, so values outside -32768 to 32767 need an
        /// explicit cast that wraps in an unchecked context: (short)40000 is -25536.
        /// </summary>
        [DispId(0x8b)]
        short MP4GPUCodec { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8b)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8b)] set; }
        [DispId(140)]
        short MP4NVIDAPreset { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(140)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(140)] set; }
        /// <summary>
        /// Returns a short retval, the same width as MP4GPUCodec, so its result can be assigned to
        /// that property without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8d)]
        short MP4DetectGPU();
    }
}
