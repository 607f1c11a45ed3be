/*
 * Shows the infringement page for an injected view model, which is initialised before it becomes
 * the binding context.
 */
using Sporty.Shared.ViewModels.PriteDex;
using Sporty.Api.PriteDex.Models;
using Sporty.Api.PriteDex.Response;
using Humanizer;

namespace Sporty.Shared.Pages.PriteDex;

public partial class IssueInfringementPage : ContentPage
{
    public IssueInfringementPage(IssueInfringementViewModel viewModel)
    {
        InitializeComponent();
        // Runs before BindingContext is set, so bindings attach only after initialisation has
        // begun.
        viewModel.Initialise();
        BindingContext = viewModel;
    }
}
