using SQLite;
using Sporty.Shared.Interfaces;
using System;
using System.IO;

namespace Sporty.Maui.Ioc;

public class SqliteShared : ISqliteHelper
{

    private SQLiteConnection _existingConnection;

    /// <summary>
    /// SharedCache and FullMutex let a single connection be used from several threads.
    /// </summary>
    public const SQLiteOpenFlags Flags =
        // open the database in read/write mode
        SQLiteOpenFlags.ReadWrite |
        // create the database if it doesn't exist
        SQLiteOpenFlags.Create |
        // enable multi-threaded database access
        SQLiteOpenFlags.SharedCache |
        SQLiteOpenFlags.FullMutex;

    public SQLiteConnection NewConnection()
    {
        // MAUI's app data folder: on Android the same folder as MyDocuments.
        var docs = FileSystem.AppDataDirectory;
        if (!Directory.Exists(docs))
        {
            Directory.CreateDirectory(docs);
        }

        var fullname = Path.Combine(docs, "selbenor190211.db");
        // Passing true stores DateTime values as ticks.
        return new SQLiteConnection(fullname, Flags, true);
    }

    /// <summary>
    /// One connection is created lazily and reused; the ??= is not itself guarded against two
    /// threads racing.
    /// </summary>
    public SQLiteConnection CurrentConnection()
    {
        _existingConnection ??= NewConnection();

        return _existingConnection;
    }
}
