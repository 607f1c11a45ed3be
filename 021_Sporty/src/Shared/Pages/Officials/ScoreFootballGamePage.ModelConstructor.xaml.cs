/*
 * Builds the football scoring page and binds it to the view model passed in.
 */
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreFootballGamePage
{
    public ScoreFootballGamePage(ScoreFootballGamePageModel viewModel)
    {
        InitializeComponent();

        BindingContext = viewModel;
    }
}
