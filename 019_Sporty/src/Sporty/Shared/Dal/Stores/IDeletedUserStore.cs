/*
 * Store contract for DeletedUser rows, with an is-deleted check by username.
 */
using Sporty.Application.Dal.PersistenceModels.Officials;

namespace Sporty.Shared.Dal.Stores;

public interface IDeletedUserStore : IGenericStore<DeletedUser>
{
    bool IsDeleted(string username);
}
