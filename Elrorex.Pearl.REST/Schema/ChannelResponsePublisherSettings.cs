namespace Elrorex.Pearl.REST.Schema
{
    /// <summary>
    /// The "settings" object of a publisher in a channel's publisher list: the common block and
    /// the block of the publisher's type, like FlattenedPublisherSettings but without the type key,
    /// so Type stays null here.
    /// </summary>
    public class ChannelResponsePublisherSettings : FlattenedPublisherSettings
    {
    }
}
