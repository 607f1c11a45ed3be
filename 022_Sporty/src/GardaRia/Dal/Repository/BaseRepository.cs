/*
 * Gives each repository subclass a lazily created shared instance and a SQLite connection taken
 * from the platform's ISqliteHelper, plus transaction helpers. Callers pair BeginTransaction with
 * CommitTransaction, or pass work to RunInTransaction.
 */
using System;
using SQLite;
using Sporty.Shared.Interfaces;
using Xamarin.Forms;

namespace GardaRia.Dal.Repository
{
    public abstract class BaseRepository<T>
    {
        protected SQLiteConnection Connection;

        private static T _current;
        public static T Current
        {
            get
            {
                if (_current == null)
                {
                    // CreateInstance<T> requires T to have a public parameterless constructor; the
                    // instance is then reused by every later Current call.
                    _current = System.Activator.CreateInstance<T>();
                }

                return _current;
            }
        }

        protected BaseRepository()
        {
            // Open a connection to the database
            var isqliteHelper = DependencyService.Get<ISqliteHelper>();
            Connection = isqliteHelper.CurrentConnection();

        }

        public void BeginTransaction()
        {
            Connection.BeginTransaction();
        }

        public void RunInTransaction(Action action)
        {
            Connection.RunInTransaction(action);
        }

        public void CommitTransaction()
        {
            try
            {
                // Without an open transaction nothing is committed, so calling this without
                // BeginTransaction does nothing.
                if (Connection.IsInTransaction)
                {
                    Connection.Commit();
                }
            }
            catch
            {
                // A failed commit is rolled back and the exception is passed on to the caller.
                Connection.Rollback();
                throw;
            }

        }

    }
}
