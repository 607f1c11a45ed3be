/*
 * Nests a handler type, built from an AwardControl, and its State type inside the basketball
 * scoring page.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.Officials;

[XamlFilePath("Pages\\Officials\\ScoreBasketballGamePage.xaml")]
public partial class ScoreBasketballGamePage : ContentPage
{

    private sealed class AwardChangedHandler
    {
        /// <summary>
        /// The AwardControl argument is not stored, so the handler keeps no reference to it.
        /// </summary>
        public AwardChangedHandler(AwardControl awardControl)
        {
        }

        internal sealed class State
        {
            public State()
            {
            }
        }
    }
}
