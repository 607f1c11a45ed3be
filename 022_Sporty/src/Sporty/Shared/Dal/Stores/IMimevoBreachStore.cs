/*
 * Adds a per-event delete and a free-text search that returns matching breaches to the generic
 * breach store.
 */
using System.Collections.Generic;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Shared.Dal.Stores
{
    public interface IMimevoBreachStore : IGenericStore<MimevoBreach>
    {
        void DeleteAllForEvent(int eventId);
        ICollection<MimevoBreach> Search(string text);
    }
}
