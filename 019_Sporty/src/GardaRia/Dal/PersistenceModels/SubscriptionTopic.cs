/*
 * SQLite row pairing a topic string with a TopicAction under an auto-increment id.
 */
using SQLite;

namespace GardaRia.Dal.PersistenceModels
{
    public class SubscriptionTopic
    {
        [PrimaryKey, AutoIncrement] public int Id { get; set; }

        public string Topic { get; set; }

        public TopicAction TopicAction { get; set; }
    }
}
