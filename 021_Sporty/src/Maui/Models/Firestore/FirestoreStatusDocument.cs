using Plugin.Firebase.Firestore;

namespace Sporty.Maui.Models.Firestore;

/// <summary>
/// A member's read status in Firestore's statuses collection; the read date is an "o" string in the field "LastRead".
/// </summary>
public class FirestoreStatusDocument
{
    [FirestoreProperty("TeamId")]
    public string TeamId { get; set; }

    [FirestoreProperty("UserId")]
    public string UserId { get; set; }

    [FirestoreProperty("LastRead")]
    public string LastReadDateUtc { get; set; }
}
