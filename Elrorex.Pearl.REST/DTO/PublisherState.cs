/*
 * Publisher states are numbered from one, so a default zero matches no named member.
 */
namespace Elrorex.Pearl.REST.DTO
{
    /// <summary>
    /// Page 89
    /// </summary>
    public enum PublisherState
    {
        Starting = 1,

        Listening = 2,

        Started = 3,

        Stopped = 4,

        Error = 5
    }
}
