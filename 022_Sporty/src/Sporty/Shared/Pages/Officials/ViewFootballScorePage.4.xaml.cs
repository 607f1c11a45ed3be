/*
 * Shows one game's football score by loading the page's compiled XAML and binding it to a view
 * model built from that game.
 */
using Sporty.Shared.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewFootballScorePage : ContentPage, Interfaces.IPage
    {
        public ViewFootballScorePage(Models.GameMetadata game)
        {
            InitializeComponent();
            // The view model also receives this page's Navigation object.
            BindingContext = new Sporty.Shared.ViewModels.Officials.FootballScoreViewModel(game, Navigation);
        }
    }
}
