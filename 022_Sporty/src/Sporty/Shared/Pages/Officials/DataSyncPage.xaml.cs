/*
 * Shown modally, it syncs officials data when it appears, then closes itself and raises
 * SyncCompleted. When no sync is required, DoWork does neither; otherwise it refreshes the token,
 * fetches fixtures, stores teams for a chosen subset and records the sync time. An unauthorized
 * API error logs the user out and returns to the root page; any other error closes the modal and
 * still raises SyncCompleted.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Autofac.Core;
using CommonServiceLocator;
using FFImageLoading.Forms;
using GarmeRen.Exceptions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DataSyncPage : ContentPage, IPage
    {
        private readonly OfficialsRepository _officialsRepository;
        private readonly OfficialsService _officialsService;
        private readonly IUserManager _userManager;

        public event EventHandler SyncCompleted;

        public DataSyncPage()
        {
            InitializeComponent();
            BindingContext = new DataSyncPageModel();

            _officialsRepository = new OfficialsRepository();
            _officialsService = new OfficialsService();
            _userManager = ServiceLocator.Current.GetInstance<IUserManager>();
        }

        /// <summary>
        /// Nothing awaits this async void method, so both catch blocks close the modal themselves.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                await DoWork();                
            }
            catch (ApiUnauthorizedException e)
            {
                // Logs out first, then closes the modal without animation and clears the stack
                // back to the root page.
                await _userManager.LogoutAsync();
                await Navigation.PopModalAsync(false);
                await Navigation.PopToRootAsync();
            }
            catch (Exception e)
            {
                await Navigation.PopModalAsync(false);
                SyncCompleted?.Invoke(null, new EventArgs());
            }
        }

        private async Task DoWork()
        {
            if (!_officialsService.RequiresDataSync())
            {
                SyncCompleted?.Invoke(this, new EventArgs());
                await Navigation.PopModalAsync();
                return;
            }
            
            FunctionHelpers.OnMainThread(() => { ProgressLabel.Text = $"Syncing data..."; });

            await TokenHelper.RefreshTokenAsync();

            FunctionHelpers.OnMainThread(() => { ProgressLabel.Text = $"Syncing Fixtures..."; });
            
            await FunctionHelpers.TryAsync(async () =>
            {
                await _officialsService.InitFixtures();
            }, 3);

            var allFixtures = _officialsRepository.GetFixtures();
            // Keeps fixtures that start no earlier than eight days ago. At day 10 noon the cutoff
            // is day 2 noon, so a day 3 fixture stays and a day 1 fixture drops.
            var fixturesToRecord = allFixtures.Where(x => x.GameStart > DateTime.Now.AddDays(-8)).ToArray();
            if (!fixturesToRecord.Any())
            {
                // Falls back to the first 20 fixtures as returned: fewer than 20 gives all of
                // them, and none gives an empty array.
                fixturesToRecord = allFixtures.Take(20).ToArray();
            }
            
            FunctionHelpers.OnMainThread(() => { ProgressLabel.Text = $"Syncing Teams..."; });
            
            await _officialsService.StoreTeamForFixtures(fixturesToRecord, s =>
            {
                ProgressLabel.Text = s;
            }, null, false);

            // Reached only when every earlier step succeeded, since any exception jumps to
            // OnAppearing's handlers.
            _officialsService.UpdateLastDataSync();

            // The returned task is not awaited, so DoWork finishes before the modal closes and the
            // event is raised.
            FunctionHelpers.OnMainThreadAsync(async () =>
            {
                await Navigation.PopModalAsync(false);
                SyncCompleted?.Invoke(null, new EventArgs());
            });
        }
    }
}
