/*
 * MAUI page code-behind whose XAML skips compilation and is parsed at runtime instead.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.Speedway;

[XamlCompilation(XamlCompilationOptions.Skip)]
public partial class SignOffMentorPage : ContentPage
{
    public SignOffMentorPage()
	{
		InitializeComponent();
	}
}
