namespace Elrorex.Pearl.REST.Schema
{
    /// <summary>
    /// Page 37.
    /// </summary>
    public enum OutputType
    {
        /// <summary>
        /// No signal
        /// </summary>
        None,

        /// <summary>
        /// HDMI display
        /// </summary>
        HDMI
    }
}
