/*
 * Supplies SQLite connections, either a new one or the current one.
 */
using SQLite;

namespace Sporty.Shared.Interfaces
{
    public interface ISqliteHelper
    {
        SQLiteConnection NewConnection();
        SQLiteConnection CurrentConnection();
    }
}
