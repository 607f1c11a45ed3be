/*
 * Code-behind for a build-time-compiled XAML page derived from SportyPage.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Shared.ViewModels;

namespace Sporty.Shared.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SingleAppSettingsPage : SportyPage
{
	public SingleAppSettingsPage()
	{
		// Builds the controls declared in the XAML; named elements stay null until this runs.
		InitializeComponent();
	}
}
