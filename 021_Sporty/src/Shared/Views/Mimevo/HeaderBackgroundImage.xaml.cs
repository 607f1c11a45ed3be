/*
 * Header view whose Colour is the MimevoSecondary style colour in Yellow mode and MimevoPrimary in
 * every other mode, recomputed whenever ColourMode changes.
 */
using Microsoft.Maui.Graphics;
using Sporty.Shared.Utils;

namespace Sporty.Shared.Views.Mimevo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class HeaderBackgroundImage : ContentView
{
    private MimevoColourMode _colourMode;

    public HeaderBackgroundImage()
    {
        InitializeComponent();
    }

    public MimevoColourMode ColourMode
    {
        get => _colourMode;
        set
        {
            // Assigning the current mode again returns early, so no notifications fire.
            if (_colourMode == value)
                return;

            _colourMode = value;
            // Colour has no backing field, so bindings refresh only through this notification.
            OnPropertyChanged(nameof(Colour));
            OnPropertyChanged(nameof(ColourMode));
        }
    }

    /// <summary>
    /// Any mode other than Yellow, including an undefined enum value, falls back to MimevoPrimary.
    /// </summary>
    public Color Colour => ColourMode == MimevoColourMode.Yellow
        ? StyleUtil.GetColour("MimevoSecondary")
        : StyleUtil.GetColour("MimevoPrimary");
}
