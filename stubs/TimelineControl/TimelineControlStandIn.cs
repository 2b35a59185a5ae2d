/*
 * A plain in-memory stand-in for the native timeline control, a Windows video-editing engine and
 * renderer that is not rebuilt here: it draws and encodes nothing. It keeps the timeline's eight
 * tracks with their clips, transitions and effects, plays and converts in whole seconds by raising
 * the control's events, saves projects as plain text, probes media with ffprobe, and is its own
 * connection point for the control's events.
 */
namespace TimelineAxLib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices.ComTypes;

    public class TimelineControlStandIn : ITimelineControl, IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>A clip, transition or effect, with every value any of them is given.</summary>
        private class Item
        {
            public string Name = "", Params = "";
            public float Start, Stop, MediaTime, Volume;
            public int Font, X, Y, MediaTrackIndex, ReverseDirection;
            public uint Color;
        }

        /// <summary>A track's clips, transitions and effects, in that order.</summary>
        private class Track
        {
            public readonly List<Item>[] Lists = { new List<Item>(), new List<Item>(), new List<Item>() };
            public List<Item> Clips { get { return Lists[0]; } }
            public List<Item> Transitions { get { return Lists[1]; } }
            public List<Item> Effects { get { return Lists[2]; } }
        }

        private const int Video1Track = 0, Video2Track = 1, ImageTrack = 2, TextTrack = 3, TransitionTrack = 4, EffectTrack = 5, Audio1Track = 6, Audio2Track = 7;
        private static readonly string[] VideoEncoders = { "H.264", "MPEG-4 Part 2", "Motion JPEG" };
        private static readonly string[] AudioEncoders = { "AAC", "MP3", "PCM" };
        private static readonly string[] WMVProfiles = { "Broadband video 512 Kbps", "Broadband video 1 Mbps", "HD video 5 Mbps" };
        private static readonly string[] DESTransitions = { "Fade", "Wipe", "Slide" };
        private static readonly string[] DESEffects = { "Grayscale", "Blur", "Sharpen" };

        private Track[] tracks = NewTracks();
        private readonly List<string> decoderFilters = new List<string>();
        private readonly SortedDictionary<int, _ITimelineControlEvents> sinks = new SortedDictionary<int, _ITimelineControlEvents>();
        private int lastCookie;
        private int position;
        private bool converting;

        public int AVIVideoCompressor { get; set; }
        public int AVIAudioCompressor { get; set; }
        public int OutputType { get; set; }
        public int MPEGAspectRatio { get; set; }
        public bool MPEGAC3 { get; set; }
        public int MPEGAudioChannels { get; set; }
        public int MPEGAudioSampleRate { get; set; }
        public int MPEGHeight { get; set; }
        public int MPEGWidth { get; set; }
        public int MPEGVideoBitrate { get; set; }
        public int MPEGAudioBitrate { get; set; }
        public float MPEGFrameRate { get; set; }
        public int MPEGBufferSize { get; set; }
        public int MPEGVideoMaxBitrate { get; set; }
        public int MPEGVideoMinBitrate { get; set; }
        public int AVCHDAspectRatio { get; set; }
        public int AVCHDAudioBitrate { get; set; }
        public int AVCHDAudioChannels { get; set; }
        public int AVCHDAudioSampleRate { get; set; }
        public int AVCHDHeight { get; set; }
        public int AVCHDVideoBitrate { get; set; }
        public float AVCHDVideoFrameRate { get; set; }
        public int AVCHDWidth { get; set; }
        public int FLVAudioBitrate { get; set; }
        public int FLVAudioChannels { get; set; }
        public int FLVAudioSampleRate { get; set; }
        public float FLVFrameRate { get; set; }
        public int FLVHeight { get; set; }
        public int FLVVideoBitrate { get; set; }
        public int FLVWidth { get; set; }
        public int MP4AspectRatio { get; set; }
        public int MP4AudioBitrate { get; set; }
        public int MP4AudioChannels { get; set; }
        public int MP4AudioSampleRate { get; set; }
        public float MP4Framerate { get; set; }
        public int MP4Height { get; set; }
        public int MP4VideoBitrate { get; set; }
        public int MP4Width { get; set; }
        public int MP4H264Preset { get; set; }
        public int WMVProfile { get; set; }
        public bool IsPlaying { get; private set; }
        public bool IsPause { get; private set; }
        public string LicenseKey { get; set; }
        public bool SkipBlackPosterFrame { get; set; }
        public int DecoderFilterType { get; set; }
        public bool UseDualDisplay { get; set; }
        public bool EnableSeeking { get; set; }
        public bool ShowFullScreen { get; set; }
        public short MP4GPUCodec { get; set; }
        public short MP4NVIDAPreset { get; set; }

        // What the drawing and preview calls were last given.
        public int PreviewWnd { get; private set; }
        public float Scale { get; private set; } = 1;
        public Dictionary<int, int> TrackVisibility { get; } = new Dictionary<int, int>();
        public Dictionary<int, string> TrackImages { get; } = new Dictionary<int, string>();
        public string AudioClipImage { get; private set; }
        public Dictionary<int, uint> ThemeBg { get; } = new Dictionary<int, uint>();
        public Dictionary<int, uint> ThemeFg { get; } = new Dictionary<int, uint>();
        public Dictionary<int, uint> ThemeBorder { get; } = new Dictionary<int, uint>();
        public int VideoTrackWidth { get; private set; }
        public int VideoTrackHeight { get; private set; }
        public float VideoTrackFrameRate { get; private set; }

        private static Track[] NewTracks()
        {
            return Enumerable.Range(0, 8).Select(i => new Track()).ToArray();
        }

        private Track TrackAt(int trackIndex)
        {
            if (trackIndex < 0 || trackIndex >= tracks.Length)
            {
                throw new ArgumentOutOfRangeException("trackIndex", trackIndex, "No such track.");
            }
            return tracks[trackIndex];
        }

        private int Add(List<Item> items, Item item)
        {
            items.Add(item);
            Raise(sink => sink.OnUpdate());
            return items.Count - 1;
        }

        private int Change(List<Item> items, int index, Item item)
        {
            items[index] = item;
            Raise(sink => sink.OnUpdate());
            return 0;
        }

        private void Delete(List<Item> items, int index)
        {
            items.RemoveAt(index);
            Raise(sink => sink.OnUpdate());
        }

        private static uint Rgb(int red, int green, int blue)
        {
            return (uint) (red | green << 8 | blue << 16);
        }

        private static string NameAt(string[] names, int index)
        {
            return index >= 0 && index < names.Length ? names[index] : "";
        }

        public int AddVideoClip(int trackIndex, string fileName, float clipStartTime, float clipStopTime, float mediaTime)
        {
            return Add(TrackAt(trackIndex).Clips, new Item { Name = fileName, Start = clipStartTime, Stop = clipStopTime, MediaTime = mediaTime });
        }

        public int AddAudioClip(int trackIndex, string fileName, float clipStartTime, float clipStopTime, float mediaTime, float volume)
        {
            return Add(TrackAt(trackIndex).Clips, new Item { Name = fileName, Start = clipStartTime, Stop = clipStopTime, MediaTime = mediaTime, Volume = volume });
        }

        public int AddTextClip(int trackIndex, string text, float clipStartTime, float clipStopTime, int font, int x, int y, uint color)
        {
            return Add(TrackAt(trackIndex).Clips, new Item { Name = text, Start = clipStartTime, Stop = clipStopTime, Font = font, X = x, Y = y, Color = color });
        }

        public int AddTextClip2(int trackIndex, string text, float clipStartTime, float clipStopTime, int font, int x, int y, int red, int green, int blue)
        {
            return AddTextClip(trackIndex, text, clipStartTime, clipStopTime, font, x, y, Rgb(red, green, blue));
        }

        public int AddImageClip(int trackIndex, string fileName, float clipStartTime, float clipStopTime)
        {
            return Add(TrackAt(trackIndex).Clips, new Item { Name = fileName, Start = clipStartTime, Stop = clipStopTime });
        }

        public int ChangeVideoClip(int trackIndex, int clipIndex, string fileName, float clipStartTime, float clipStopTime, float mediaTime)
        {
            return Change(TrackAt(trackIndex).Clips, clipIndex, new Item { Name = fileName, Start = clipStartTime, Stop = clipStopTime, MediaTime = mediaTime });
        }

        public int ChangeAudioClip(int trackIndex, int clipIndex, string fileName, float clipStartTime, float clipStopTime, float mediaTime, float volume)
        {
            return Change(TrackAt(trackIndex).Clips, clipIndex, new Item { Name = fileName, Start = clipStartTime, Stop = clipStopTime, MediaTime = mediaTime, Volume = volume });
        }

        public int ChangeTextClip(int trackIndex, int clipIndex, string text, float clipStartTime, float clipStopTime, int font, int x, int y, uint color)
        {
            return Change(TrackAt(trackIndex).Clips, clipIndex, new Item { Name = text, Start = clipStartTime, Stop = clipStopTime, Font = font, X = x, Y = y, Color = color });
        }

        public int ChangeTextClip2(int trackIndex, int clipIndex, string text, float clipStartTime, float clipStopTime, int font, int x, int y, int red, int green, int blue)
        {
            return ChangeTextClip(trackIndex, clipIndex, text, clipStartTime, clipStopTime, font, x, y, Rgb(red, green, blue));
        }

        public int ChangeImageClip(int trackIndex, int clipIndex, string fileName, float clipStartTime, float clipStopTime)
        {
            return Change(TrackAt(trackIndex).Clips, clipIndex, new Item { Name = fileName, Start = clipStartTime, Stop = clipStopTime });
        }

        public void GetVideoClip(int trackIndex, int clipIndex, ref string fileName, ref float clipStartTime, ref float clipStopTime, ref float mediaTime)
        {
            Item clip = TrackAt(trackIndex).Clips[clipIndex];
            fileName = clip.Name;
            clipStartTime = clip.Start;
            clipStopTime = clip.Stop;
            mediaTime = clip.MediaTime;
        }

        public void GetAudioClip(int trackIndex, int clipIndex, ref string fileName, ref float clipStartTime, ref float clipStopTime, ref float mediaTime, ref float volume)
        {
            GetVideoClip(trackIndex, clipIndex, ref fileName, ref clipStartTime, ref clipStopTime, ref mediaTime);
            volume = TrackAt(trackIndex).Clips[clipIndex].Volume;
        }

        public void GetTextClip(int trackIndex, int clipIndex, ref string text, ref float clipStartTime, ref float clipStopTime, ref int font, ref int x, ref int y, ref uint color)
        {
            Item clip = TrackAt(trackIndex).Clips[clipIndex];
            text = clip.Name;
            clipStartTime = clip.Start;
            clipStopTime = clip.Stop;
            font = clip.Font;
            x = clip.X;
            y = clip.Y;
            color = clip.Color;
        }

        public void GetTextClip2(int trackIndex, int clipIndex, out string text, out float clipStartTime, out float clipStopTime, out int font, out int x, out int y, out int red, out int green, out int blue)
        {
            text = null;
            clipStartTime = clipStopTime = 0;
            font = x = y = 0;
            uint color = 0;
            GetTextClip(trackIndex, clipIndex, ref text, ref clipStartTime, ref clipStopTime, ref font, ref x, ref y, ref color);
            red = (int) (color & 0xff);
            green = (int) (color >> 8 & 0xff);
            blue = (int) (color >> 16 & 0xff);
        }

        public void GetImageClip(int trackIndex, int clipIndex, ref string fileName, ref float clipStartTime, ref float clipStopTime)
        {
            float mediaTime = 0;
            GetVideoClip(trackIndex, clipIndex, ref fileName, ref clipStartTime, ref clipStopTime, ref mediaTime);
        }

        public void DeleteClip(int trackIndex, int clipIndex)
        {
            Delete(TrackAt(trackIndex).Clips, clipIndex);
        }

        public int AddTransition(int trackIndex, string name, float startTime, float stopTime, string @params, int mediaTrackIndex, int reverseDirection)
        {
            return Add(TrackAt(trackIndex).Transitions, new Item { Name = name, Start = startTime, Stop = stopTime, Params = @params, MediaTrackIndex = mediaTrackIndex, ReverseDirection = reverseDirection });
        }

        public int ChangeTransition(int trackIndex, int transitionIndex, string name, float startTime, float stopTime, string @params, int mediaTrackIndex, int reverseDirection)
        {
            return Change(TrackAt(trackIndex).Transitions, transitionIndex, new Item { Name = name, Start = startTime, Stop = stopTime, Params = @params, MediaTrackIndex = mediaTrackIndex, ReverseDirection = reverseDirection });
        }

        public void GetTransition(int trackIndex, int transitionIndex, ref string name, ref float startTime, ref float stopTime, ref string @params, ref int mediaTrackIndex, ref int reverseDirection)
        {
            Item transition = TrackAt(trackIndex).Transitions[transitionIndex];
            name = transition.Name;
            startTime = transition.Start;
            stopTime = transition.Stop;
            @params = transition.Params;
            mediaTrackIndex = transition.MediaTrackIndex;
            reverseDirection = transition.ReverseDirection;
        }

        public void DeleteTransition(int trackIndex, int transitionIndex)
        {
            Delete(TrackAt(trackIndex).Transitions, transitionIndex);
        }

        public int AddEffect(int trackIndex, string name, float startTime, float stopTime, string @params)
        {
            return Add(TrackAt(trackIndex).Effects, new Item { Name = name, Start = startTime, Stop = stopTime, Params = @params });
        }

        public int ChangeEffect(int trackIndex, int effectIndex, string name, float startTime, float stopTime, string @params)
        {
            return Change(TrackAt(trackIndex).Effects, effectIndex, new Item { Name = name, Start = startTime, Stop = stopTime, Params = @params });
        }

        public void GetEffect(int trackIndex, int effectIndex, ref string name, ref float startTime, ref float stopTime, ref string @params)
        {
            Item effect = TrackAt(trackIndex).Effects[effectIndex];
            name = effect.Name;
            startTime = effect.Start;
            stopTime = effect.Stop;
            @params = effect.Params;
        }

        public void DeleteEffect(int trackIndex, int effectIndex)
        {
            Delete(TrackAt(trackIndex).Effects, effectIndex);
        }

        public int GetTrackCount()
        {
            return tracks.Length;
        }

        public int GetClipCount(int trackIndex)
        {
            return TrackAt(trackIndex).Clips.Count;
        }

        public void GetTransitionCount(int trackIndex, ref int transitionCount)
        {
            transitionCount = TrackAt(trackIndex).Transitions.Count;
        }

        public void GetEffectCount(int trackIndex, ref int effectCount)
        {
            effectCount = TrackAt(trackIndex).Effects.Count;
        }

        public int GetVideo1TrackIndex() { return Video1Track; }
        public int GetVideo2TrackIndex() { return Video2Track; }
        public int GetImageTrackIndex() { return ImageTrack; }
        public int GetTextTrackIndex() { return TextTrack; }
        public int GetTransitionTrackIndex() { return TransitionTrack; }
        public int GetEffectTrackIndex() { return EffectTrack; }
        public int GetAudio1TrackIndex() { return Audio1Track; }
        public int GetAudio2TrackIndex() { return Audio2Track; }

        public void Clear()
        {
            tracks = NewTracks();
            Raise(sink => sink.OnUpdate());
        }

        /// <summary>The latest stop time among the clips, transitions and effects; 0 when empty.</summary>
        public float GetTimelineDuration()
        {
            return tracks.SelectMany(track => track.Lists).SelectMany(items => items).Select(item => item.Stop).DefaultIfEmpty(0).Max();
        }

        /// <summary>
        /// Plays from the current position in whole seconds, raising OnPlaying for each; a Pause or
        /// Stop from a handler ends the run there.
        /// </summary>
        public void Play()
        {
            IsPause = false;
            IsPlaying = true;
            for (; position < GetTimelineDuration(); position++)
            {
                Raise(sink => sink.OnPlaying(position));
                if (!IsPlaying)
                {
                    return;
                }
            }
            IsPlaying = false;
            position = 0;
            Raise(sink => sink.OnPlayingCompleted());
        }

        public void Pause()
        {
            IsPlaying = false;
            IsPause = true;
        }

        public void Stop()
        {
            IsPlaying = false;
            IsPause = false;
            position = 0;
        }

        public void Seek(int iPos)
        {
            position = iPos;
        }

        /// <summary>
        /// Stands in for a conversion: reports progress for each whole second of the timeline and
        /// completes, unless StopConversion is called from a handler. No video is written.
        /// </summary>
        public int Save(string fileName)
        {
            float duration = GetTimelineDuration();
            converting = true;
            for (int second = 1; converting && second < duration + 1; second++)
            {
                int progress = Math.Min(100, (int) (100 * second / duration));
                Raise(sink => sink.OnConvertProgress(progress));
            }
            if (converting)
            {
                converting = false;
                Raise(sink => sink.OnConvertCompleted());
            }
            return 0;
        }

        public void StopConversion()
        {
            converting = false;
        }

        /// <summary>
        /// One line an item: track, list (0 clips, 1 transitions, 2 effects) and every value, tab
        /// separated, in the invariant culture, with the strings escaped.
        /// </summary>
        public int SaveProject(string fileName)
        {
            var lines = new List<string>();
            for (int track = 0; track < tracks.Length; track++)
            {
                for (int list = 0; list < 3; list++)
                {
                    foreach (Item item in tracks[track].Lists[list])
                    {
                        lines.Add(string.Join("\t", new object[]
                        {
                            track, list, Uri.EscapeDataString(item.Name ?? ""), item.Start.ToString("R", CultureInfo.InvariantCulture),
                            item.Stop.ToString("R", CultureInfo.InvariantCulture), item.MediaTime.ToString("R", CultureInfo.InvariantCulture),
                            item.Volume.ToString("R", CultureInfo.InvariantCulture), Uri.EscapeDataString(item.Params ?? ""),
                            item.Font, item.X, item.Y, item.Color, item.MediaTrackIndex, item.ReverseDirection,
                        }.Select(value => Convert.ToString(value, CultureInfo.InvariantCulture))));
                    }
                }
            }
            File.WriteAllLines(fileName, lines);
            return 0;
        }

        public int LoadProject(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return -1;
            }
            Track[] loaded = NewTracks();
            foreach (string line in File.ReadAllLines(fileName))
            {
                string[] f = line.Split('\t');
                loaded[int.Parse(f[0], CultureInfo.InvariantCulture)].Lists[int.Parse(f[1], CultureInfo.InvariantCulture)].Add(new Item
                {
                    Name = Uri.UnescapeDataString(f[2]),
                    Start = float.Parse(f[3], CultureInfo.InvariantCulture),
                    Stop = float.Parse(f[4], CultureInfo.InvariantCulture),
                    MediaTime = float.Parse(f[5], CultureInfo.InvariantCulture),
                    Volume = float.Parse(f[6], CultureInfo.InvariantCulture),
                    Params = Uri.UnescapeDataString(f[7]),
                    Font = int.Parse(f[8], CultureInfo.InvariantCulture),
                    X = int.Parse(f[9], CultureInfo.InvariantCulture),
                    Y = int.Parse(f[10], CultureInfo.InvariantCulture),
                    Color = uint.Parse(f[11], CultureInfo.InvariantCulture),
                    MediaTrackIndex = int.Parse(f[12], CultureInfo.InvariantCulture),
                    ReverseDirection = int.Parse(f[13], CultureInfo.InvariantCulture),
                });
            }
            tracks = loaded;
            Raise(sink => sink.OnUpdate());
            return 0;
        }

        /// <summary>
        /// What ffprobe reports of the file's format and streams, by its flat keys
        /// (format.duration, streams.stream.0.width, ...), values unquoted.
        /// </summary>
        private static Dictionary<string, string> Probe(string file)
        {
            var start = new ProcessStartInfo("ffprobe", "-v error -show_format -show_streams -of flat \"" + file.Replace("\"", "\\\"") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (Process ffprobe = Process.Start(start))
            {
                var error = ffprobe.StandardError.ReadToEndAsync();
                string output = ffprobe.StandardOutput.ReadToEnd();
                ffprobe.WaitForExit();
                if (ffprobe.ExitCode != 0)
                {
                    throw new InvalidDataException(error.Result.Trim());
                }
                return output.Split('\n').Where(line => line.Contains("="))
                    .ToDictionary(line => line.Substring(0, line.IndexOf('=')), line => line.Substring(line.IndexOf('=') + 1).Trim().Trim('"'));
            }
        }

        /// <summary>The key prefix of the file's first stream of that type; "" when it has none.</summary>
        private static string FirstStream(Dictionary<string, string> info, string codecType)
        {
            for (int stream = 0; info.ContainsKey("streams.stream." + stream + ".codec_type"); stream++)
            {
                if (info["streams.stream." + stream + ".codec_type"] == codecType)
                {
                    return "streams.stream." + stream + ".";
                }
            }
            return "";
        }

        private static int StreamCount(Dictionary<string, string> info, string codecType)
        {
            return info.Count(pair => pair.Key.EndsWith(".codec_type") && pair.Value == codecType);
        }

        /// <summary>A number or a ratio such as 25/1; 0 when missing or not a number (N/A).</summary>
        private static double Number(Dictionary<string, string> info, string key)
        {
            string value;
            double numerator, denominator = 1;
            if (!info.TryGetValue(key, out value))
            {
                return 0;
            }
            string[] parts = value.Split('/');
            if (!double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out numerator)
                || parts.Length > 1 && !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out denominator)
                || denominator == 0)
            {
                return 0;
            }
            return numerator / denominator;
        }

        private static string Text(Dictionary<string, string> info, string key)
        {
            string value;
            return info.TryGetValue(key, out value) ? value : "";
        }

        public void GetMediaInfo(string strMediaFile, out float iDuration, out int iWidth, out int iHeight, out float iFrameRate, out int iVideoBitRate, out int iAudioBitRate, out int iAudioSampleRate, out int iAudioChannels, out int iVideoStreamCount, out int iAudioStreamCount, out string strMediaContainer, out string strVideoStreamFormat, out string strAudioStreamFormat)
        {
            Dictionary<string, string> info = Probe(strMediaFile);
            string video = FirstStream(info, "video"), audio = FirstStream(info, "audio");
            iDuration = (float) Number(info, "format.duration");
            iWidth = (int) Number(info, video + "width");
            iHeight = (int) Number(info, video + "height");
            iFrameRate = (float) Number(info, video + "r_frame_rate");
            iVideoBitRate = (int) Number(info, video + "bit_rate");
            iAudioBitRate = (int) Number(info, audio + "bit_rate");
            iAudioSampleRate = (int) Number(info, audio + "sample_rate");
            iAudioChannels = (int) Number(info, audio + "channels");
            iVideoStreamCount = StreamCount(info, "video");
            iAudioStreamCount = StreamCount(info, "audio");
            strMediaContainer = Text(info, "format.format_name");
            strVideoStreamFormat = Text(info, video + "codec_name");
            strAudioStreamFormat = Text(info, audio + "codec_name");
        }

        public float GetMediaDuration(string strMediaFile)
        {
            return (float) Number(Probe(strMediaFile), "format.duration");
        }

        public int GetMediaWidth(string strMediaFile)
        {
            Dictionary<string, string> info = Probe(strMediaFile);
            return (int) Number(info, FirstStream(info, "video") + "width");
        }

        public int GetMediaHeight(string strMediaFile)
        {
            Dictionary<string, string> info = Probe(strMediaFile);
            return (int) Number(info, FirstStream(info, "video") + "height");
        }

        public void GetMediaVideoStreamCount(string strMediaFile, ref int iCount)
        {
            iCount = StreamCount(Probe(strMediaFile), "video");
        }

        public int GetMediaAudioStreamCount(string strMediaFile)
        {
            return StreamCount(Probe(strMediaFile), "audio");
        }

        public string GetMediaContainer(string strMediaFile)
        {
            return Text(Probe(strMediaFile), "format.format_name");
        }

        public void DecoderFilterAddToList(string strFilterName)
        {
            decoderFilters.Add(strFilterName);
        }

        public void DecoderFilterClearList()
        {
            decoderFilters.Clear();
        }

        public int DecoderGetCurrentFiltersCount()
        {
            return decoderFilters.Count;
        }

        public string DecoderGetCurrentFilterName(int index)
        {
            return decoderFilters[index];
        }

        public string GetVideoEncoder(int index) { return NameAt(VideoEncoders, index); }
        public string GetAudioEncoder(int index) { return NameAt(AudioEncoders, index); }
        public string GetWMVProfile(int index) { return NameAt(WMVProfiles, index); }
        public string GetDESTransition(int index) { return NameAt(DESTransitions, index); }
        public string GetDESEffect(int index) { return NameAt(DESEffects, index); }

        /// <summary>This machine has no GPU.</summary>
        public short MP4DetectGPU()
        {
            return 0;
        }

        public void SetPreviewWnd(int hwnd) { PreviewWnd = hwnd; }
        public void SetScale(float scale) { Scale = scale; }
        public float GetScale() { return Scale; }
        public void SetTrackVisible(int trackIndex, int visibility) { TrackVisibility[trackIndex] = visibility; }
        public void ChangeTrackImage(int index, string strImage) { TrackImages[index] = strImage; }
        public void ChangeAudioClipImage(string strImage) { AudioClipImage = strImage; }
        public void SetThemeBg(int iType, uint color) { ThemeBg[iType] = color; }
        public void SetThemeFg(int iType, uint color) { ThemeFg[iType] = color; }
        public void SetThemeBorder(int iType, uint color) { ThemeBorder[iType] = color; }

        public void SetVideoTrackResolution(int iWidth, int iHeight)
        {
            VideoTrackWidth = iWidth;
            VideoTrackHeight = iHeight;
        }

        public void SetVideoTrackFrameRate(float iFrameRate) { VideoTrackFrameRate = iFrameRate; }

        /// <summary>Stands in for a user's click on a clip in the control's timeline.</summary>
        public void ClickClip(int trackIndex, int clipIndex)
        {
            Raise(sink => sink.OnClickClip(trackIndex, clipIndex));
        }

        private void Raise(Action<_ITimelineControlEvents> send)
        {
            foreach (_ITimelineControlEvents sink in sinks.Values.ToList())
            {
                send(sink);
            }
        }

        /// <summary>
        /// A COM container reports CONNECT_E_NOCONNECTION for an interface it has no connection
        /// point for; this stub throws ArgumentException instead.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_ITimelineControlEvents).GUID)
            {
                throw new ArgumentException("No connection point for " + riid + ".", "riid");
            }
            ppCP = this;
        }

        /// <summary>
        /// A sink that lacks the event interface makes this cast throw InvalidCastException, where
        /// a COM connection point returns CONNECT_E_CANNOTCONNECT.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (_ITimelineControlEvents) pUnkSink);
        }

        /// <summary>
        /// An unknown cookie is ignored here, where a COM connection point returns
        /// CONNECT_E_NOCONNECTION.
        /// </summary>
        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        /// <summary>
        /// A COM connection point returns the IID of its event interface here; this stub throws
        /// NotSupportedException.
        /// </summary>
        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
        /// <summary>
        /// A COM connection point returns its container here; this stub throws
        /// NotSupportedException.
        /// </summary>
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
    }
}
