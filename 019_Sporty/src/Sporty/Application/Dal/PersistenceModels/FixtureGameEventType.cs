/*
 * SQLite-net table model for one event type recorded against a fixture, linked by FixtureId; the
 * database assigns Id on insert.
 */
using SQLite;

namespace Sporty.Application.Dal.PersistenceModels;

public class FixtureGameEventType
{
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }
    public int EventId { get; set; }
    public string Name { get; set; }
    public int SportId { get; set; }
    public string Sport { get; set; }
    public int Points { get; set; }
    public int FixtureId { get; set; }
}
