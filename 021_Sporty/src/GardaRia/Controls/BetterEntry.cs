/*
 * Entry subclass that adds two settings, an iOS-look flag and a BorderStyle value. Both setters
 * return early when the value is unchanged, so PropertyChanged, named after the property, fires
 * only on real changes.
 */
using GarmeRen.Enums;

namespace GardaRia.Controls;

/// <summary>
/// Reference: https://learn.microsoft.com/en-us/dotnet/maui/user-interface/controls/entry?view=net-maui-6.0#customize-entries-on-each-platform
/// </summary>
public class BetterEntry  : Microsoft.Maui.Controls.Entry
{
    private bool _isIosLook;
    private BorderStyle _borderStyle;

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

    public BorderStyle BorderStyle
    {
        get => _borderStyle;
        set
        {
            if (_borderStyle == value) return;
            _borderStyle =  value;
            OnPropertyChanged();
        }
    }

    public BetterEntry()
    {
        Console.WriteLine(Handler);
    }
}
