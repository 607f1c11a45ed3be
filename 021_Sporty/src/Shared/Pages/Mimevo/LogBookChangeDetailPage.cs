/*
 * Code-behind for a content page whose XAML markup is compiled at build time.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.Mimevo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LogBookChangeDetailPage : ContentPage
{
	public LogBookChangeDetailPage()
	{
		InitializeComponent();
	}
}
