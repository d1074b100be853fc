/*
 * Lists the states an event can be in, with Unknown as zero.
 */
namespace Elrorex.Pearl.REST.DTO
{
    public enum EventStatus
    {
        Unknown = 0,

        Scheduled = 1,

        Running = 2,

        Paused = 3,

        Finished = 4,

        Skipped = 5
    }
}
