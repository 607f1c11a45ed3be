using Microsoft.Maui.Controls.Xaml;
using Serilog;
using GarmeRen.Enums;

namespace Sporty.Shared.Pages.Speedway;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ReportInjuryPage : ContentPage {

}
