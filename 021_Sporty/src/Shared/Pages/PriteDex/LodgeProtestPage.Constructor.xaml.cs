/*
 * Builds the page and loads its compiled XAML layout when constructed.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.PriteDex;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LodgeProtestPage : ContentPage
{
	public LodgeProtestPage()
	{
		// Named XAML elements stay unset until this call returns.
		InitializeComponent();
	}
}
