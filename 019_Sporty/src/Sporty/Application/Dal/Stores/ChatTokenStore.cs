/*
 * Generic chat token store that can also report whether any token exists.
 */
using Sporty.Shared.Dal.Stores;

namespace Sporty.Application.Dal.Stores;

public class ChatTokenStore : GenericStore<ChatTokenStore, ChatToken>, IChatTokenStore
{
    public bool Any() => Table.Any();
}
