// Stand-in for Plugin.Firebase.Firestore's public types: collections, documents, queries, snapshots, changes and mapping attributes.
namespace Plugin.Firebase.Firestore;

public interface IFirebaseFirestore
{
    ICollectionReference GetCollection(string collectionPath);
}

/// <summary>
/// Fewer calls than the plugin's query, which also has array-contains filters, cursors and a
/// limit-to-last call.
/// </summary>
public interface IQuery
{
    IQuery WhereEqualsTo(string field, object value);
    IQuery WhereGreaterThan(string field, object value);
    IQuery WhereLessThan(string field, object value);
    IQuery WhereFieldIn(string field, object[] values);
    IQuery OrderBy(string field, bool descending = false);
    IQuery LimitedTo(int limit);
    Task<IQuerySnapshot<T>> GetDocumentsAsync<T>();
    IDisposable AddSnapshotListener<T>(Action<IQuerySnapshot<T>> onChanged, Action<Exception> onError = null);
}

public interface ICollectionReference : IQuery
{
    string Id { get; }
    IDocumentReference GetDocument(string documentId);
    Task<IDocumentReference> AddDocumentAsync(object data);
}

/// <summary>
/// The plugin's document reference also offers set, get and snapshot-listener calls, which this one
/// lacks.
/// </summary>
public interface IDocumentReference
{
    string Id { get; }
    string Path { get; }
    Task UpdateDataAsync(Dictionary<object, object> data);
    Task DeleteDocumentAsync();
}

public interface IDocumentSnapshot<T>
{
    T Data { get; }
    IDocumentReference Reference { get; }
}

public interface IQuerySnapshot<T>
{
    IEnumerable<IDocumentSnapshot<T>> Documents { get; }
    IEnumerable<DocumentChange<T>> DocumentChanges { get; }
    bool IsEmpty { get; }
}

public enum DocumentChangeType
{
    Added,
    Modified,
    Removed
}

public class DocumentChange<T>
{
    public DocumentChange(IDocumentSnapshot<T> documentSnapshot, DocumentChangeType changeType, int newIndex, int oldIndex)
    {
        DocumentSnapshot = documentSnapshot;
        ChangeType = changeType;
        NewIndex = newIndex;
        OldIndex = oldIndex;
    }

    public IDocumentSnapshot<T> DocumentSnapshot { get; }
    public DocumentChangeType ChangeType { get; }
    public int NewIndex { get; }
    public int OldIndex { get; }
}

[AttributeUsage(AttributeTargets.Property)]
public class FirestorePropertyAttribute : Attribute
{
    public FirestorePropertyAttribute(string propertyName = null)
    {
        PropertyName = propertyName;
    }

    public string PropertyName { get; }
}

[AttributeUsage(AttributeTargets.Property)]
public class FirestoreDocumentIdAttribute : Attribute
{
}
