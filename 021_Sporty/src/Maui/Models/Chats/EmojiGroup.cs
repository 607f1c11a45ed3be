namespace Sporty.Maui.Models;

/// <summary>
/// A group of emojis offered on the details page (ChatDetails.EmojiGroups).
/// </summary>
public class EmojiGroup
{
}
