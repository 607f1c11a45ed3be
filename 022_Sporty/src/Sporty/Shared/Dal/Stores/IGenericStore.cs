/*
 * Declares the create, read, update and delete operations shared by table stores, limited to
 * classes with a parameterless constructor. Query takes an expression tree rather than a delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Sporty.Shared.Dal.Stores
{
    public interface IGenericStore<TTable> where TTable : class, new()
    {
        void Add(TTable item);
        void AddRange(TTable[] items);
        void Update(TTable item);
        TTable FirstOfDefault();
        TTable[] All();
        TTable[] Query(Expression<Func<TTable, bool>> query);
        void DeleteAll();
        void Delete(TTable item);
        void Delete(ICollection<TTable> items);
    }
}
