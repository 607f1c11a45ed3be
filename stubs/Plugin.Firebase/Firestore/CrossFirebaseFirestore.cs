// Stand-in for Plugin.Firebase.Firestore's CrossFirebaseFirestore: one in-memory database per process, shared by every caller.
namespace Plugin.Firebase.Firestore;

public static class CrossFirebaseFirestore
{
    private static readonly InMemoryFirestore Firestore = new();

    public static IFirebaseFirestore Current => Firestore;

    private sealed class InMemoryFirestore : IFirebaseFirestore
    {
        public ICollectionReference GetCollection(string collectionPath) => new Query(collectionPath);
    }
}
