/*
 * Builds the read-only team sheet page around a supplied view model.
 */
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class TeamSheetPageReadOnly : ContentPage
{
    public TeamSheetPageReadOnly(TeamSheetPageViewModel viewModel)
    {
        // Set before InitializeComponent, so XAML bindings already have their source when created.
        BindingContext = viewModel;

        InitializeComponent();
    }
}
