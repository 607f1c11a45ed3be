using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Shared.Helpers;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ViewFootballScorePage : ContentPage
{
    /// <summary>
    /// Set once per instance.
    /// </summary>
    private readonly bool _removeLastPage;

    private bool _hasRemovedPage;

    public ViewFootballScorePage(int fixtureId, bool removeLastPage)
    {
        this.InitializeComponent();
        _removeLastPage = removeLastPage;

        this.BindingContext = new ViewScorePageViewModel(fixtureId);
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        if (_removeLastPage && !_hasRemovedPage)
        {
            _hasRemovedPage = true;
            // Waits one second after appearing before removing the page beneath, so back
            // navigation skips it; this runs on the first appearance only.
            await Task.Delay(1000);
            PageHelper.RemovePageUnderCurrent();
        }
        
    }
}
