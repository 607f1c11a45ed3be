/*
 * Builds a read-only team sheet page: it loads the compiled XAML, sets up the home and away
 * sections from the given sheet, then binds to it.
 */
using Microsoft.Maui.Controls.Xaml;

using Sporty.Shared.Dto;
using Sporty.Shared.Repositories.Officials;
using Sporty.Shared.Services;
using Sporty.Shared.Services.Interfaces;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TeamSheetPageReadOnly : ContentPage
{
	public TeamSheetPageReadOnly(SportyUserDialogs dialogs, ITeamSheetRepository teamSheetRepository, TeamSheetDto teamSheet)
	{
		InitializeComponent();
		ConfigureHomeTeam(teamSheet);
		ConfigureAwayTeam(teamSheet);

		// Assigned last, after both team sections are set up.
		BindingContext = teamSheet;
	}
}
