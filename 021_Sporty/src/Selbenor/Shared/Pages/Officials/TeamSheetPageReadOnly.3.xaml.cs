using Microsoft.Maui.Controls.Xaml;

using Selbenor.Shared.Dto;
using Selbenor.Shared.Repositories.Officials;
using Selbenor.Shared.Services;
using Selbenor.Shared.Services.Interfaces;

namespace Selbenor.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TeamSheetPageReadOnly : ContentPage
{
	public TeamSheetPageReadOnly(SelbenorUserDialogs dialogs, ITeamSheetRepository teamSheetRepository, TeamSheetDto teamSheet)
	{
		// InitializeComponent creates the XAML-named elements, so it must run before the team
		// configuration calls.
		InitializeComponent();
		ConfigureHomeTeam(teamSheet);
		ConfigureAwayTeam(teamSheet);

		// Bindings in the page's XAML resolve against this team sheet.
		BindingContext = teamSheet;
	}
}
