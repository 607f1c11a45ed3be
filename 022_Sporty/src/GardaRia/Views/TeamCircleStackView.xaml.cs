/*
 * Loads the view from its XAML, then attaches a pan gesture recognizer so every pan update on the
 * view is routed to OnPanUpdated.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GardaRia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamCircleStackView : ContentView
    {
        public TeamCircleStackView()
        {
            InitializeComponent();

            var panGesture = new PanGestureRecognizer();
            panGesture.PanUpdated += OnPanUpdated;
            GestureRecognizers.Add(panGesture);
        }

        void OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
        }
    }
}
