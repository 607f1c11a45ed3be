/*
 * Lists the states of a topic subscription, with fixed integer values.
 */
namespace GardaRia.Dal.PersistenceModels
{
    public enum TopicAction
    {
        Subscribing = 0,
        Subscribed = 1,
        UnSubscribing = 2
    }
}
