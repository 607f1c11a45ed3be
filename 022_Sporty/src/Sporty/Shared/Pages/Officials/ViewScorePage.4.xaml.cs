/*
 * A content page, also implementing IPage, that loads its XAML layout when constructed.
 */
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Pages.Officials;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ViewScorePage : ContentPage, IPage
    {
		public ViewScorePage()
		{
			// Builds the controls declared in the XAML; they are unset until this runs.
			InitializeComponent();
		}
    }
}
