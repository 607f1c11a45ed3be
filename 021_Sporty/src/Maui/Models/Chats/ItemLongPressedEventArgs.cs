namespace Sporty.Maui.Models;

/// <summary>
/// A long press on a chat message: its id and the vertical position the reactions popup is placed at.
/// </summary>
public class ItemLongPressedEventArgs : EventArgs
{
    public string Id { get; set; }
    public double Y { get; set; }
}
