/*
 * MAUI page code-behind whose constructor only builds the layout declared in XAML.
 */
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;

namespace Sporty.Shared.Pages.PriteDex;

public partial class LocateLicencePage : ContentPage
{
	public LocateLicencePage()
	{
		InitializeComponent();
	}
}
