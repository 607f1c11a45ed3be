using DevExpress.Maui.Controls;
using Sporty.Api.PriteDex.Models;
using GarmeRen.PriteDex;

namespace Sporty.Shared.Pages.PriteDex;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class IssueInfringementPage : ContentPage
{
}
