/*
 * Drives the scoring grid of a rugby game page. The constructor sets the view model as binding
 * context and fills the position lists and labels. Each time the page appears, it reapplies the
 * grid's display settings. Barcode handlers hide the scanner and pass the first decoded value to
 * the game service. Score-type handlers write the chosen point onto the grid's current row and
 * close the popup, while position handlers update the label and send the selected player's new
 * position to the service.
 */
using Sporty.Shared.Models;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreRugbyGamePage : ContentPage
{
	private ScoreRugbyGameViewModel ViewModel { get; set; }
	
    public ScoreRugbyGamePage(ScoreRugbyGameViewModel viewModel)
	{
		InitializeComponent();
		ViewModel = viewModel;
		// XAML bindings resolve against this object, so ViewModel must be assigned before
		// BindingContext is set.
		BindingContext = ViewModel;
		
		// Initialize position lists
		HomePositions = new List<string>
		{
			"Hooker", "Loose Head Prop", "Tight Head Prop", "Right Wing", "Outside Centre", "Inside Centre", "Left Wing",
			"Fullback"
		};
		
		// Both properties refer to one list instance, so a change made through either name shows
		// in both.
		AwayPositions = HomePositions;

        CurrentHomeFormationLabel.Text = "Hooker";
		CurrentAwayFormationLabel.Text = "Hooker";
		CurrentPositionContainer.IsVisible = false;
    }

    protected override void OnAppearing() {
        NavigationPage.SetBackButtonTitle(this, "Back");
        // Manually manage the DataGrid & UI scalings/appearance settings here.

        ViewModel.PageService.ToggleStatusBar(Color.FromHex("520b03"), false);

        // Each grid setting is checked and written only if it differs, so coming back to the page
        // with the settings already in place changes nothing.
        if ((DataGrid.SelectionMode != DevExpress.Maui.CollectionView.SelectionMode.Single)) {
            var node = (DataGrid.SelectionMode = DevExpress.Maui.CollectionView.SelectionMode.Single);
        }

        if (!DataGrid.ShowRowHeader) {
            var node = (DataGrid.ShowRowHeader = true);
        }

        if (DataGrid.RowHeight != 50) {
            var node = (DataGrid.RowHeight = 50);
        }
        if (DataGrid.HeaderHeight != 40) {
            var node = (DataGrid.HeaderHeight = 40);
        }

        if (!DataGrid.ShowRowsFooter) {
            var node = (DataGrid.ShowRowsFooter = true);
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
    }

    // Position lists
    private List<string> HomePositions { get; set; }
    private List<string> AwayPositions { get; set; }

    private async void HomePlayerBarcodeScanned(object sender, ZXing.Net.Maui.BarcodeDetectionEventArgs e)
    {
        // A detection event can carry zero results, and when several are present only the first
        // value is used.
        if (e.Results.Length == 0) return;
        
        var barcode = e.Results[0].Value;
        
        // Hide scanner and process barcode
        HomeScannerContainer.IsVisible = false;
        // Passing true marks the home side, and the away handler passes false.
        await ProcessAndAddPlayerFromBarcode(barcode, true);
    }

    private async void AwayPlayerBarcodeScanned(object sender, ZXing.Net.Maui.BarcodeDetectionEventArgs e)
    {
        if (e.Results.Length == 0) return;
        
        var barcode = e.Results[0].Value;
        
        // Hide scanner and process barcode
        AwayScannerContainer.IsVisible = false;
        await ProcessAndAddPlayerFromBarcode(barcode, false);
    }

    private async Task ProcessAndAddPlayerFromBarcode(string barcode, bool isHomeTeam)
    {
        // The service call runs on a thread-pool thread, and awaiting here resumes the handler
        // only after that call finishes.
        await Task.Run(async () =>
        {
            var result = await ViewModel.GameService.ProcessAddPlayerFromBarcode(barcode, isHomeTeam);
        });
    }

    private void HomeScoreTypeSelected(object sender, SelectionChangedEventArgs e)
    {
        // A change is applied only for a Point selection while the grid's current item is a
        // ScoreRow, and any other case leaves both the row and the popup untouched.
        if (e.CurrentSelection.FirstOrDefault() is Sporty.Shared.Dal.PersistenceModels.Officials.Point point)
        {
            if (DataGrid.CurrentItem is ScoreRow row)
            {
                // The flags are set as opposites, so the row is tied to exactly one side.
                row.Point = point;
                row.IsHome = true;
                row.IsAway = false;
                DataGrid.SelectedItem = row;

                // Close the popup
                HomeScorersPopup.IsOpen = false;
            }
        }
    }

    private void AwayScoreTypeSelected(object sender, SelectionChangedEventArgs e)
    {
        if (e.CurrentSelection.FirstOrDefault() is Sporty.Shared.Dal.PersistenceModels.Officials.Point point)
        {
            if (DataGrid.CurrentItem is ScoreRow row)
            {
                row.Point = point;
                row.IsHome = false;
                row.IsAway = true;
                DataGrid.SelectedItem = row;

                // Close the popup
                AwayScorersPopup.IsOpen = false;
            }
        }
    }

    private async void HomePositionSelected(object sender, DevExpress.Maui.Controls.SelectionChangedEventArgs e)
    {
        // With nothing selected, position is null, which clears the label and is also passed to
        // the service.
        var position = e.CurrentSelection.FirstOrDefault()?.ToString();
        CurrentHomeFormationLabel.Text = position;
        HomeItems.IsVisible = false;
        // If the picker's selected item is not a PlayerSummary, null is sent as the player.
        await ViewModel.GameService.ProcessUpdatePlayerPosition(HomePlayersPicker.SelectedItem as PlayerSummary, position)
            .ConfigureAwait(false);
    }

    private void AwayPositionSelected(object sender, DevExpress.Maui.Controls.SelectionChangedEventArgs e)
    {
        var position = e.CurrentSelection.FirstOrDefault()?.ToString();
        CurrentAwayFormationLabel.Text = position;
        AwayItems.IsVisible = false;
        // Unlike the home handler, this starts the update without awaiting it, so the handler
        // returns before the update completes.
        ViewModel.GameService.ProcessUpdatePlayerPosition(AwayPlayersPicker.SelectedItem as PlayerSummary, position)
            .ConfigureAwait(false);
    }
}
