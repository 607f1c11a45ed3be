/*
 * Builds the score-viewing page and binds its XAML to the injected view model.
 */
using Microsoft.Extensions.Logging;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ViewScorePage : ContentPage
{
	public ViewScorePage(ViewScorePageViewModel vm, ILogger<ViewScorePage> logger)
	{
		InitializeComponent();

		// Set after InitializeComponent, so the bindings the XAML creates resolve against this
		// view model.
		BindingContext = vm;
	}
}
