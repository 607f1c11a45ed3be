/*
 * Handles taps and selection changes on the scorer and action rows of the rugby league scoring
 * page, passing the row and the page's view model to NavigationService. Row taps do nothing while
 * GlobalViewModel reports no chat connection. A nested converter chooses a method for the method
 * switcher when the bound value is null on the second sheet tab.
 */
using System.Globalization;
using Sporty.Shared.Models;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ScoreRugbyLeagueGamePage
{
	public ScoreRugbyLeagueGamePage(GameViewModel vm)
	{
		InitializeComponent();

		// The same object becomes both the binding source and ViewModel, so bindings and the
		// handlers below work on one instance.
		BindingContext = ViewModel = vm;
	}

    public GameViewModel ViewModel { get; set; }

	#region All sports Game Event handling

	#region Action (Timeout / Penalty) Popup

	private void RowTapGestureRecognizer_Tapped(object sender, TappedEventArgs e)
	{
        if (GlobalViewModel.IsConnectedToChat == false) return;

        ScorerRow itemRow = (ScorerRow)((BindableObject)sender).BindingContext;
        if (ViewModel.MethodPageSwitcher.CurrentMethod.Code == "SELECT")
        {
            NavigationService.TapRow(itemRow, ViewModel);
        }
        else
        {
            // Outside SELECT mode, a row with no player is given ids of 0 and number "0" before
            // TapRow, so it never receives a null player id here.
            if (itemRow.TeamUniquePlayerId == null)
            {
                itemRow.TeamUniquePlayerId = 0;
                itemRow.UniquePlayerId = 0;
                itemRow.Number = "0";
            }
            NavigationService.TapRow(itemRow, ViewModel);
        }
	}


	private void Scorers_SelectedRowChanged(object sender, DevExpress.Maui.CollectionView.CurrentItemChangedEventArgs e)
	{
        // The selection is cleared when editing is not allowed, but the method still goes on and
        // reads e.CurrentItem.
        if (ViewModel.CanEdit == false) Scorers.SelectedItem = null;

        if (e.CurrentItem == null) return;

        ScorerRow item = (ScorerRow)e.CurrentItem;
        // Selecting a row only navigates in ACTION mode while PenaltyBreakPoint is set; otherwise
        // the selection just changes.
        if (ViewModel.MethodPageSwitcher.CurrentMethod.Code == "ACTION" && ViewModel.PenaltyBreakPoint == true)
        {
            NavigationService.TapRow(item, ViewModel);
        }
    }

    #endregion

    #endregion

    #region Action (Timeout / Penalty) Popup

    private void RowTapGestureRecognizerAction_Tapped(object sender, TappedEventArgs e)
	{
        if (GlobalViewModel.IsConnectedToChat == false) return;

        GameActionRow itemRow = (GameActionRow)((BindableObject)sender).BindingContext;
        NavigationService.ActionRowTapped(itemRow, ViewModel);
    }

    #endregion
}

public class ScoreRugbyLeagueGamePage_SelectCurrentItemOnHoldConverter
{
    public class SelectCurrentItemOnHoldConverter : BindableObject, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // If BindingContext is not a GameVMRugbyLeague, gameVM is null, the null-conditional
            // comparison below is false, and value is passed through.
            var gameVM = (BindingContext as GameVMRugbyLeague);

            if (value == null && gameVM?.MethodSheetTabSelectedIndex == 1)
            {
                if (gameVM == null) return null;

                // SELECT maps to the first method, ACTION to PENALTY, PENALTY to ACTION, and any
                // other code to the first method; a missing code yields null.
                if (gameVM.MethodPageSwitcher.CurrentMethod.Code == "SELECT")
                {
                    return gameVM.MethodPageSwitcher.Methods.FirstOrDefault();
                }
                else if (gameVM.MethodPageSwitcher.CurrentMethod.Code == "ACTION")
                {
                    return gameVM.MethodPageSwitcher.Methods.FirstOrDefault(x => x.Code == "PENALTY");
                }
                else if (gameVM.MethodPageSwitcher.CurrentMethod.Code == "PENALTY")
                {
                    return gameVM.MethodPageSwitcher.Methods.FirstOrDefault(x => x.Code == "ACTION");
                }

                return gameVM.MethodPageSwitcher.Methods.FirstOrDefault();
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// The value is returned unchanged, so nothing is converted back to the source.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            value;
    }
}
