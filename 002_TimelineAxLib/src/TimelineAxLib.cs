namespace TimelineAxLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("C673E61E-B31A-48DA-97E4-6D211DC0117F"), TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("TimelineAxLib._ITimelineControlEvents\0\0")]
    public class TimelineControlClass : ITimelineControl, TimelineControl, _ITimelineControlEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern int AddVideoClip(int trackIndex, [MarshalAs(UnmanagedType.BStr)] string fileName, float clipStartTime, float clipStopTime, float mediaTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern int AddAudioClip(int trackIndex, [MarshalAs(UnmanagedType.BStr)] string fileName, float clipStartTime, float clipStopTime, float mediaTime, float volume);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddTextClip(int trackIndex, [MarshalAs(UnmanagedType.BStr)] string text, float clipStartTime, float clipStopTime, int font, int x, int y, uint color);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteClip(int trackIndex, int clipIndex);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetVideoClip(int trackIndex, int clipIndex, [MarshalAs(UnmanagedType.BStr)] ref string fileName, ref float clipStartTime, ref float clipStopTime, ref float mediaTime);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetAudioClip(int trackIndex, int clipIndex, [MarshalAs(UnmanagedType.BStr)] ref string fileName, ref float clipStartTime, ref float clipStopTime, ref float mediaTime, ref float volume);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void GetTextClip(int trackIndex, int clipIndex, [MarshalAs(UnmanagedType.BStr)] ref string text, ref float clipStartTime, ref float clipStopTime, ref int font, ref int x, ref int y, ref uint color);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddTransition(int trackIndex, [MarshalAs(UnmanagedType.BStr)] string name, float startTime, float stopTime, [MarshalAs(UnmanagedType.BStr)] string @params, int mediaTrackIndex, int reverseDirection);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteTransition(int trackIndex, int transitionIndex);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetTransition(int trackIndex, int transitionIndex, [MarshalAs(UnmanagedType.BStr)] ref string name, ref float startTime, ref float stopTime, [MarshalAs(UnmanagedType.BStr)] ref string @params, ref int mediaTrackIndex, ref int reverseDirection);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern int AddEffect(int trackIndex, [MarshalAs(UnmanagedType.BStr)] string name, float startTime, float stopTime, [MarshalAs(UnmanagedType.BStr)] string @params);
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
        [DispId(0x55), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float GetMediaDuration([MarshalAs(UnmanagedType.BStr)] string strMediaFile);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x56)]
        public virtual extern void GetMediaInfo([MarshalAs(UnmanagedType.BStr)] string strMediaFile, out float iDuration, out int iWidth, out int iHeight, out float iFrameRate, out int iVideoBitRate, out int iAudioBitRate, out int iAudioSampleRate, out int iAudioChannels, out int iVideoStreamCount, out int iAudioStreamCount, [MarshalAs(UnmanagedType.BStr)] out string strMediaContainer, [MarshalAs(UnmanagedType.BStr)] out string strVideoStreamFormat, [MarshalAs(UnmanagedType.BStr)] out string strAudioStreamFormat);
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
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5d)]
        public virtual extern int LoadProject([MarshalAs(UnmanagedType.BStr)] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5e)]
        public virtual extern int SaveProject([MarshalAs(UnmanagedType.BStr)] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68)]
        public virtual extern int Save([MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ChangeTrackImage(int index, [MarshalAs(UnmanagedType.BStr)] string strImage);
        [DispId(0x6a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopConversion();
        [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetWMVProfile(int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVideoEncoder(int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(110)]
        public virtual extern void SetVideoTrackResolution(int iWidth, int iHeight);
        [DispId(0x71), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddTextClip2(int trackIndex, [MarshalAs(UnmanagedType.BStr)] string text, float clipStartTime, float clipStopTime, int font, int x, int y, int red, int green, int blue);
        [DispId(0x72), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ChangeTextClip2(int trackIndex, int clipIndex, [MarshalAs(UnmanagedType.BStr)] string text, float clipStartTime, float clipStopTime, int font, int x, int y, int red, int green, int blue);
        [DispId(0x73), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetTextClip2(int trackIndex, int clipIndex, [MarshalAs(UnmanagedType.BStr)] out string text, out float clipStartTime, out float clipStopTime, out int font, out int x, out int y, out int red, out int green, out int blue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x76)]
        public virtual extern void SetVideoTrackFrameRate(float iFrameRate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x79)]
        public virtual extern int DecoderGetCurrentFiltersCount();
        [DispId(0x7a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecoderGetCurrentFilterName(int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7b)]
        public virtual extern void DecoderFilterAddToList([MarshalAs(UnmanagedType.BStr)] string strFilterName);
        [DispId(0x7c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DecoderFilterClearList();
        [DispId(0x7f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetThemeBg(int iType, [ComAliasName("stdole.OLE_COLOR")] uint color);
        [DispId(0x80), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetThemeFg(int iType, [ComAliasName("stdole.OLE_COLOR")] uint color);
        [DispId(0x81), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetThemeBorder(int iType, [ComAliasName("stdole.OLE_COLOR")] uint color);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x83)]
        public virtual extern void ChangeAudioClipImage([MarshalAs(UnmanagedType.BStr)] string strImage);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x84)]
        public virtual extern float GetTimelineDuration();
        [DispId(0x85), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Seek(int iPos);
        [DispId(0x86), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetMediaWidth([MarshalAs(UnmanagedType.BStr)] string strMediaFile);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x87)]
        public virtual extern int GetMediaHeight([MarshalAs(UnmanagedType.BStr)] string strMediaFile);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x88)]
        public virtual extern void GetMediaVideoStreamCount([MarshalAs(UnmanagedType.BStr)] string strMediaFile, ref int iCount);
        [DispId(0x89), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetMediaAudioStreamCount([MarshalAs(UnmanagedType.BStr)] string strMediaFile);
        [DispId(0x8a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMediaContainer([MarshalAs(UnmanagedType.BStr)] string strMediaFile);
        [DispId(0x8d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short MP4DetectGPU();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("24220E3F-8B29-4BA9-94C7-8E9BFB97E538"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ITimelineControlEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnClickClip(int trackIndex, int clipIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void OnUpdate();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void OnPlaying(int currentPosition);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void OnPlayingCompleted();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void OnConvertProgress(int progress);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void OnConvertCompleted();
    }

    [ComVisible(false)]
    public delegate void _ITimelineControlEvents_OnClickClipEventHandler(int trackIndex, int clipIndex);

    [ComVisible(false)]
    public delegate void _ITimelineControlEvents_OnConvertCompletedEventHandler();

    [ComVisible(false)]
    public delegate void _ITimelineControlEvents_OnConvertProgressEventHandler(int progress);

    [ComVisible(false)]
    public delegate void _ITimelineControlEvents_OnPlayingCompletedEventHandler();

    [ComVisible(false)]
    public delegate void _ITimelineControlEvents_OnPlayingEventHandler(int currentPosition);

    [ComVisible(false)]
    public delegate void _ITimelineControlEvents_OnUpdateEventHandler();
}
