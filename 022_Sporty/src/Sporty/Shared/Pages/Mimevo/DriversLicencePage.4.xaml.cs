using Acr.UserDialogs;
using Autofac;
using Plugin.DeviceInfo;
using Plugin.Media;
using Plugin.Permissions.Abstractions;
using Sporty.Api.Mimevo.Dtos;
using Sporty.Api.Mimevo.Models;
using Sporty.Shared.Dialogs;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo;
using Sporty.Shared.ViewModels.Profile;
using System.Xml.Serialization;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Extended;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;
using ZXing.Common;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriversLicencePage : ContentPage
    {
        
    }
}
