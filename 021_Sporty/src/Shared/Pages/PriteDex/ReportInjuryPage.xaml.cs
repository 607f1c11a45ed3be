using MapsterMapper;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.PriteDex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReportInjuryPage : ContentPage
    {
    }
}
