using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Shared.PageModels;
using Sporty.Shared.PageModels.Officials;
using Sporty.Shared.Controls.Officials;
using Sporty.Shared.Models.Officials;
using Sporty.Shared.Services.Api;

namespace Sporty.Shared.Pages.Officials;

[XamlFilePath("Pages\\Officials\\ScoreBasketballGamePage.xaml")]
public partial class ScoreBasketballGamePage : ContentPage
{

    private sealed class AwardChangedHandler
    {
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
