using System;
using SQLite;
using CommonServiceLocator;
using Sporty.Shared.Interfaces;

namespace GardaRia.Dal.Repository
{
    /// <summary>
    /// Base for repositories over one shared SQLite connection, with T as the concrete repository
    /// type.
    /// </summary>
    public abstract class BaseRepository<T>
    {
        protected SQLiteConnection Connection;
        private static T _current;
        public static T Current
        {
            get
            {
                // Lazy and unsynchronised, so two threads reaching this at once can each build an
                // instance. T needs a constructor that Activator can call.
                if (_current == null)
                {
                    _current = Activator.CreateInstance<T>();
                }
                return _current;
            }
        }

        protected BaseRepository()
        {
            // The connection is taken once when the repository is built, so every call on this
            // instance uses that connection.
            Connection = ServiceLocator.Current.GetInstance<ISqliteHelper>().CurrentConnection();
        }

        /// <summary>
        /// Call this method before doing any table modifications
        /// </summary>
        public void BeginTransaction()
        {
            Connection.BeginTransaction();
        }

        public void RunInTransaction(Action action)
        {
            Connection.RunInTransaction(action);
        }

        /// <summary>
        /// Call this at the end of the method when you need to commit the transaction
        /// </summary>
        public void CommitTransaction()
        {
            try
            {
                // With no open transaction there is nothing to commit, so the call does nothing.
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
