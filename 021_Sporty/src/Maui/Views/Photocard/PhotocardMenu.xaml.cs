/*
 * A MAUI content view whose layout comes from XAML compiled at build time.
 */
using Microsoft.Maui.Graphics;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Maui.Views.Photocard;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class PhotocardMenu : ContentView
{
	public PhotocardMenu()
	{
		// Builds the XAML-declared elements; named children stay null until this runs.
		InitializeComponent();
	}
}
