/*
 * Defines the Xamarin.Forms application object. Its XAML is compiled at build time, and the
 * constructor loads that markup through InitializeComponent.
 */
using System.Runtime.CompilerServices;
using GarmeRen.Navigation;
using Sporty.Shared.Models;
using Sporty.Shared.Providers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class App : Xamarin.Forms.Application
	{
		public App()
		{
			InitializeComponent();
		}
	}
}
