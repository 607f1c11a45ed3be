#nullable disable
using System.Runtime.CompilerServices;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;
using Microsoft.Maui.Layouts;
using Sporty.Application;
using Sporty.Application.Officials;
using Sporty.Application.Officials.Rugby;
using Sporty.Common;
using Sporty.Shared.Services;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
[QueryProperty(nameof(ViewModel), Param.GameDetail)]
public partial class ScoreRugbyGamePage : ContentPage
{
}
