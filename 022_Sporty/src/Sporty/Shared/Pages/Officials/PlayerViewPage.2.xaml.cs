using FFImageLoading.Forms;

using GardaRia.Controls;

using GarmeRen.Dtos.Sports;
using GarmeRen.Enums;
using Sporty.Shared.Interfaces;
using Sporty.Shared.PagesModels.Officials;
using Sporty.Shared.ViewCells.Officials;

using FontAwesome;
using Humanizer;
using Sporty.Shared.Misc;
using Sporty.Shared.Pages.Mimevo;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlayerViewPage : ContentPage, IPage
    {
    }
}
