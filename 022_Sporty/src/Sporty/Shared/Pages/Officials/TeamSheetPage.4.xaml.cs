using CarouselView.FormsPlugin.Abstractions;
using FFImageLoading.Forms;
using Sporty.Shared.Dto;
using Sporty.Shared.Extensions;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Models;
using Sporty.Shared.Pages.Contact;
using Sporty.Shared.ViewModels.Officials;
using Sporty.Shared.ViewModels.Tck;
using Sporty.Shared.ViewModels.Team;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamSheetPage : ContentPage, IPage
    {
    }
}
