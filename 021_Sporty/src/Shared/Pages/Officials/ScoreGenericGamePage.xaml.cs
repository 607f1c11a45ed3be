/*
 * Builds the page from compiled XAML and blanks an entry showing "0" when it gains focus, so a new
 * value can be typed directly.
 */
using Microsoft.Maui.Controls;
using System.Diagnostics.CodeAnalysis;
using GardaRia.Controls;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ScoreGenericGamePage : ContentPage
{
    public ScoreGenericGamePage()
	{
		InitializeComponent();

    }

    public void TextEntry_Focused(object sender, FocusEventArgs e)
    {
        var entry = (BetterEntry)sender;
        // Only the exact text "0" is cleared; values such as "00" stay as they are.
        if (entry.Text == "0")
        {
            entry.Text = "";
        }
    }
}
