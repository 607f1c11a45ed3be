/*
 * Base for every store: it gives each derived store one lazily created shared instance through
 * Current, a SQLite connection and basic create, read, update and delete calls. The constructor
 * takes the connection from the service locator's ISqliteHelper and creates the table for TTable.
 * Because of that, the helper must be registered before any store's Current is first read.
 */
using System.Collections;
using System.Linq.Expressions;
using CommonServiceLocator;
using Sporty.Shared.Interfaces;
using SQLite;

namespace Sporty.Shared.Dal.Stores;

public class GenericStore<TStore, TTable> : IGenericStore<TTable> where TTable : class, new() 
{
    /// <summary>
    /// Static fields of a generic class exist once per constructed type, so each store type keeps
    /// its own instance.
    /// </summary>
    static TStore _current;
    public static TStore Current
    {
        get
        {
            // Activator.CreateInstance needs a public parameterless constructor on TStore, which
            // runs the connection lookup and table creation below.
            _current ??= Activator.CreateInstance<TStore>();
            return _current;
        }
    }


    protected SQLiteConnection Connection;

    public GenericStore()
    {
       Connection = ServiceLocator.Current.GetInstance<ISqliteHelper>().CurrentConnection();
        Init();
    }
    
    void Init()
    {
        // sqlite-net's CreateTable makes the table when it is missing and adds new columns, so
        // stores work on a fresh database.
        Connection.CreateTable<TTable>();
    }
    

    public void Add(TTable item)
    {
        Connection.Insert(item);
    }

    public void AddRange(TTable[] items)
    {
        Connection.InsertAll(items);
    }

    public void Update(TTable item)
    {
        Connection.Update(item);   
    }

    public virtual TTable FirstOfDefault()
    {
        return Table.FirstOrDefault();
    }
    
    public virtual TTable[] All()
    {
        return Table.ToArray();
    }

    public virtual TTable[] Query(Expression<Func<TTable, bool>> query)
    {
        return Table.Where(query).ToArray();
    }

    public void DeleteAll()
    {
        Connection.DeleteAll<TTable>();
    }

    public void Delete(TTable item)
    {
        // A null item is ignored instead of being passed to the connection.
        if (item != null)
        {
            Connection.Delete(item);
        }
    }

    public void Delete(ICollection<TTable> items)
    {
        if (items == null || items.Count == 0)
        {
            return;
        }
        foreach (var item in items)
        {
            Connection.Delete(item);
        }
    }

    /// <summary>
    /// Each access builds a new TableQuery. LINQ applied to it is turned into SQL by sqlite-net.
    /// </summary>
    public TableQuery<TTable> Table => Connection.Table<TTable>();
}
