using GarmeRen.Domain;
using GarmeRen.Misc;
using Sporty.Shared.Managers;
using Sporty.Shared.Platform.Interfaces;
using Xamarin.Forms;

namespace Sporty.Shared.Views
{
	public partial class AppOfflineBar : ContentView
	{
		public AppOfflineBar()
		{
			// Builds the red offline banner declared in the companion XAML file.
			InitializeComponent();
		}
	}
}
