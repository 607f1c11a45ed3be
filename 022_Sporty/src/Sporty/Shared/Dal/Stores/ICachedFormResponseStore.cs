/*
 * Extends the generic store for cached form responses with deletion of every response for one
 * event.
 */
using Sporty.Shared.Dal.PersistenceModels;

namespace Sporty.Shared.Dal.Stores
{
    public interface ICachedFormResponseStore : IGenericStore<CachedFormResponse>
    {
        void DeleteAllForEvent(int eventId);
    }
}
