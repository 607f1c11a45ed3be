using DLToolkit.Forms.Controls;
using Sporty.Api.Mimevo.Contracts;
using Sporty.Api.Speedway.Data.Entities;
using Sporty.Shared.Extensions;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Services;
using Sporty.Shared.Services.General;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamSheetReviewPage : ContentPage, IPage
    {
    }
}
