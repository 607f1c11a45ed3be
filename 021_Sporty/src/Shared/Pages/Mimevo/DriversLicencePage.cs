using CommunityToolkit.Maui.Core;
using DevExpress.Maui.DataGrid;
using Sporty.Api.Mimevo.Models;
using GarmeRen;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo;
using static Sporty.Shared.ViewModels.Mimevo.DriversLicencePageModel;

namespace Sporty.Shared.Pages.Mimevo;

public partial class DriversLicencePage : ContentPage
{
}
