/*
 * Runs a one-off data sync when the page appears, showing each stage in ProgressLabel. If the
 * officials service reports no sync is needed, it raises SyncCompleted and closes the modal
 * straight away. Otherwise it refreshes the token, loads fixtures, picks a subset of them, stores
 * the teams for that subset, calls UpdateLastDataSync, closes the modal and then raises
 * SyncCompleted.
 */
using System;
using System.Linq;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DataSync : ContentPage, IPage
    {
        #region PrivateFields

        private readonly OfficialsRepository _officialsRepository;
        private readonly OfficialsService _officialsService;

        #endregion PrivateFields

        #region Events

        public event EventHandler SyncCompleted;

        #endregion Events

        #region Constructor

        public DataSync()
        {
            InitializeComponent();
            BindingContext = new DataSyncViewModel();
            _officialsRepository = new OfficialsRepository();
            _officialsService = new OfficialsService();
        }

        #endregion Constructor

        #region Life Cycle

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // DoWork is async void, so OnAppearing returns before the sync ends, and each
            // appearance starts DoWork again.
            DoWork();
        }

        #endregion Life Cycle

        #region Async Methods
        private async void DoWork()
        {
            if (!_officialsService.RequiresDataSync())
            {
                SyncCompleted?.Invoke(this, EventArgs.Empty);
                await Navigation.PopModalAsync();
                return;
            }

            ProgressLabel.Text = "Syncing data...";
            await TokenHelper.RefreshTokenAsync();

            ProgressLabel.Text = "Syncing Fixtures...";
            await FunctionHelpers.TryAsync(async () => { await _officialsService.InitFixtures(); }, 3);

            var fixtures = _officialsRepository.GetFixtures();
            // Keeps fixtures starting after now minus eight days; if today is day 10, a game on
            // day 3 passes and one on day 1 does not.
            var filteredFixture = fixtures.Where(x => x.GameStart > DateTime.Now.AddDays(-8));

            if (!filteredFixture.Any())
            {
                // When nothing qualifies, it falls back to the first 20 fixtures in repository
                // order, so an empty repository still gives an empty set.
                filteredFixture = fixtures.Take(20);
            }

            ProgressLabel.Text = "Syncing Teams...";
            // The callback lets the service replace the label text with its own progress messages.
            await _officialsService.StoreTeamForFixtures(filteredFixture, (s) => ProgressLabel.Text = s, null);

            _officialsService.UpdateLastDataSync();
            await Navigation.PopModalAsync(false);

            // This path closes the modal before raising the event and passes null as sender, while
            // the early path raises it first and passes this.
            SyncCompleted?.Invoke(null, EventArgs.Empty);
        }

        #endregion Async Methods
    }
}
