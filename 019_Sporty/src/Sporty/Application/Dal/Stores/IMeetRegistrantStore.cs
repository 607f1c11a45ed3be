/*
 * Store contract for MeetRegistrant rows that lists or removes them per event id.
 */
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Dal.Stores;

public interface IMeetRegistrantStore : IGenericStore<MeetRegistrant>
{
    void RemoveAllForEvent(int eventId);
    MeetRegistrant[] ListForEvent(int eventId);
}
