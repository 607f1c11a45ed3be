/*
 * Page code-behind whose entry focus handler clears a field holding exactly "0", so typing
 * replaces the zero.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScoreGenericGamePage : ContentPage
    {
        public ScoreGenericGamePage()
        {
            InitializeComponent();
        }

        public void TextEntry_Focused(object sender, FocusEventArgs e)
        {
            // The direct cast throws for any sender other than BetterEntry, so wire this handler
            // only to those controls.
            var EntryField = (GardaRia.Controls.BetterEntry)sender;
            if (EntryField.Text == "0")
            {
                EntryField.Text = "";
            }
        }
    }
}
