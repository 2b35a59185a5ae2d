/*
 * Checks two behaviours of AxTimelineControl that need no activation. First, the event multicaster
 * turns each callback into the control's matching .NET event, with the control as sender and the
 * callback's arguments in the event args. Second, members that reach the control object throw
 * while none is attached.
 */
using System;
using System.Windows.Forms;
using AxTimelineAxLib;
using Xunit;

namespace TimelineAxLib.Tests
{
    public class AxTimelineControlTests
    {
        [Fact]
        public void EachMulticasterCallbackRaisesTheMatchingControlEventWithItsValues()
        {
            var control = new AxTimelineControl();
            var multicaster = new AxTimelineControlEventMulticaster(control);
            // Each handler records its event name, whether the sender is the control itself, and
            // its argument values. One ordered list then checks routing, sender and values
            // together.
            var seen = new System.Collections.Generic.List<string>();
            control.OnClickClip += (s, e) => seen.Add($"click {s == control} {e.trackIndex} {e.clipIndex}");
            control.OnUpdate += (s, e) => seen.Add($"update {s == control}");
            control.OnPlaying += (s, e) => seen.Add($"playing {s == control} {e.currentPosition}");
            control.OnPlayingCompleted += (s, e) => seen.Add($"playing completed {s == control}");
            control.OnConvertProgress += (s, e) => seen.Add($"progress {s == control} {e.progress}");
            control.OnConvertCompleted += (s, e) => seen.Add($"convert completed {s == control}");

            multicaster.OnClickClip(3, 7);
            multicaster.OnUpdate();
            multicaster.OnPlaying(12);
            multicaster.OnPlayingCompleted();
            multicaster.OnConvertProgress(45);
            multicaster.OnConvertCompleted();

            // The expected list follows the call order above, so it relies on each callback
            // raising its event before the next call.
            Assert.Equal(new[]
            {
                "click True 3 7", "update True", "playing True 12",
                "playing completed True", "progress True 45", "convert completed True",
            }, seen);
        }

        [Fact]
        public void WithoutAControlObjectMethodsAndPropertiesThrowInvalidActiveXState()
        {
            var control = new AxTimelineControl();

            // A method, a property getter and a property setter are each tried, and the test
            // expects every one of the three kinds to throw.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.GetTrackCount());
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.IsPlaying);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.MP4Width = 640);
        }
    }
}
