/*
 * Adds to the CachedFormResponse store a bulk delete that removes every cached response for one
 * EventId with a single parameterised statement.
 */
using Sporty.Shared.Dal.PersistenceModels;

namespace Sporty.Shared.Dal.Stores
{
    public class CachedFormResponseStore : GenericStore<CachedFormResponseStore, CachedFormResponse>, ICachedFormResponseStore
    {
        public void DeleteAllForEvent(int eventId)
        {
            var sql = "DELETE FROM CachedFormResponse WHERE EventId = ?";
            Connection.Execute(sql, eventId);
        }
    }
}
