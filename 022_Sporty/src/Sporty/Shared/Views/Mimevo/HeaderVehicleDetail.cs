/*
 * A compiled XAML content view whose text colour starts as white and raises a change notification
 * whenever it is set to a different colour.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HeaderVehicleDetail : ContentView
    {
        private Color _textColour;

        public HeaderVehicleDetail()
        {
            // Set before InitializeComponent, so any colour the XAML assigns replaces the white
            // default.
            TextColour = Color.White;
            InitializeComponent();

        }

        public Color TextColour
        {
            get => _textColour;
            set
            {
                // An unchanged colour returns early, so listeners are not notified needlessly.
                if (_textColour == value)
                    return;

                _textColour = value;
                OnPropertyChanged(nameof(TextColour));
            }
        }
    }
}
