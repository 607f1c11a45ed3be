/*
 * Plain data holder for a game event's id, name, sport and points, with no table attributes or
 * change notification; new instances start out Selectable.
 */
namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
	public class StaticGameEvent
	{
		public bool Selectable { get; set; } = true;

		public int EventId { get; set; }

		public string Name { get; set; }

		public int SportId { get; set; }

		public int Points { get; set; }

		public string Sport { get; set; }
	}
}
