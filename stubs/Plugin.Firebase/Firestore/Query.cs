// Stand-in for Firestore queries: filters, ordering and limits evaluated over the in-memory documents, with snapshot listeners.
using Microsoft.Maui.Dispatching;

namespace Plugin.Firebase.Firestore;

internal sealed class Query : ICollectionReference
{
    private readonly string _collection;
    private readonly List<Func<Dictionary<string, object>, bool>> _filters;
    private readonly List<(string Field, bool Descending)> _orders;
    private readonly int? _limit;

    public Query(string collection)
        : this(collection, new(), new(), null)
    {
    }

    private Query(string collection, List<Func<Dictionary<string, object>, bool>> filters, List<(string, bool)> orders, int? limit)
    {
        _collection = collection;
        _filters = filters;
        _orders = orders;
        _limit = limit;
    }

    public string Id => _collection;

    public IDocumentReference GetDocument(string documentId) => new DocumentReference(_collection, documentId);

    public Task<IDocumentReference> AddDocumentAsync(object data) =>
        Task.FromResult<IDocumentReference>(new DocumentReference(_collection, Store.Add(_collection, Mapper.ToFields(data))));

    public IQuery WhereEqualsTo(string field, object value) =>
        Where(fields => fields.TryGetValue(field, out var v) && Values.AreEqual(v, Mapper.Normalize(value)));

    public IQuery WhereGreaterThan(string field, object value) =>
        Where(fields => fields.TryGetValue(field, out var v) && Values.Compare(v, Mapper.Normalize(value)) > 0);

    public IQuery WhereLessThan(string field, object value) =>
        Where(fields => fields.TryGetValue(field, out var v) && Values.Compare(v, Mapper.Normalize(value)) is < 0);

    /// <summary>
    /// Any values array is accepted here, and an empty one simply matches nothing, whereas
    /// Firestore rejects an in filter given an empty array.
    /// </summary>
    public IQuery WhereFieldIn(string field, object[] values) =>
        Where(fields => fields.TryGetValue(field, out var v) && values.Any(candidate => Values.AreEqual(v, Mapper.Normalize(candidate))));

    public IQuery OrderBy(string field, bool descending = false) =>
        new Query(_collection, _filters, _orders.Append((field, descending)).ToList(), _limit);

    /// <summary>
    /// Any limit is accepted here, and zero or a negative value makes Take return no documents,
    /// whereas Firestore rejects a limit that is not positive.
    /// </summary>
    public IQuery LimitedTo(int limit) => new Query(_collection, _filters, _orders, limit);

    public Task<IQuerySnapshot<T>> GetDocumentsAsync<T>()
    {
        var documents = Run().Select(d => new DocumentSnapshot<T>(_collection, d.Id, d.Fields)).ToList();
        var changes = documents.Select((d, i) => new DocumentChange<T>(d, DocumentChangeType.Added, i, -1)).ToList();
        return Task.FromResult<IQuerySnapshot<T>>(new QuerySnapshot<T>(documents, changes));
    }

    public IDisposable AddSnapshotListener<T>(Action<IQuerySnapshot<T>> onChanged, Action<Exception> onError = null)
    {
        var listener = new SnapshotListener<T>(this, onChanged, onError, Dispatcher.GetForCurrentThread());
        Store.AddListener(listener);
        listener.Refresh();
        return listener;
    }

    internal List<StoredDocument> Run()
    {
        IEnumerable<StoredDocument> documents = Store.Snapshot(_collection).Where(d => _filters.All(f => f(d.Fields)));
        if (_orders.Count > 0)
        {
            documents = documents.Where(d => _orders.All(o => d.Fields.ContainsKey(o.Field)));
            IOrderedEnumerable<StoredDocument> ordered = null;
            foreach (var (field, descending) in _orders)
            {
                Func<StoredDocument, object> key = d => d.Fields[field];
                ordered = ordered == null
                    ? (descending ? documents.OrderByDescending(key, Values.Comparer) : documents.OrderBy(key, Values.Comparer))
                    : (descending ? ordered.ThenByDescending(key, Values.Comparer) : ordered.ThenBy(key, Values.Comparer));
            }
            documents = ordered;
        }
        if (_limit is int limit)
            documents = documents.Take(limit);
        return documents.ToList();
    }

    private Query Where(Func<Dictionary<string, object>, bool> filter) =>
        new(_collection, _filters.Append(filter).ToList(), _orders, _limit);

