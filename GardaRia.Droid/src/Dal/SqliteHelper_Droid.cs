/*
 * Opens connections to one SQLite file in the app's personal folder: a fresh one per call, or one
 * cached and reused.
 */
using SQLite;
using Sporty.Shared.Dal;
using Sporty.Shared.Interfaces;
using System;
using System.IO;

namespace GardaRia.Droid.Dal
{
    public class SqliteHelper_Droid : ISqliteHelper
    {
        SQLiteConnection _existingConnection = null;

        public SQLiteConnection NewConnection()
        {
            string docsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string path = Path.Combine(docsPath, "sporty190211.db");
            return new SQLiteConnection(path, true);
        }

        public SQLiteConnection CurrentConnection()
        {
            // The first call creates the shared connection; later calls return that same instance,
            // never reopened.
            if (_existingConnection == null)
            {
                _existingConnection = NewConnection();
            }
            return _existingConnection;
        }
    }
}
