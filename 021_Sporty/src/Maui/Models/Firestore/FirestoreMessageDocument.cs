using Plugin.Firebase.Firestore;

namespace Sporty.Maui.Models.Firestore;

/// <summary>
/// A chat message as stored in Firestore's messages collection; dates are "o" (round-trip) strings.
/// </summary>
public class FirestoreMessageDocument
{
    [FirestoreProperty("TeamId")]
    public string TeamId { get; set; }

    [FirestoreProperty("UserIds")]
    public List<string> UserIds { get; set; }

    [FirestoreProperty("Message")]
    public string Message { get; set; }

    [FirestoreProperty("Date")]
    public string Date { get; set; }

    [FirestoreProperty("LastUpdatedDate")]
    public string LastUpdatedDate { get; set; }

    [FirestoreProperty("Reactions")]
    public Dictionary<string, List<string>> Reactions { get; set; }
}
