/*
 * Page code that applies one navigation-bar style while the page is shown and calls a different
 * style setter when it goes away.
 */
using Sporty.Shared.Utils;

namespace Sporty.Shared.Pages.Mimevo;

public partial class DriverSearchResultsPage : ContentPage
{
    public DriverSearchResultsPage()
    {
        InitializeComponent();
    }
    
    
    protected override void OnAppearing()
    {
        StyleUtil.MimeVoBlueNavStyle(); 
        
        base.OnAppearing();
    }

    protected override void OnDisappearing()
    {
        // This runs when the page is left, so the style set in OnAppearing is swapped for another
        // one.
        StyleUtil.SetCustomNavStyle();
        base.OnDisappearing();
    }
}
