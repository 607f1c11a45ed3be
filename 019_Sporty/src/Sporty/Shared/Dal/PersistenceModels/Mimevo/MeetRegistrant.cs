/*
 * A SQLite row for one registrant of a meet event, holding their name, photo, class and two flags.
 */
using SQLite;

namespace Sporty.Shared.Dal.PersistenceModels.Mimevo;

/// <summary>
/// A meet registrant cached per event.
/// </summary>
public class MeetRegistrant
{
    /// <summary>
    /// SQLite assigns this key on insert; it is separate from PersonId.
    /// </summary>
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }
    /// <summary>
    /// Indexed so that one event's registrants can be looked up by EventId.
    /// </summary>
    [Indexed]
    public int EventId { get; set; }
    public int PersonId { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string PhotoUrl { get; set; }
    public string Class { get; set; }
    public bool RequestedObservation { get; set; }
    public bool SignedIn { get; set; }
}
