/*
 * Code-behind for a Xamarin.Forms page whose constructor builds the view tree declared in its XAML
 * markup.
 */
using CarouselView.FormsPlugin.Abstractions;
using FFImageLoading.Svg.Forms;
using ImageCircle.Forms.Plugin.Abstractions;
using Sporty.Api.General;
using Sporty.Api.Mimevo;
using GarmeRen;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using Sporty.Shared.Services.Logging;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WrapMode = Xamarin.Forms.WrapMode;

namespace Sporty.Shared.Pages.Mimevo
{
	public partial class DriversLicencePage : ContentPage
	{
		public DriversLicencePage()
		{
			// Must run before any named XAML element is used, because those fields stay null until
			// it runs.
			InitializeComponent();
		}
	}
}
