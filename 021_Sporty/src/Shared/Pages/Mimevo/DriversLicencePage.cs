using CommunityToolkit.Maui.Core;
using DevExpress.Maui.DataGrid;
using Sporty.Api.Mimevo.Enums;
using Sporty.Api.Mimevo.Models;
using Sporty.Application.Constants;
using GarmeRen;
using GarmeRen.Infrastructure;
using GarmeRen.Localisation;
using Sporty.Shared.Converters.Mimevo;
using Sporty.Shared.Providers;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Mimevo;
using Sporty.Shared.Wrappers.Mimevo;
using static Sporty.Shared.ViewModels.Mimevo.DriversLicencePageModel;

namespace Sporty.Shared.Pages.Mimevo;

public partial class DriversLicencePage : ContentPage
{
}
