namespace Elrorex.Pearl.REST.Schema
{
    /// <summary>
    /// Page 75.
    /// </summary>
    public enum RecorderState
    {
        /// <summary>
        /// Recorders are disabled by default. 
        /// API: Enable recorders (setting up an encoder "filename" parameter) before using the functions in this section.
        /// </summary>
        Disabled,

        /// <summary>
        /// Implicit values run from Disabled 0 to Error 4, matching RecorderStateKeyValueMap.
        /// </summary>
        Starting,

        Started,

        Stopped,

        Error
    }
}
