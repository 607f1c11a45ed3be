/*
 * Subscribes to the view model's RefreshRequested while the page is shown and unsubscribes when it
 * is hidden, forcing the ScrollView to remeasure on each request.
 */
namespace Sporty.Shared.Pages.Speedway;

public partial class OutstandingIssuesPage : ContentPage
{
	/// <summary>
	/// Casts BindingContext on every access, so binding another type throws InvalidCastException.
	/// </summary>
	private Sporty.Shared.ViewModels.Speedway.OutstandingIssuesPageModel Vm => (Sporty.Shared.ViewModels.Speedway.OutstandingIssuesPageModel)base.BindingContext;
	
	public OutstandingIssuesPage()
	{
		InitializeComponent();
	}


    protected override void OnAppearing()
    {
        base.OnAppearing();
        Vm.RefreshRequested += OnRefreshRequested;
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Pairs with the subscription in OnAppearing so that repeated appearances never stack
        // handlers.
        Vm.RefreshRequested -= OnRefreshRequested;
    }

    private void OnRefreshRequested(object? sender, EventArgs e)
    {
        // Force the ScrollView to remeasure
        ((IView)ScrollView).InvalidateMeasure();
    }
}
