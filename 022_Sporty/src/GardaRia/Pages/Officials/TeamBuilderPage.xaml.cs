/*
 * Xamarin.Forms page that binds to a TeamBuilderPageViewModel built from a fixture and team, and
 * reloads members then team sheet size through it whenever it appears.
 */
using System;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace GardaRia.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamBuilderPage : ContentPage, Sporty.Shared.Interfaces.IPage
    {
        private readonly TeamBuilderPageViewModel _vm;
        public TeamBuilderPage(Fixture selectedFixture, int teamId, bool isParentPage)
        {
            InitializeComponent();
            // Side comes from the fixture here; the other constructor takes it directly and passes
            // false instead of true as the fourth argument.
            var side = selectedFixture.GetSideForTeamId(teamId);
            _vm = new TeamBuilderPageViewModel(this, selectedFixture.Id, teamId, true, isParentPage, side);
            BindingContext = _vm;
        }

        public TeamBuilderPage(int fixtureId, int teamId, bool isParentPage, TeamSide side)
        {
            InitializeComponent();
            _vm = new TeamBuilderPageViewModel(this, fixtureId, teamId, false, isParentPage, side);
            BindingContext = _vm;
        }


        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Awaiting makes the sheet size load only after members finish loading.
            await _vm.LoadMembers();
            _vm.LoadTeamSheetSize();
        }
    }
}
