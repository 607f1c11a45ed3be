/*
 * Page code-behind that blanks an entry holding exactly "0" on focus, so typing replaces it.
 */
using GardaRia.Controls;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreFinalPage : ContentPage
{
	public ScoreFinalPage()
	{
		InitializeComponent();
	}
    
    public void TextEntry_Focused(object sender, FocusEventArgs e)
    {
        // Attach only to BetterEntry controls; other senders make this cast throw.
        BetterEntry entry = (BetterEntry)sender;
        if (entry.Text == "0")
            entry.Text = "";
    }
}
