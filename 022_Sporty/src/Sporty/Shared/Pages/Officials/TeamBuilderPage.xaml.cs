/*
 * Creates a view model for one team in one fixture, built either from a fixture object or from
 * bare ids, and binds the page to it. Each time the page appears, members are loaded before the
 * team sheet size.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Officials;

using TeamSide = GarmeRen.Officials.TeamSide;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamBuilderPage : ContentPage, IPage
    {
        private readonly TeamBuilderPageViewModel _vm;

        public TeamBuilderPage(Fixture selectedFixture, int teamId, bool isParentPage)
        {
            InitializeComponent();

            // The side is looked up from the fixture by team id, whereas the other constructor
            // takes it from the caller.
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
            // Members are awaited first so they finish loading before the sheet size is read, on
            // every appearance.
            await _vm.LoadMembers();
            _vm.LoadTeamSheetSize();
        }
    }
}
