/*
 * Creates the page from its XAML and binds it to the view model passed in.
 */
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class TeamBuilderPage : ContentPage
{
	public TeamBuilderPage(TeamBuilderPageViewModel viewModel)
	{
		InitializeComponent();
		BindingContext = viewModel;
	}
}
