using Microsoft.Maui.Controls;
using Sporty.Api.Officials.Sdk.Models;
using GarmeRen.Models;
using Sporty.Maui.ViewModels.Models.Rugby;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreRugbyGamePage : ContentPage
{
    public RugbyScoreGameModel ViewModel { get; }
}
