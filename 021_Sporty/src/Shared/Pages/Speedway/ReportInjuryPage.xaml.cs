using Microsoft.Maui.Controls.Xaml;
using Serilog;
using Sporty.Api.Speedway.Dtos.Compliance;
using Sporty.Api.Speedway.Services.Compliance;
using Sporty.Application.Auth;
using GarmeRen.Dtos.Response.General;
using GarmeRen.Entities.General;
using GarmeRen.Entities.UserValueTypes;
using GarmeRen.Enums;
using Sporty.Shared.Base;

namespace Sporty.Shared.Pages.Speedway;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ReportInjuryPage : ContentPage {

}