    private sealed class SnapshotListener<T> : IStoreListener, IDisposable
    {
        private readonly Query _query;
        private readonly Action<IQuerySnapshot<T>> _onChanged;
        private readonly Action<Exception> _onError;
        private readonly IDispatcher _dispatcher;
        private readonly object _gate = new();
        private List<StoredDocument> _last;
        private bool _disposed;

        public SnapshotListener(Query query, Action<IQuerySnapshot<T>> onChanged, Action<Exception> onError, IDispatcher dispatcher)
        {
            _query = query;
            _onChanged = onChanged;
            _onError = onError;
            _dispatcher = dispatcher;
        }

        public string Collection => _query._collection;

        public void Refresh()
        {
            QuerySnapshot<T> snapshot;
            lock (_gate)
            {
                if (_disposed)
                    return;
                var current = _query.Run();
                var previous = _last;
                _last = current;
                var documents = current.Select(d => new DocumentSnapshot<T>(Collection, d.Id, d.Fields)).ToList();
                var changes = new List<DocumentChange<T>>();
                if (previous != null)
                {
                    foreach (var (old, oldIndex) in previous.Select((d, i) => (d, i)))
                        if (!current.Any(d => d.Id == old.Id))
                            changes.Add(new DocumentChange<T>(new DocumentSnapshot<T>(Collection, old.Id, old.Fields), DocumentChangeType.Removed, -1, oldIndex));
                }
                for (var newIndex = 0; newIndex < current.Count; newIndex++)
                {
                    var oldIndex = previous?.FindIndex(d => d.Id == current[newIndex].Id) ?? -1;
                    if (oldIndex < 0)
                        changes.Add(new DocumentChange<T>(documents[newIndex], DocumentChangeType.Added, newIndex, -1));
                    else if (previous[oldIndex].Version != current[newIndex].Version)
                        changes.Add(new DocumentChange<T>(documents[newIndex], DocumentChangeType.Modified, newIndex, oldIndex));
                }
                if (previous != null && changes.Count == 0)
                    return;
                snapshot = new QuerySnapshot<T>(documents, changes);
            }
            if (_dispatcher != null)
                _dispatcher.Dispatch(() => Deliver(snapshot));
            else
                Deliver(snapshot);
        }

        private void Deliver(QuerySnapshot<T> snapshot)
        {
            lock (_gate)
                if (_disposed)
                    return;
            try
            {
                _onChanged(snapshot);
            }
            catch (Exception ex) when (_onError != null)
            {
                _onError(ex);
            }
        }

        public void Dispose()
        {
            lock (_gate)
                _disposed = true;
            Store.RemoveListener(this);
        }
    }
}

internal sealed class DocumentReference : IDocumentReference
{
    private readonly string _collection;

    public DocumentReference(string collection, string id)
    {
        _collection = collection;
        Id = id;
    }

    public string Id { get; }
    public string Path => $"{_collection}/{Id}";

    public Task UpdateDataAsync(Dictionary<object, object> data)
    {
        try
        {
            // Each key is stored as one top-level field, so a dotted key such as "a.b" becomes a
            // field with that literal name, whereas Firestore's update reads a dotted string key
            // as a path into nested maps.
            Store.Update(_collection, Id, data.ToDictionary(p => Convert.ToString(p.Key), p => Mapper.Normalize(p.Value)));
            return Task.CompletedTask;
        }
        catch (InvalidOperationException ex)
        {
            return Task.FromException(ex);
        }
    }

    public Task DeleteDocumentAsync()
    {
        Store.Delete(_collection, Id);
        return Task.CompletedTask;
    }
}

internal sealed class DocumentSnapshot<T> : IDocumentSnapshot<T>
{
    private readonly Dictionary<string, object> _fields;
    private T _data;
    private bool _mapped;

    public DocumentSnapshot(string collection, string id, Dictionary<string, object> fields)
    {
        _fields = fields;
        Reference = new DocumentReference(collection, id);
    }

    public IDocumentReference Reference { get; }

    public T Data
    {
        get
        {
            if (!_mapped)
            {
                _data = (T)Mapper.FromFields(typeof(T), Reference.Id, _fields);
                _mapped = true;
            }
            return _data;
        }
    }
}

internal sealed class QuerySnapshot<T> : IQuerySnapshot<T>
{
    public QuerySnapshot(List<DocumentSnapshot<T>> documents, List<DocumentChange<T>> changes)
    {
        Documents = documents;
        DocumentChanges = changes;
    }

    public IEnumerable<IDocumentSnapshot<T>> Documents { get; }
    public IEnumerable<DocumentChange<T>> DocumentChanges { get; }
    public bool IsEmpty => !Documents.Any();
}
