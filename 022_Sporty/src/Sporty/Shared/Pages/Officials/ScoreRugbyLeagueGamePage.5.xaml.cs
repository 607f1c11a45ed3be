using Sporty.Shared.Controls;
using Sporty.Shared.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScoreRugbyLeagueGamePage : ContentPage, IPage
    {

    }
}
