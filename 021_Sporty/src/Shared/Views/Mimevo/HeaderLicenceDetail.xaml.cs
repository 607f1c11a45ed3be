/*
 * Header view that maps ColourMode to a style colour: Blue gives MimevoPrimary, Yellow gives
 * MimevoSecondary, and any other value gives Transparent. Changing the mode raises change
 * notifications for both properties, so bound views re-read Colour.
 */
using Microsoft.Maui.Graphics;
using Sporty.Shared.Utils;

namespace Sporty.Shared.Views.Mimevo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class HeaderLicenceDetail : ContentView
{
    private MimevoColourMode _colourMode;

    public HeaderLicenceDetail()
    {
        InitializeComponent();
    }

    public MimevoColourMode ColourMode
    {
        get => _colourMode;
        set
        {
            // An unchanged mode returns before either notification.
            if (_colourMode == value)
                return;

            _colourMode = value;
            // Colour is computed on each read, so this notification is what refreshes its
            // bindings.
            OnPropertyChanged(nameof(Colour));
            OnPropertyChanged(nameof(ColourMode));
        }
    }

    /// <summary>
    /// Values other than Blue and Yellow give Transparent here, unlike HeaderBackgroundImage, which
    /// falls back to MimevoPrimary.
    /// </summary>
    public Color Colour => ColourMode switch
    {
        MimevoColourMode.Blue => StyleUtil.GetColour("MimevoPrimary"),
        MimevoColourMode.Yellow => StyleUtil.GetColour("MimevoSecondary"),
        _ => Colors.Transparent
    };
}
