/*
 * SQLite row holding one chat token, keyed by its Guid.
 */
using SQLite;

namespace Sporty.Application.Dal;

public class ChatToken
{
    [PrimaryKey]
    public Guid Token { get; set; }
}
