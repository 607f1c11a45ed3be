using Sporty.Shared.Interfaces;
using Sporty.Shared.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewFootballScorePage : ContentPage, IPage
    {
    }
}
