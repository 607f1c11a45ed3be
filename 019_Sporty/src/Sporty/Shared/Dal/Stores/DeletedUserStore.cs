/*
 * Checks a username against stored deleted users after lowercasing and trimming it; blank input
 * counts as not deleted, so stored names must match that normalized form.
 */
using System.Linq;
using Sporty.Application.Dal.PersistenceModels.Officials;
using GarmeRen.Extensions;

namespace Sporty.Shared.Dal.Stores;


// ReSharper disable once InconsistentNaming

public class DeletedUserStore : GenericStore<DeletedUserStore, DeletedUser>, IDeletedUserStore
{
    public bool IsDeleted(string username)
    {
        if (username.IsNullOrWhiteSpace())
        {
            return false;
        }
        var s = username.ToLower().Trim();
        return Table.Where(x=>x.Username==s).ToArray().Any();
    }
}
