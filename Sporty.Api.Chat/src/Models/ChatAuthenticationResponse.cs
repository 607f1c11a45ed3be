/*
 * The login reply from LoginAsync: one chat auth token, plus a Firestore token for each team,
 * tagged with the team ID and a notification ID.
 */
namespace Sporty.Api.Chat.Models;

public class ChatAuthenticationResponse
{
    public string SportyChatAuthToken { get; set; }

    public List<ChatFirestoreTokenAndTeamIdAndUserId> FirestoreTokens { get; set; }
}

public class ChatFirestoreTokenAndTeamIdAndUserId
{
    public string FirestoreToken { get; set; }
    public int TeamId { get; set; }
    public Guid TeamNotificationId { get; set; }
}
