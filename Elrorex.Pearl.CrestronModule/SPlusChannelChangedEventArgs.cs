/*
 * Event data for a channel: its number, name and preview URL, plus layout and publisher detail
 * objects. Only this assembly can set PreviewUrl.
 */
using System;

namespace Elrorex.Pearl.CrestronModule
{
    public class SPlusChannelChangedEventArgs : EventArgs
    {
        public SPlusChannelChangedEventArgs() { }

        public ushort ChannelNumber { get; set; }

        public string ChannelName { get; set; }

        public string PreviewUrl { get; internal set; }

        public SPlusChannelLayoutInformation LayoutInformation { get; set; }

        public SPlusChannelPublisherInformation PublisherInformation { get; set; }
    }
}
