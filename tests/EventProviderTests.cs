/*
 * Tests the event provider that ComHost.EventsOf returns for a TimelineControlStandIn. Adding a
 * handler makes the object's own actions raise it, and removing one stops only that handler.
 * Adding the same delegate again makes it run once more for each add. Disposing the provider
 * leaves no handler reached. Events are raised by driving the object directly through
 * AddVideoClip, Save and Clear, with no host control involved.
 */
using System;
using System.Collections.Generic;
using TimelineAxLib.Stubs;
using Xunit;

namespace TimelineAxLib.Tests
{
    /// <summary>The event provider, built over the stand-in as the runtime builds it over a COM object.</summary>
    public class EventProviderTests
    {
        [Fact]
        public void HandlersAreDeliveredUnadvisedOneByOneAndRunOnceForEachAdd()
        {
            var ocx = new TimelineControlStandIn();
            _ITimelineControlEvents_Event events = ComHost.EventsOf(ocx);
            var seen = new List<string>();
            _ITimelineControlEvents_OnUpdateEventHandler update = () => seen.Add("update");
            _ITimelineControlEvents_OnConvertProgressEventHandler progress = p => seen.Add("progress " + p);
            events.OnUpdate += update;
            events.OnConvertProgress += progress;

            // AddVideoClip is expected to raise OnUpdate and Save to raise OnConvertProgress with
            // 100, in that order.
            ocx.AddVideoClip(0, "a.mp4", 0, 1, 0);
            ocx.Save("out.mp4");
            Assert.Equal(new[] { "update", "progress 100" }, seen);

            seen.Clear();
            events.OnUpdate -= update;
            // Clear empties the timeline before the clip is added again; with OnUpdate removed,
            // only Save's progress is recorded.
            ocx.Clear();
            ocx.AddVideoClip(0, "a.mp4", 0, 1, 0);
            ocx.Save("out.mp4");
            Assert.Equal(new[] { "progress 100" }, seen);

            seen.Clear();
            // The same delegate is now attached twice, so one Save records it twice; duplicates
            // are not merged.
            events.OnConvertProgress += progress;
            ocx.Save("out.mp4");
            Assert.Equal(new[] { "progress 100", "progress 100" }, seen);
        }

        [Fact]
        public void DisposeUnadvisesTheHandlersStillAttached()
        {
            var ocx = new TimelineControlStandIn();
            _ITimelineControlEvents_Event events = ComHost.EventsOf(ocx);
            var seen = new List<string>();
            events.OnUpdate += () => seen.Add("update");
            events.OnConvertProgress += p => seen.Add("progress " + p);

            // The stand-in is a managed object, which Marshal.ReleaseComObject refuses once the
            // helpers are unadvised: the release is attempted.
            Assert.Throws<ArgumentException>(() => ((IDisposable) events).Dispose());
            // Saving after the failed Dispose still records nothing from either event.
            ocx.AddVideoClip(0, "a.mp4", 0, 1, 0);
            ocx.Save("out.mp4");
            Assert.Empty(seen);
        }
    }
}
