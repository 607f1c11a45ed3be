using FFImageLoading;
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using Humanizer;
using Newtonsoft.Json;
using Plugin.DeviceInfo;
using Plugin.LatestVersion;
using Sporty.Api.General;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Models;
using Sporty.Api.Mimevo.Response;
using Sporty.Api.PhotoId;
using GarmeRen;
using Sporty.Shared.ViewModels.Mimevo;
using Xamarin.Auth;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriversLicencePage : ContentPage
    {
    }
}
