namespace Elrorex.Pearl.REST.Schema
{
    /// <summary>
    /// Page 17
    /// All supported CMS providers in Elrorex
    /// </summary>
    public enum ElrorexCmsProvider
    {
        /// <summary>
        /// Unknown is 0 and the default. None is 1 and means no CMS, not an unset value. Values
        /// follow position, so inserting a member shifts every later number.
        /// </summary>
        Unknown,

        /// <summary>
        /// No CMS is present. This is the C4310-480i
        /// and C4400-1080i models only.
        /// </summary>
        None,

        /// <summary>
        /// This is the C5110-1080i C6801-D450 hardware only.
        /// </summary>
        GenericContainer,

        Kaltura,

        /// <summary>
        /// This is the C5110-1080i C6801-D450 hardware only.
        /// </summary>
        Panopto,

        /// <summary>
        /// This is the C5110-1080i C6801-D450 hardware only.
        /// </summary>
        Opencast,

        /// <summary>
        /// This is the C5110-1080i C6801-D450 hardware only.
        /// </summary>
        YuJa,

        ElrorexEdge,

        Echo360
    }
}
