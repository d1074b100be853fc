namespace Elrorex.Pearl.REST.Schema
{
    /// <summary>
    /// Page 36.
    /// </summary>
    public enum InputType
    {
        /// <summary>
        /// No signal
        /// </summary>
        None,

        /// <summary>
        /// Internal disk recording
        /// </summary>
        Embedded,

        /// <summary>
        /// Elrorex Video DVI-2 USB
        /// </summary>
        Usb,

        /// <summary>
        /// External RTSP source
        /// </summary>
        Rtsp,

        /// <summary>
        /// External NDI source
        /// </summary>
        Ndi,

        /// <summary>
        /// External SRT source
        /// </summary>
        Srt,

        /// <summary>
        /// Internal web graphics source
        /// </summary>
        WebGraphics
    }
}
