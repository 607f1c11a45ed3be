namespace Sporty.Maui.Models;

/// <summary>
/// A tap on a message's reactions: the message id and its reactions keyed by user id.
/// </summary>
public class ReactionsClickedEventArgs : EventArgs
{
    public string MessageId { get; set; }
    public Dictionary<string, List<string>> Reactions { get; set; }
}
