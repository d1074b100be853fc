using System.Collections.Generic;

namespace Elrorex.Pearl.REST
{
    /// <summary>
    /// Page 16.
    /// ApiQueue priority levels.
    /// Used for receive call ordering, from General to Specialized.
    /// </summary>
    public enum ElrorexPearlApiQueueItemPriorityLevel
    {
        /// <summary>
        /// Calls initiated by the PreviewImage?key subscription.
        /// </summary>
        PreviewImage = 1,
        
        /// <summary>
        /// Calls initiated by the AudioMeters?key subscription. 
        /// </summary>
        AudioMeters = 2,

        /// <summary>
        /// Reserved for internal SDK communications.
        /// </summary>
        Low = 3,

        /// <summary>
        /// Catch-all priority level for subscription events.
        /// </summary>
        Default = 4,

        /// <summary>
        /// Reserved for internal SDK communications.
        /// </summary>
        Medium = 5,
        
        /// <summary>
        /// Reserved for internal SDK communications.
        /// </summary>
        High = 6,

        /// <summary>
        /// The Highest priority for user-initiated calls.
        /// </summary>
        User = 7,

        /// <summary>
        /// Reserved for internal SDK communications.
        /// </summary>
        TimeSensitive = 99
    }

    /// <summary>
    /// Unknown comes first, so it is 0 and the default for an unset value.
    /// </summary>
    public enum PublisherTypes
    {
        Unknown,
        RTSP,
        RTMP,
        WowzaStreamingCloud,
        OriginalLivestream,
        RTP_UDP_Push,
        MPEG_TS_UDP,
        MPEG_TS_RTP,
    }

    /// <summary>
    /// Text to number tables. Reading an absent key through the indexer throws
    /// KeyNotFoundException, and key matching is case-sensitive.
    /// </summary>
    internal static class Keys
    {
        /// <summary>
        /// Numbers line up with InputType, but keys use their own casing, such as "USB" for Usb.
        /// </summary>
        internal static Dictionary<string, int> InputTypeKeyValueMap = new Dictionary<string, int>()
        {
            { "None",       0 },
            { "Embedded",   1 },
            { "USB",        2 },
            { "RTSP",       3 },
            { "NDI",        4 },
            { "SRT",        5 },
            { "WebGraphics",6 },
        };

        /// <summary>
        /// Numbers line up with OutputType, None 0 and HDMI 1.
        /// </summary>
        internal static Dictionary<string, int> OutputTypeKeyValueMap = new Dictionary<string, int>()
        {
            { "None",       0 },
            { "HDMI",       1 }
        };

        /// <summary>
        /// Numbers line up with RecorderState, Disabled 0 through Error 4.
        /// </summary>
        internal static Dictionary<string, int> RecorderStateKeyValueMap = new Dictionary<string, int>()
        {
            { "Disabled",   0 },
            { "Starting",   1 },
            { "Started",    2 },
            { "Stopped",    3 },
            { "Error",      4 }
        };

        /// <summary>
        /// Numbers line up with StorageState; "NoDev" and "DevRO" are cased differently from Nodev
        /// and Devro.
        /// </summary>
        internal static Dictionary<string, int> StorageStateKeyValueMap = new Dictionary<string, int>()
        {
            { "None",       0 },
            { "Ready",      1 },
            { "NoDev",      2 },
            { "Dev",        3 },
            { "DevRO",      4 },
            { "Formatting", 5 }
        };
    }
}
