/*
 * Shows one member's details for a fixture and passes edits to a view model built from the
 * fixture, member and team ids and the edit flag. The constructor binds the page to that view
 * model, sets the title to the member's name, wires both pickers' selection events and hides grid
 * row 2 when editing is off. A picker selection passes the chosen item's text to the view model.
 * The starting switch is ignored until PageLoaded turns true, 200 ms after the page appears.
 */
using System.Threading.Tasks;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlayerViewPage : ContentPage, Interfaces.IPage
    {
        private readonly PlayerViewViewModel _vm;
        public PlayerViewPage(int fixtureId, int memberId, int teamId, bool canEdit)
        {
            InitializeComponent();
            // On iOS both pickers report a change only when the user finishes picking, so the view
            // model gets one final value instead of one per scroll step.
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Picker.SetUpdateMode(
                PositionPicker.On<Xamarin.Forms.PlatformConfiguration.iOS>(),
                Xamarin.Forms.PlatformConfiguration.iOSSpecific.UpdateMode.WhenFinished);
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Picker.SetUpdateMode(
                RugbyLeaguePositionPicker.On<Xamarin.Forms.PlatformConfiguration.iOS>(),
                Xamarin.Forms.PlatformConfiguration.iOSSpecific.UpdateMode.WhenFinished);

            _vm = new PlayerViewViewModel(fixtureId, memberId, teamId, canEdit);

            BindingContext = _vm;
            
            Title = _vm.Member.Name;
            PositionPicker.SelectedIndexChanged += PositionPicker_SelectedIndexChanged;
            RugbyLeaguePositionPicker.SelectedIndexChanged += RugbyLeaguePositionPickerOnSelectedIndexChanged;

            if (!canEdit)
            {
                // Setting row 2's height to zero hides that row while it stays in the grid.
                LayoutGrid.RowDefinitions[2].Height = 0;
            }
        }

        private void RugbyLeaguePositionPickerOnSelectedIndexChanged(object sender, System.EventArgs e)
        {
            var picker = (sender as Picker);
            // A negative index means nothing is selected, and returning here avoids indexing Items
            // with it.
            if (picker.SelectedIndex < 0) { return; }
            var selected = picker?.Items[picker.SelectedIndex];
            
            _vm.SetRugbyLeaguePosition(selected);
        }

      
        private void PositionPicker_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var picker = (sender as Picker);
            if (picker.SelectedIndex < 0) { return;}
            var selected = picker?.Items[picker.SelectedIndex];

            _vm.SetPositionOrJerseyNumber(selected);

        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Toggles raised during the first 200 ms after the page appears are dropped by
            // IsStarting_OnToggled, because PageLoaded is still false.
            await Task.Delay(200);
            PageLoaded = true;
        }

        private bool _pageLoaded;
        public bool PageLoaded
        {
            get => _pageLoaded;
            set
            {
                // Returning on an equal value means PropertyChanged fires only when the value
                // really changes.
                if (_pageLoaded == value)
                {
                    return;
                }
                _pageLoaded = value;
                OnPropertyChanged();
            }
        }

        private void SetPosition_OnClicked(object sender, System.EventArgs e)
        {
            // Positions load before Focus opens the picker, so the picker shows the list the view
            // model has just built.
            _vm.LoadAvailablePositions();
            PositionPicker.Focus();
        }

        private void IsStarting_OnToggled(object sender, ToggledEventArgs e)
        {
            // Only the starting switch waits for PageLoaded; the front-row and captain switches
            // forward every toggle at once.
            if (!PageLoaded) { return; }
            _vm.UpdateIsStarting(e.Value);
        }

        private void IsFrontRow_OnToggled(object sender, ToggledEventArgs e)
        {
            _vm.UpdateIsFrontRow(e.Value);
        }

        private void IsCaptain_OnToggled(object sender, ToggledEventArgs e)
        {
            _vm.UpdateIsCaptain(e.Value);
        }

        private void RugbyLeaguePositionLabel_OnTapped(object sender, System.EventArgs e)
        {
            RugbyLeaguePositionPicker.Focus();
        }
    }
}
