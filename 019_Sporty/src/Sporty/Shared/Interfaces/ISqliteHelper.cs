/*
 * SQLite connection provider with separate calls for a new connection and the current connection.
 */
using SQLite;

namespace Sporty.Shared.Interfaces;

public interface ISqliteHelper {
    SQLiteConnection NewConnection();
    SQLiteConnection CurrentConnection();
}
