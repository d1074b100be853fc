/*
 * Event types are numbered one to three, leaving zero without a named member.
 */
namespace Elrorex.Pearl.REST.Schema
{
    /// <summary>
    /// Page 26.
    /// </summary>
    public enum ElrorexEventType     
    {
        Vod = 1,
        
        Live = 2,
        
        VodLive = 3
    }
}
