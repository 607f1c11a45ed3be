/*
 * Store contract for MimevoBreach rows: text search and per-event deletion.
 */
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Shared.Dal.Stores;

public interface IMimevoBreachStore : IGenericStore<MimevoBreach>
{
    void DeleteAllForEvent(int eventId);

    ICollection<MimevoBreach> Search(string text);
}
