/*
 * Builds the football score view and binds it to the injected score view model.
 */
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

[RegisterTransient]
public partial class ViewFootballScorePage
{
    public ViewFootballScorePage(ViewScorePageViewModel model)
    {
        InitializeComponent();
        BindingContext = model;
    }
}
