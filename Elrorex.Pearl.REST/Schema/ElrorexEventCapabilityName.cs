namespace Elrorex.Pearl.REST.Schema
{
    /// <summary>
    /// Page 28.
    /// </summary>
    public enum ElrorexEventCapabilityName
    {
        /// <summary>
        /// The event is unknown. Be sure that CMS integration is enabled.
        /// </summary>
        None,

        /// <summary>
        /// Values follow position, so None is 0, Start 1 and Stop 2. Reordering changes every
        /// stored number.
        /// </summary>
        Start,

        Stop,

        /// <summary>
        /// Only the Live Events table in the web UI supports this action.
        /// </summary>
        Pause,

        /// <summary>
        /// Only the Live Events table in the web UI supports this action.
        /// </summary>
        Resume,

        /// <summary>
        /// Only the Live Events table in the web UI supports this action.
        /// </summary>
        Extend,

        /// <summary>
        /// VOD events only. Useful if there has been a delay starting the event.
        /// </summary>
        Confirm
    }
}
