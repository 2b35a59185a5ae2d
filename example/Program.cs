// The library's example: a timeline built, played, saved, loaded back and converted through
// AxTimelineControl, joined here by ComHost to the control's stand-in.
using System;
using System.IO;
using AxTimelineAxLib;
using TimelineAxLib.Stubs;

static class Program
{
    static int Main(string[] args)
    {
        // With fewer than two arguments only the usage line is printed and the exit code is 2; a
        // completed run returns 0.
        if (args.Length < 2)
        {
            Console.WriteLine("usage: TimelineExample.exe MEDIA_FILE PROJECT_FILE");
            return 2;
        }
        string media = args[0], project = args[1];

        var timeline = new AxTimelineControl();
        ComHost.Activate(timeline, new TimelineControlStandIn());
        timeline.OnUpdate += (s, e) => Console.WriteLine("  event: timeline updated");
        timeline.OnPlaying += (s, e) => Console.WriteLine("  event: playing at " + e.currentPosition + " s");
        timeline.OnPlayingCompleted += (s, e) => Console.WriteLine("  event: playing completed");
        timeline.OnConvertProgress += (s, e) => Console.WriteLine("  event: converted " + e.progress + " %");
        timeline.OnConvertCompleted += (s, e) => Console.WriteLine("  event: conversion completed");

        timeline.GetMediaInfo(media, out float duration, out int width, out int height, out float frameRate, out int videoBitRate, out int audioBitRate,
            out int sampleRate, out int channels, out int videoStreams, out int audioStreams, out string container, out string videoFormat, out string audioFormat);
        Console.WriteLine($"Media: {duration} s, {width}x{height} at {frameRate} fps, {videoStreams} video stream(s) ({videoFormat}, {videoBitRate} bit/s), "
            + $"{audioStreams} audio stream(s) ({audioFormat}, {audioBitRate} bit/s, {sampleRate} Hz, {channels} channel(s)), container {container}");

        timeline.MP4Width = width;
        timeline.MP4Height = height;
        timeline.MP4Framerate = frameRate;
        Console.WriteLine($"MP4 output: {timeline.MP4Width}x{timeline.MP4Height} at {timeline.MP4Framerate} fps");

        Console.WriteLine("Adding a video clip, an audio clip, a text clip and a transition:");
        int video = timeline.GetVideo1TrackIndex(), audio = timeline.GetAudio1TrackIndex(), text = timeline.GetTextTrackIndex(), transitions = timeline.GetTransitionTrackIndex();
        timeline.AddVideoClip(video, media, 0, duration, 0);
        timeline.AddAudioClip(audio, media, 0, duration, 0, 1);
        // The text clip ends at 2 s, or sooner for shorter media: for 1.5 s of media it runs from
        // 0 to 1.5 s.
        timeline.AddTextClip2(text, "Hello", 0, Math.Min(2, duration), 0, 10, 10, 255, 255, 255);
        // The transition runs from 0 to 1 s on the video track, using the first name
        // GetDESTransition lists.
        timeline.AddTransition(transitions, timeline.GetDESTransition(0), 0, 1, "", video, 0);
        int transitionCount = 0;
        timeline.GetTransitionCount(transitions, ref transitionCount);
        Console.WriteLine($"Tracks: {timeline.GetTrackCount()}; clips on video 1: {timeline.GetClipCount(video)}, audio 1: {timeline.GetClipCount(audio)}, "
            + $"text: {timeline.GetClipCount(text)}; transitions: {transitionCount}");
        Console.WriteLine("Timeline duration: " + timeline.GetTimelineDuration() + " s");

        Console.WriteLine("Playing:");
        timeline.Play();

        Console.WriteLine("Saving the project to " + project + ": " + timeline.SaveProject(project));
        Console.WriteLine("Clearing:");
        timeline.Clear();
        Console.WriteLine("Clips on video 1: " + timeline.GetClipCount(video));
        Console.WriteLine("Loading the project back:");
        Console.WriteLine("LoadProject: " + timeline.LoadProject(project));
        Console.WriteLine("Clips on video 1: " + timeline.GetClipCount(video));

        // For a project named demo.proj, the output is demo.converted.mp4.
        string output = Path.ChangeExtension(project, ".converted.mp4");
        Console.WriteLine("Converting to " + output + ":");
        Console.WriteLine("Save: " + timeline.Save(output));
        return 0;
    }
}
