namespace Elrorex.Pearl.REST.Schema
{
    /// <summary>
    /// Page 90.
    /// </summary>
    public enum StorageState
    {
        /// <summary>
        /// No recording media is plugged into the device.
        /// </summary>
        None = 0,

        /// <summary>
        /// The recording media is configured and ready for recording.
        /// </summary>
        Ready,

        /// <summary>
        /// The recording media is present, but not configured. 
        /// API: Use the Prepare method to configure it for recording.
        /// </summary>
        Nodev,

        /// <summary>
        /// The recording media is configured but unmounted. 
        /// API: Use the Mount method to mount it for usage.
        /// </summary>
        Dev,

        /// <summary>
        /// The recording media is configured and mounted, but permissions denied. 
        /// API: Use the Unmount method, then use the Mount method with the “rw” access level to mount it for usage.
        /// </summary>
        Devro,

        /// <summary>
        /// The recording media is being formatted. 
        /// API: Wait for the formatting process to complete before attempting recording on this device.
        /// </summary>
        Formatting,
     }
}
