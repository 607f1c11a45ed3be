namespace Sporty.Maui.Models;

/// <summary>
/// A chat message thread as the details page lists it (ChatDetails.Messages, Comments).
/// </summary>
public class ChatMessageThreadModel
{
}
