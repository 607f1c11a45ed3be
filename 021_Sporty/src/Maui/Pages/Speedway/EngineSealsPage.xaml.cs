/*
 * Code-behind for a content page with compiled XAML; its constructor only loads the interface
 * defined in the markup.
 */
using CommunityToolkit.Maui.Layouts;
using Microsoft.Maui.Controls.Shapes;
using Sporty.Maui.ViewModels.Speedway;
using Sporty.Shared.Helpers;
using Sporty.Shared.Views;
using Sporty.Shared.Views.Fields;
using Sporty.Shared.Views.Speedway;

namespace Sporty.Maui.Pages.Speedway;


[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class EngineSealsPage : ContentPage
{
	public EngineSealsPage()
	{
		// Named elements from the markup stay null until this generated call returns, so later
		// code needing them must follow it.
		InitializeComponent();
	}
}
