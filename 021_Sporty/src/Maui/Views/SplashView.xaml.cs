/*
 * Shows a splash view whose main grid gets a fixed dark background.
 */
namespace Sporty.Maui.Views
{
    public partial class SplashView : ContentView
    {
		public SplashView()
		{
			InitializeComponent();
            MainGrid.BackgroundColor = Color.FromArgb("#303030");
        }
    }
}
