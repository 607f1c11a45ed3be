using MapsterMapper;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Api.Shared;
using Sporty.Application.ViewModels.Contracts;
using Sporty.Application.ViewModels.Enums;
using Sporty.Application.ViewModels.PriteDex;
using Sporty.Application.ViewModels.Shared;
using Sporty.Application.ViewModels.Shared.Args;
using Sporty.Maui.Shared.Helpers;
using Sporty.Maui.Shared.Views.Shared;

namespace Sporty.Shared.Pages.PriteDex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReportInjuryPage : ContentPage
    {
    }
}
