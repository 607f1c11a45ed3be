/*
 * Base store contract over a table type that needs a public parameterless constructor. It covers
 * add, update, query by expression, reading all rows or the first row, and deleting.
 */
using System.Linq.Expressions;
namespace Sporty.Shared.Dal.Stores;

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
