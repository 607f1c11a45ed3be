/*
 * Generic store of meet registrants grouped by event id. It removes or lists all registrants of
 * one event; the list is empty when none exist.
 */
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Dal.Stores;

public class MeetRegistrantStore : GenericStore<MeetRegistrantStore, MeetRegistrant>, IMeetRegistrantStore
{
    public void RemoveAllForEvent(int eventId)
    {
        Table.Delete(x => x.EventId == eventId);
    }

    public MeetRegistrant[] ListForEvent(int eventId)
    {
        return Table.Where(x => x.EventId == eventId).ToArray();
    }
}
