/*
 * Describes a named game event for a sport and its points value; Selectable starts true, and no
 * change notifications are raised.
 */
namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
    public class StaticGameEvent
    {
        public int EventId { get; set; }

        public string Name { get; set; }

        public int SportId { get; set; }

        public int Points { get; set; }

        public bool Selectable { get; set; } = true;

        public string Sport { get; set; }
    }
}
