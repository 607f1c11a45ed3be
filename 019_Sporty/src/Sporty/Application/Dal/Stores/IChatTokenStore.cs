/*
 * Store contract for ChatToken rows that adds a boolean Any check.
 */
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Dal.Stores;

public interface IChatTokenStore : IGenericStore<ChatToken>
{
    bool Any();
}
