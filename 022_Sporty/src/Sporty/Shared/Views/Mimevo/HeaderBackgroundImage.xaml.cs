/*
 * Exposes a Colour derived from ColourMode: Yellow maps to the secondary style colour and any
 * other mode to the primary one. Changing the mode raises notifications for both properties.
 */
using Sporty.Shared.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HeaderBackgroundImage : ContentView
    {
        MimevoColourMode _colourMode;

        public HeaderBackgroundImage()
        {
            InitializeComponent();
        }

        public MimevoColourMode ColourMode
        {
            get { return _colourMode; }
            set
            {
                if (_colourMode == value)
                    return;
                _colourMode = value;
                // Colour has no setter, so it must be announced here, or bindings to it keep
                // showing the old colour.
                OnPropertyChanged(nameof(Colour));
                OnPropertyChanged(nameof(ColourMode));
            }
        }

        public Color Colour => ColourMode == MimevoColourMode.Yellow
                    ? StyleUtil.GetColour("MimevoSecondary")
                    : StyleUtil.GetColour("MimevoPrimary");
    }
}
