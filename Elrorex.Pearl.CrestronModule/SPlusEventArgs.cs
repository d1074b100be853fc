using System;

namespace Elrorex.Pearl.CrestronModule
{
    /// <summary>
    /// Text for one serial output.
    /// </summary>
    public class SPlusStringEventArgs : EventArgs
    {
        public SPlusStringEventArgs() { }

        public SPlusStringEventArgs(string data) { Data = data ?? string.Empty; }

        public string Data { get; set; }
    }

    /// <summary>
    /// One disk's sizes as text, its shares in percent and its state as text and number.
    /// </summary>
    public class SPlusDiskChangedEventArgs : EventArgs
    {
        public string FreeDiskSpace { get; set; }
        public string UsedDiskSpace { get; set; }
        public string TotalDiskSpace { get; set; }
        public ushort FreeDiskSpacePercent { get; set; }
        public ushort UsedDiskSpacePercent { get; set; }
        public string UsedDiskSpacePercentString { get; set; }
        public string DiskStateString { get; set; }
        public ushort DiskState { get; set; }
    }

    /// <summary>
    /// Snapshot of one input, numbered from 1.
    /// </summary>
    public class SPlusInputChangedEventArgs : EventArgs
    {
        public ushort InputNumber { get; set; }
        public string InputName { get; set; }
        public string PreviewUrl { get; set; }
        public ushort IsAudio { get; set; }
        public ushort IsVideo { get; set; }
        public string Resolution { get; set; }
        public string Type { get; set; }
        public ushort TypeFeedback { get; set; }
        public ushort HasSignal { get; set; }
    }

    /// <summary>
    /// Snapshot of one output, numbered from 1; the source is the channel it shows.
    /// </summary>
    public class SPlusOutputChangedEventArgs : EventArgs
    {
        public ushort OutputNumber { get; set; }
        public string OutputName { get; set; }
        public string PreviewUrl { get; set; }
        public ushort IsAudio { get; set; }
        public ushort IsVideo { get; set; }
        public string Resolution { get; set; }
        public string ResolutionAndRate { get; set; }
        public string Type { get; set; }
        public ushort TypeFeedback { get; set; }
        public ushort HasSignal { get; set; }
        public ushort SourceChannelNumber { get; set; }
        public string Source { get; set; }
    }

    /// <summary>
    /// Snapshot of one recorder; a channel's own recorder carries the channel's number.
    /// </summary>
    public class SPlusRecorderChangedEventArgs : EventArgs
    {
        public ushort RecorderNumber { get; set; }
        public string RecorderName { get; set; }
        public string State { get; set; }
        public ushort StateFeedback { get; set; }
        public ushort IsMultiSource { get; set; }
        public ushort IsRecording { get; set; }
        public string Duration { get; set; }
        public ushort RecorderIsChannel { get; set; }
    }

    /// <summary>
    /// One event of the CMS schedule. OnlyTimeUntilEventHasChanged is 1 when nothing but the
    /// countdown moved since the last report.
    /// </summary>
    public class SPlusElrorexEventChangedEventArgs : EventArgs
    {
        public ushort EventNumber { get; set; }
        public string EventTitle { get; set; }
        public string EventStartTime { get; set; }
        public string EventEndTime { get; set; }
        public string Status { get; set; }
        public ushort StatusFeedback { get; set; }
        public string Tags { get; set; }
        public string TimeUntilEvent { get; set; }
        public ushort OnlyTimeUntilEventHasChanged { get; set; }
        public ushort CanStart { get; set; }
        public ushort CanStop { get; set; }
        public ushort CanPause { get; set; }
        public ushort CanResume { get; set; }
        public ushort CanExtend { get; set; }
    }

    /// <summary>
    /// Outcome of an event action: Success 1, or 0 with the appliance's error text.
    /// </summary>
    public class SPlusElrorexEventResultEventArgs : EventArgs
    {
        public ushort Success { get; set; }
        public string ErrorMessage { get; set; }
    }
}
