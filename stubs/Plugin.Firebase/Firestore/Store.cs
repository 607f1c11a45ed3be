// Stand-in for Firestore's storage: documents kept in memory by collection; every write refreshes the listeners on that collection.
namespace Plugin.Firebase.Firestore;

internal sealed class StoredDocument
{
    public StoredDocument(string id, Dictionary<string, object> fields, long version)
    {
        Id = id;
        Fields = fields;
        Version = version;
    }

    public string Id { get; }
    public Dictionary<string, object> Fields { get; set; }
    public long Version { get; set; }
}

internal interface IStoreListener
{
    string Collection { get; }
    void Refresh();
}

internal static class Store
{
    public static readonly object Gate = new();
    private static readonly Dictionary<string, List<StoredDocument>> Collections = new();
    private static readonly List<IStoreListener> Listeners = new();
    private static long _version;

    public static List<StoredDocument> Snapshot(string collection)
    {
        lock (Gate)
            return Collections.TryGetValue(collection, out var documents)
                ? documents.Select(d => new StoredDocument(d.Id, d.Fields, d.Version)).ToList()
                : new List<StoredDocument>();
    }

    public static string Add(string collection, Dictionary<string, object> fields)
    {
        // Ids here are the first 20 hex characters of a GUID, so only digits and the lowercase
        // letters a to f, whereas Firestore's automatic ids are 20 characters drawn from upper-
        // and lowercase letters and digits.
        var id = Guid.NewGuid().ToString("N")[..20];
        lock (Gate)
            Documents(collection).Add(new StoredDocument(id, fields, ++_version));
        Notify(collection);
        return id;
    }

    // A document written elsewhere (the server, through FirebaseBackend), kept under its own id.
    public static void Put(string collection, string id, Dictionary<string, object> fields)
    {
        lock (Gate)
        {
            var documents = Documents(collection);
            documents.RemoveAll(d => d.Id == id);
            documents.Add(new StoredDocument(id, fields, ++_version));
        }
        Notify(collection);
    }

    public static void Update(string collection, string id, Dictionary<string, object> changes)
    {
        lock (Gate)
        {
            var document = Documents(collection).FirstOrDefault(d => d.Id == id)
                ?? throw new InvalidOperationException($"No document to update: {collection}/{id}");
            var fields = new Dictionary<string, object>(document.Fields);
            foreach (var change in changes)
                fields[change.Key] = change.Value;
            document.Fields = fields;
            document.Version = ++_version;
        }
        Notify(collection);
    }

    public static void Delete(string collection, string id)
    {
        lock (Gate)
            Documents(collection).RemoveAll(d => d.Id == id);
        Notify(collection);
    }

    public static void AddListener(IStoreListener listener)
    {
        lock (Gate)
            Listeners.Add(listener);
    }

    public static void RemoveListener(IStoreListener listener)
    {
        lock (Gate)
            Listeners.Remove(listener);
    }

    private static List<StoredDocument> Documents(string collection)
    {
        if (!Collections.TryGetValue(collection, out var documents))
            Collections[collection] = documents = new List<StoredDocument>();
        return documents;
    }

    private static void Notify(string collection)
    {
        List<IStoreListener> listeners;
        lock (Gate)
            listeners = Listeners.Where(l => l.Collection == collection).ToList();
        foreach (var listener in listeners)
            listener.Refresh();
    }
}
