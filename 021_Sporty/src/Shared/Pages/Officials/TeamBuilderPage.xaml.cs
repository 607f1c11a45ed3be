/*
 * Hosts a team-building screen for one team in a fixture and binds it to a view model. Either
 * constructor builds that view model: the Fixture overload works out the team side itself, while
 * the id overload takes the side from the caller. On each appearance the page awaits the view
 * model's Load, then re-measures both lists.
 */
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.ViewModels.Officials;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class TeamBuilderPage : ContentPage
    {
        private readonly TeamBuilderPageViewModel _vm;
        

        public TeamBuilderPage(
            Fixture selectedFixture,
            int teamId,
            bool isParentPage)
        {
            InitializeComponent();

            // Derived from the fixture, so callers of this overload never pass a side.
            var side = selectedFixture.GetSideForTeamId(teamId);

            // The fourth argument is true only here; the id-only constructor passes false.
            _vm = new(new PageWrapper(this), selectedFixture.Id, teamId, true, isParentPage, side);
            BindingContext = _vm;
        }


        public TeamBuilderPage(
            int fixtureId,
            int teamId,
            bool isParentPage,
            TeamSide side)
        {
            InitializeComponent();

            _vm = new(new PageWrapper(this), fixtureId, teamId, false, isParentPage, side);
            BindingContext = _vm;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Awaited first, so both lists re-measure after the loaded data is in place.
            await _vm.Load();

            // Force refresh of the CollectionViews to ensure correct rendering
            PlayerList.InvalidateMeasure();
            OfficialsList.InvalidateMeasure();
        }
    }
}
