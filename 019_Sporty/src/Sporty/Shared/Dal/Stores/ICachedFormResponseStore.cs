/*
 * Store contract for CachedFormResponse rows, with bulk deletion per event.
 */
using Sporty.Shared.Dal.PersistenceModels;

namespace Sporty.Shared.Dal.Stores;

public interface ICachedFormResponseStore : IGenericStore<CachedFormResponse>
{
    void DeleteAllForEvent(int eventId);
}
