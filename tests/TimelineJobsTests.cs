/*
 * Runs each timeline job end to end through an AxTimelineControl that ComHost.Activate routes to a
 * TimelineControlStandIn. Results are checked through the control's own getters or by reading the
 * ocx fields directly. xUnit builds a new instance for each test, so every test gets a fresh
 * control, ocx and temporary folder, and Dispose removes the folder with everything written into
 * it. The jobs covered are clip, text, transition and effect editing, playback and conversion
 * events, project save and load, and media probing of a file made with ffmpeg. Decoder filter
 * lists, output settings and drawing calls are covered too.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using AxTimelineAxLib;
using TimelineAxLib.Stubs;
using Xunit;

namespace TimelineAxLib.Tests
{
    /// <summary>Each job through an AxTimelineControl that ComHost joins to the stand-in.</summary>
    public class TimelineJobsTests : IDisposable
    {
        /// <summary>
        /// ocx is kept beside control so tests can inspect what a control call set without going
        /// through the control's getters.
        /// </summary>
        private readonly TimelineControlStandIn ocx = new TimelineControlStandIn();
        private readonly AxTimelineControl control = new AxTimelineControl();
        /// <summary>
        /// A GUID name keeps concurrent or repeated runs from sharing a folder; the folder itself
        /// is created in the constructor.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public TimelineJobsTests()
        {
            // Activation comes first, since without a control object the members throw
            // InvalidActiveXStateException, as AxTimelineControlTests shows.
            ComHost.Activate(control, ocx);
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // Deletion is recursive because tests leave output and project files inside.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ClipsOfEachKindAreAddedReadBackChangedDeletedAndCounted()
        {
            // Track indexes are asked for rather than written in. The later expectations of
            // GetTrackCount returning 8 and GetClipCount(8) throwing show valid indexes run from 0
            // to 7.
            int video = control.GetVideo1TrackIndex(), audio = control.GetAudio1TrackIndex(), image = control.GetImageTrackIndex(), text = control.GetTextTrackIndex();
            // These are ref arguments and must be assigned before the Get calls, hence the initial
            // values.
            string name = null, words = null;
            float start = 0, stop = 0, media = 0, volume = 0;
            int font = 0, x = 0, y = 0;
            uint color = 0;

            // Each Add call returns the new clip's index within its track, so the first clip on
            // every track is 0 and b.mp4 becomes 1.
            Assert.Equal(0, control.AddVideoClip(video, "a.mp4", 0, 5, 1));
            Assert.Equal(1, control.AddVideoClip(video, "b.mp4", 5, 8, 0));
            Assert.Equal(0, control.AddAudioClip(audio, "music.mp3", 0, 8, 2, 0.5f));
            Assert.Equal(0, control.AddImageClip(image, "logo.png", 1, 3));
            Assert.Equal(0, control.AddTextClip(text, "Title", 0, 2, 12, 10, 20, 0xff));
            // Index 1 is read so the second add is checked; the ref arguments are overwritten with
            // its fields.
            control.GetVideoClip(video, 1, ref name, ref start, ref stop, ref media);
            Assert.Equal(("b.mp4", 5f, 8f, 0f), (name, start, stop, media));
            control.GetAudioClip(audio, 0, ref name, ref start, ref stop, ref media, ref volume);
            Assert.Equal(("music.mp3", 0f, 8f, 2f, 0.5f), (name, start, stop, media, volume));
            control.GetImageClip(image, 0, ref name, ref start, ref stop);
            Assert.Equal(("logo.png", 1f, 3f), (name, start, stop));
            control.GetTextClip(text, 0, ref words, ref start, ref stop, ref font, ref x, ref y, ref color);
            Assert.Equal(("Title", 0f, 2f, 12, 10, 20, 0xffu), (words, start, stop, font, x, y, color));

            // Change calls return 0 as a status and replace every field of the clip in place at
            // the same index.
            Assert.Equal(0, control.ChangeVideoClip(video, 0, "c.mp4", 1, 4, 3));
            Assert.Equal(0, control.ChangeAudioClip(audio, 0, "voice.wav", 2, 6, 0, 1));
            Assert.Equal(0, control.ChangeImageClip(image, 0, "photo.jpg", 2, 5));
            control.GetVideoClip(video, 0, ref name, ref start, ref stop, ref media);
            Assert.Equal(("c.mp4", 1f, 4f, 3f), (name, start, stop, media));
            control.GetAudioClip(audio, 0, ref name, ref start, ref stop, ref media, ref volume);
            Assert.Equal(("voice.wav", 2f, 6f, 0f, 1f), (name, start, stop, media, volume));
            control.GetImageClip(image, 0, ref name, ref start, ref stop);
            Assert.Equal(("photo.jpg", 2f, 5f), (name, start, stop));

            // Deleting clip 0 shifts b.mp4 down to index 0, so indexes are positions and not
            // stable identifiers.
            control.DeleteClip(video, 0);
            Assert.Equal(1, control.GetClipCount(video));
            control.GetVideoClip(video, 0, ref name, ref start, ref stop, ref media);
            Assert.Equal("b.mp4", name);
            Assert.Equal(8, control.GetTrackCount());
            // The expected 8 matches the largest stop among the remaining clips: b.mp4 ends at 8,
            // voice.wav at 6, photo.jpg at 5 and Title at 2.
            Assert.Equal(8f, control.GetTimelineDuration());
            // Only one video clip is left, so index 1 is out of range, and track 8 is one past the
            // last.
            Assert.Throws<ArgumentOutOfRangeException>(() => control.DeleteClip(video, 1));
            Assert.Throws<ArgumentOutOfRangeException>(() => control.GetClipCount(8));
        }

        [Fact]
        public void TextColoursReadBackInEitherForm()
        {
            int text = control.GetTextTrackIndex();
            string words = null;
            float start = 0, stop = 0;
            int font = 0, x = 0, y = 0;
            uint color = 0;

            // AddTextClip2 takes red, green and blue separately. GetTextClip packs them with red
            // in the low byte, so 0x12, 0x34, 0x56 reads back as 0x563412.
            control.AddTextClip2(text, "Sunset", 0, 2, 1, 5, 6, 0x12, 0x34, 0x56);
            control.GetTextClip(text, 0, ref words, ref start, ref stop, ref font, ref x, ref y, ref color);
            Assert.Equal(0x563412u, color);

            // In the other direction, 0xff8000 splits into red 0x00, green 0x80 and blue 0xff,
            // since the low byte is red.
            control.ChangeTextClip(text, 0, "Sea", 1, 3, 2, 7, 8, 0xff8000);
            control.GetTextClip2(text, 0, out words, out start, out stop, out font, out x, out y, out int red, out int green, out int blue);
            Assert.Equal(("Sea", 1f, 3f, 2, 7, 8, 0x00, 0x80, 0xff), (words, start, stop, font, x, y, red, green, blue));

            // Red 0xab, green 0xcd and blue 0xef pack to 0xefcdab by the same byte order.
            control.ChangeTextClip2(text, 0, "Sky", 1, 3, 2, 7, 8, 0xab, 0xcd, 0xef);
            control.GetTextClip(text, 0, ref words, ref start, ref stop, ref font, ref x, ref y, ref color);
            Assert.Equal(("Sky", 0xefcdabu), (words, color));
        }

        [Fact]
        public void TransitionsAndEffectsAreKeptChangedDeletedAndCounted()
        {
            int transitions = control.GetTransitionTrackIndex(), effects = control.GetEffectTrackIndex();
            string name = null, parameters = null;
            float start = 0, stop = 0;
            int mediaTrack = 0, reverse = 0, count = 0;

            // GetTransition returns the arguments in the same order they are passed: name, start,
            // stop, parameters, media track and reverse.
            Assert.Equal(0, control.AddTransition(transitions, "Fade", 4, 5, "smooth", 1, 0));
            Assert.Equal(1, control.AddTransition(transitions, "Wipe", 8, 9, "", 1, 1));
            // ChangeTransition returns 0 as a status even when changing index 1.
            Assert.Equal(0, control.ChangeTransition(transitions, 1, "Slide", 7, 9, "left", 2, 1));
            control.GetTransition(transitions, 1, ref name, ref start, ref stop, ref parameters, ref mediaTrack, ref reverse);
            Assert.Equal(("Slide", 7f, 9f, "left", 2, 1), (name, start, stop, parameters, mediaTrack, reverse));
            // Transition and effect counts come back through a ref argument, unlike GetClipCount,
            // which returns its count.
            control.GetTransitionCount(transitions, ref count);
            Assert.Equal(2, count);
            // Deleting index 0 moves Slide to index 0.
            control.DeleteTransition(transitions, 0);
            control.GetTransitionCount(transitions, ref count);
            Assert.Equal(1, count);
            control.GetTransition(transitions, 0, ref name, ref start, ref stop, ref parameters, ref mediaTrack, ref reverse);
            Assert.Equal("Slide", name);

            Assert.Equal(0, control.AddEffect(effects, "Blur", 0, 3, "radius=2"));
            Assert.Equal(0, control.ChangeEffect(effects, 0, "Sharpen", 1, 10, "amount=1"));
            control.GetEffect(effects, 0, ref name, ref start, ref stop, ref parameters);
            Assert.Equal(("Sharpen", 1f, 10f, "amount=1"), (name, start, stop, parameters));
            control.GetEffectCount(effects, ref count);
            Assert.Equal(1, count);
            // With no clips on the timeline, the expected 10 matches Sharpen's stop, which is
            // above the transition's 9.
            Assert.Equal(10f, control.GetTimelineDuration());
            control.DeleteEffect(effects, 0);
            control.GetEffectCount(effects, ref count);
            Assert.Equal(0, count);
        }

        [Fact]
        public void PlaybackReportsEachSecondPausesFromAHandlerAndResumesOrStartsWhereSought()
        {
            // One four-second clip is expected to give positions 0 to 3, one OnPlaying per second.
            control.AddVideoClip(control.GetVideo1TrackIndex(), "a.mp4", 0, 4, 0);
            var seen = new List<string>();
            // A value of -1 means no pause is wanted. The handler resets it after pausing once, so
            // the resumed play does not pause again at the same position.
            int pauseAt = -1;
            control.OnPlaying += (s, e) =>
            {
                seen.Add("playing " + e.currentPosition);
                if (e.currentPosition == pauseAt)
                {
                    pauseAt = -1;
                    // Pause is called from inside the OnPlaying handler, and the test expects Play
                    // to return right after position 1 is reported.
                    control.Pause();
                }
            };
            // IsPlaying is read inside the completion handler and is expected to be false already.
            control.OnPlayingCompleted += (s, e) => seen.Add("completed " + control.IsPlaying);

            // All events are expected to have fired by the time Play returns, which lets the
            // assertions follow it directly.
            control.Play();
            Assert.Equal(new[] { "playing 0", "playing 1", "playing 2", "playing 3", "completed False" }, seen);

            seen.Clear();
            pauseAt = 1;
            control.Play();
            Assert.Equal(new[] { "playing 0", "playing 1" }, seen);
            Assert.True(control.IsPause);
            Assert.False(control.IsPlaying);
            // Resuming starts at the paused position, so 1 is reported a second time. seen was not
            // cleared, so the list holds both runs.
            control.Play();
            Assert.Equal(new[] { "playing 0", "playing 1", "playing 1", "playing 2", "playing 3", "completed False" }, seen);
            Assert.False(control.IsPause);

            seen.Clear();
            // Seek(2) sets where the next Play starts, even after an earlier run had completed.
            control.Seek(2);
            control.Play();
            Assert.Equal(new[] { "playing 2", "playing 3", "completed False" }, seen);
        }

        [Fact]
        public void ConversionReportsProgressThenCompletesOrStopsFromAHandler()
        {
            // With a four-second timeline, progress is expected in steps of 25 percent.
            control.AddVideoClip(control.GetVideo1TrackIndex(), "a.mp4", 0, 4, 0);
            var seen = new List<string>();
            int stopAt = -1;
            control.OnConvertProgress += (s, e) =>
            {
                seen.Add("progress " + e.progress);
                if (e.progress == stopAt)
                {
                    // Stopping from inside the progress handler is expected to end Save after 50,
                    // with no later progress and no OnConvertCompleted.
                    control.StopConversion();
                }
            };
            control.OnConvertCompleted += (s, e) => seen.Add("completed");

            Assert.Equal(0, control.Save(Path.Combine(folder, "out.mp4")));
            Assert.Equal(new[] { "progress 25", "progress 50", "progress 75", "progress 100", "completed" }, seen);

            seen.Clear();
            stopAt = 50;
            // The return value of a stopped conversion is not checked.
            control.Save(Path.Combine(folder, "out.mp4"));
            Assert.Equal(new[] { "progress 25", "progress 50" }, seen);
        }

        [Fact]
        public void ProjectIsSavedClearedAndLoadedBackAndAMissingOneLeavesTheTimeline()
        {
            int video = control.GetVideo1TrackIndex(), text = control.GetTextTrackIndex();
            // The values are chosen to test an exact round trip: 1f/3 has no short decimal form,
            // the name holds a space, and the text holds a tab and a newline.
            control.AddVideoClip(video, "clip one.mp4", 1f / 3, 6.5f, 0.25f);
            control.AddTextClip(text, "Line\tone\nLine two", 0, 2, 3, 4, 5, 0x123456);
            control.AddTransition(control.GetTransitionTrackIndex(), "Fade", 5, 6, "a=1", 0, 1);
            // An empty parameters string must also survive the round trip.
            control.AddEffect(control.GetEffectTrackIndex(), "Blur", 2, 3, "");
            string path = Path.Combine(folder, "project.txt");

            Assert.Equal(0, control.SaveProject(path));
            // Clear empties the tracks and resets duration to 0, so the later asserts show that
            // the load restored them.
            control.Clear();
            Assert.Equal(0, control.GetClipCount(video));
            Assert.Equal(0f, control.GetTimelineDuration());

            Assert.Equal(0, control.LoadProject(path));
            string name = null, parameters = null;
            float start = 0, stop = 0, media = 0;
            int font = 0, x = 0, y = 0, mediaTrack = 0, reverse = 0, count = 0;
            uint color = 0;
            control.GetVideoClip(video, 0, ref name, ref start, ref stop, ref media);
            Assert.Equal(("clip one.mp4", 1f / 3, 6.5f, 0.25f), (name, start, stop, media));
            control.GetTextClip(text, 0, ref name, ref start, ref stop, ref font, ref x, ref y, ref color);
            Assert.Equal(("Line\tone\nLine two", 3, 4, 5, 0x123456u), (name, font, x, y, color));
            control.GetTransition(control.GetTransitionTrackIndex(), 0, ref name, ref start, ref stop, ref parameters, ref mediaTrack, ref reverse);
            Assert.Equal(("Fade", 5f, 6f, "a=1", 0, 1), (name, start, stop, parameters, mediaTrack, reverse));
            control.GetEffectCount(control.GetEffectTrackIndex(), ref count);
            Assert.Equal(1, count);

            // A missing file makes LoadProject return -1 and leaves the loaded timeline untouched,
            // with duration still 6.5 from the video clip's stop.
            Assert.Equal(-1, control.LoadProject(Path.Combine(folder, "missing.txt")));
            Assert.Equal(1, control.GetClipCount(video));
            Assert.Equal(6.5f, control.GetTimelineDuration());
        }

        [Fact]
        public void MediaInfoComesFromTheFileAndAFileThatIsNotMediaThrowsFfprobesMessage()
        {
            string media = Path.Combine(folder, "small.mp4");
            // ffmpeg must be on PATH. It writes a three-second 320x240, 25 fps test pattern with a
            // 440 Hz tone as MPEG-4 video and AAC audio, so the probe results are known in
            // advance.
            using (Process ffmpeg = Process.Start("ffmpeg", "-v error -f lavfi -i testsrc=duration=3:size=320x240:rate=25 -f lavfi -i sine=frequency=440:duration=3 -c:v mpeg4 -c:a aac -shortest \"" + media + "\""))
            {
                ffmpeg.WaitForExit();
                Assert.Equal(0, ffmpeg.ExitCode);
            }

            control.GetMediaInfo(media, out float duration, out int width, out int height, out float frameRate, out int videoBitRate, out int audioBitRate,
                out int sampleRate, out int channels, out int videoStreams, out int audioStreams, out string container, out string videoFormat, out string audioFormat);
            // The sine source's defaults give a sample rate of 44100 and one channel.
            Assert.Equal((3f, 320, 240, 25f, 44100, 1, 1, 1, "mpeg4", "aac"), (duration, width, height, frameRate, sampleRate, channels, videoStreams, audioStreams, videoFormat, audioFormat));
            // The container is only required to contain mp4, since the reported name may list
            // several formats.
            Assert.Contains("mp4", container);
            // Bit rates depend on the encoder, so only that they are positive is checked.
            Assert.True(videoBitRate > 0 && audioBitRate > 0);
            int videoStreamCount = 0;
            control.GetMediaVideoStreamCount(media, ref videoStreamCount);
            // Each single-value getter must agree with GetMediaInfo for the same file.
            Assert.Equal((duration, width, height, videoStreams, audioStreams, container),
                (control.GetMediaDuration(media), control.GetMediaWidth(media), control.GetMediaHeight(media), videoStreamCount, control.GetMediaAudioStreamCount(media), control.GetMediaContainer(media)));

            string notMedia = Path.Combine(folder, "notes.txt");
            File.WriteAllText(notMedia, "not a video");
            // The exception message is expected to carry ffprobe's own text for an input that is
            // not media.
            Exception error = Assert.ThrowsAny<Exception>(() => control.GetMediaDuration(notMedia));
            Assert.Contains("Invalid data found when processing input", error.Message);
        }

        [Fact]
        public void DecoderFiltersAreListedAndCleared()
        {
            control.DecoderFilterAddToList("LAV Video Decoder");
            control.DecoderFilterAddToList("LAV Audio Decoder");
            // Filters are kept in add order, so index 1 is the second name added.
            Assert.Equal(2, control.DecoderGetCurrentFiltersCount());
            Assert.Equal("LAV Audio Decoder", control.DecoderGetCurrentFilterName(1));
            control.DecoderFilterClearList();
            Assert.Equal(0, control.DecoderGetCurrentFiltersCount());
        }

        [Fact]
        public void OutputSettingsSetThroughTheControlReachTheControlObject()
        {
            control.OutputType = 3;
            control.MP4Width = 1280;
            control.MP4Height = 720;
            control.MP4Framerate = 29.97f;
            control.MPEGAC3 = true;
            control.MP4GPUCodec = 2;
            control.LicenseKey = "given key";

            // Reading the ocx fields shows that each setter reached the object; the cast shows
            // MP4GPUCodec is held as a short.
            Assert.Equal((3, 1280, 720, 29.97f, true, (short) 2, "given key"),
                (ocx.OutputType, ocx.MP4Width, ocx.MP4Height, ocx.MP4Framerate, ocx.MPEGAC3, ocx.MP4GPUCodec, ocx.LicenseKey));
            // The control's getters read the same values back.
            Assert.Equal((1280, "given key"), (control.MP4Width, control.LicenseKey));
        }

        [Fact]
        public void DrawingAndPreviewCallsReachTheControlObject()
        {
            control.SetPreviewWnd(42);
            control.SetScale(2.5f);
            control.SetTrackVisible(1, 0);
            control.ChangeTrackImage(6, "speaker.png");
            control.ChangeAudioClipImage("wave.png");
            control.SetThemeBg(0, 0x202020);
            control.SetThemeFg(1, 0xffffff);
            control.SetThemeBorder(2, 0x808080);
            control.SetVideoTrackResolution(1920, 1080);
            control.SetVideoTrackFrameRate(30);

            // Indexed arguments land in collections on ocx at that index: visibility of track 1,
            // the image of track 6, and theme slots 0, 1 and 2.
            Assert.Equal((42, 2.5f, 0, "speaker.png", "wave.png"), (ocx.PreviewWnd, control.GetScale(), ocx.TrackVisibility[1], ocx.TrackImages[6], ocx.AudioClipImage));
            Assert.Equal((0x202020u, 0xffffffu, 0x808080u), (ocx.ThemeBg[0], ocx.ThemeFg[1], ocx.ThemeBorder[2]));
            Assert.Equal((1920, 1080, 30f), (ocx.VideoTrackWidth, ocx.VideoTrackHeight, ocx.VideoTrackFrameRate));
        }

        [Fact]
        public void ClickAndUpdateEventsReachTheControlsEvents()
        {
            var seen = new List<string>();
            control.OnClickClip += (s, e) => seen.Add($"click {s == control} {e.trackIndex} {e.clipIndex}");
            control.OnUpdate += (s, e) => seen.Add($"update {s == control}");

            control.AddVideoClip(control.GetVideo1TrackIndex(), "a.mp4", 0, 4, 0);
            // ClickClip is called on ocx directly, and the control is expected to relay it as
            // OnClickClip with the same track and clip indexes.
            ocx.ClickClip(control.GetVideo1TrackIndex(), 0);
            control.DeleteClip(control.GetVideo1TrackIndex(), 0);
            control.Clear();

            // The add, the delete and Clear each raise one OnUpdate, and the click lands between
            // the first two.
            Assert.Equal(new[] { "update True", "click True 0 0", "update True", "update True" }, seen);
        }
    }
}
