using Microsoft.Maui.Controls;
using Sporty.Api.Officials.Sdk.Models;
using GarmeRen.Models;
using Sporty.Maui.ViewModels.Models.Rugby;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreRugbyGamePage : ContentPage
{
    public RugbyScoreGameModel ViewModel { get; }

    public ScoreRugbyGamePage(RugbyScoreGameModel viewModel)
    {
        ViewModel = viewModel;
        // InitializeComponent loads the XAML layout; setting BindingContext afterwards makes the
        // bindings resolve against the view model.
        InitializeComponent();
        BindingContext = viewModel;
    }
}
