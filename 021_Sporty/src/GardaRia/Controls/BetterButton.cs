namespace GardaRia.Controls;

/// <summary>
/// A button that will remove the padding on android. This is useful when using fontawesome
/// in a button with padding
/// </summary>
public class BetterButton : Button
{
    /// <summary>
    /// Only the value is kept here and change notification is raised. Removing the padding depends
    /// on platform code that reads this property.
    /// </summary>
    private bool _removeButtonPadding;

    public bool RemoveButtonPadding
    {
        get { return _removeButtonPadding; }
        set
        {
            if (_removeButtonPadding == value) return;
            _removeButtonPadding = value;
            this.OnPropertyChanged();
        }
    }
}
