/*
 * Code-behind for the fixture reports page. It builds a view model for the given fixture id and
 * binds it to the page, then hands that fixture's sport type to the point-position name converter.
 */
using Microsoft.Maui.Controls.Xaml;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Skip)]
public partial class FixtureReportsPage : ContentPage
{
    public FixtureReportsPage(int fixtureId)
    {
        InitializeComponent();

        var viewModel = new FixtureReportsPageModel(fixtureId);
        
        BindingContext = viewModel;

        // The converter takes the sport type from the fixture the view model has loaded.
        PointPositionNameDisplayConverter.SportType = viewModel.Fixture.SportType;
    }
}
