#nullable disable
using System.Runtime.CompilerServices;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;
using Microsoft.Maui.Layouts;
using Sporty.Application;
using Sporty.Shared.Services;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
[QueryProperty(nameof(ViewModel), Param.GameDetail)]
public partial class ScoreRugbyGamePage : ContentPage
{
}
