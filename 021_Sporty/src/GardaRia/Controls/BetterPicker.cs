/*
 * Picker subclass with an iOS-look flag and a MaxLines count, each raising PropertyChanged only
 * when its value actually changes.
 */
namespace GardaRia.Controls;

/// <summary>
/// Reference: https://learn.microsoft.com/en-us/dotnet/maui/user-interface/controls/picker?view=net-maui-6.0#styling-selected-text
/// </summary>
public class BetterPicker : Picker
{
    public bool IsIosLook
    {
        get { return _isIosLook; }
        set
        {
            if (_isIosLook == value) return;
            _isIosLook = value;
            OnPropertyChanged();
        }
    }

    public int MaxLines
    {
        get { return _maxLines; }
        set
        {
            if (_maxLines == value) return;
            _maxLines = value;
            OnPropertyChanged();
        }
    }
    bool _isIosLook;
    /// <summary>
    /// MaxLines starts at 1 rather than the int default of 0.
    /// </summary>
    int _maxLines = 1;
}
