using Xamarin.Forms;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Models;
using Sporty.Shared.Settings;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamSheetReviewPage : ContentPage, IPage
    {
      
    }
}
