using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Models;
using Sporty.Shared.Services.Misc;
using Sporty.Shared.Services.Officials.Games;
using Sporty.Shared.Services.Officials.Teams;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewTouchScorePage : ContentPage, IPage
    {
    }
}
