/*
 * Builds the hockey scoring page around a caller-supplied view model.
 */
using Sporty.Shared.ViewModels.officialsScoreHockey;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreHockeyGamePage : ContentPage
{
    public ScoreHockeyGamePage(ScoreHockeyGameViewModel viewModel)
    {
        InitializeComponent();
        // XAML bindings resolve against this view model.
        BindingContext = viewModel;
    }
}
