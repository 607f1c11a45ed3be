/*
 * Code-behind for a MAUI page whose content comes from XAML.
 */
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages.PriteDex;

public partial class OutstandingIssuesPage : ContentPage
{	
	public OutstandingIssuesPage()
	{
		// Builds the XAML-declared controls.
		InitializeComponent();
	}
}
