/*
 * Gives the nested Entry type an explicit public parameterless constructor that performs no
 * initialization.
 */
using DevExpress.Maui.DataGrid;
using CommunityToolkit.Mvvm.Input;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreFootballGamePage : ContentPage
{
	private sealed partial class FlagCellState
	{
		internal sealed partial class Entry
		{
			public Entry()
			{
			}
		}
	}
}
