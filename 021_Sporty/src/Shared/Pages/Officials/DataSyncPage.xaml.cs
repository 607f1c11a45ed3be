/*
 * Runs a data sync for officials when the page appears, then closes the modal and raises
 * SyncCompleted. If no sync is needed it signals and closes at once; otherwise it refreshes the
 * token, loads fixtures, stores teams for a chosen subset and records the sync time. An
 * unauthorized error logs out and returns to the root page, while any other error still closes the
 * modal and raises SyncCompleted with a null sender.
 */
using CommonServiceLocator;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Application.Interfaces;
using GarmeRen.Exceptions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Helpers;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Officials;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DataSyncPage
{
    private readonly OfficialsRepository _officialsRepository;

    private readonly OfficialsService _officialsService;

    private readonly IUserManager _userManager;

    private readonly IDeviceHelpers _deviceHelpers;

    public DataSyncPage()
    {
        InitializeComponent();

        BindingContext = new DataSyncPageModel();

        _officialsRepository = new OfficialsRepository();
        _officialsService = new OfficialsService();

        _userManager = ServiceLocator.Current.GetInstance<IUserManager>();
        _deviceHelpers = ServiceLocator.Current.GetInstance<IDeviceHelpers>();
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        try
        {
            await DoWork();
        }
        catch (ApiUnauthorizedException)
        {
            await _userManager.LogoutAsync();

            await Navigation.PopModalAsync(false);
            await Navigation.PopToRootAsync();
        }
        catch (Exception)
        {
            await Navigation.PopModalAsync(false);
            SyncCompleted?.Invoke(null, new EventArgs());
        }
    }

    private async Task DoWork()
    {
        // On this early path SyncCompleted fires before the modal is popped, with this page as
        // sender.
        if (!_officialsService.RequiresDataSync())
        {
            SyncCompleted?.Invoke(this, new EventArgs());
            await Navigation.PopModalAsync();
            return;
        }

        // sync data
        _deviceHelpers.OnMainThread(() => ProgressLabel.Text = "Syncing data...");

        await TokenHelper.RefreshTokenAsync();

        _deviceHelpers.OnMainThread(() => ProgressLabel.Text = "Syncing Fixtures...");
        // Fixture loading goes through TryAsync with a count of 3.
        await _deviceHelpers.TryAsync(async () => await _officialsService.InitFixtures(), 3);
        var allFixtures = _officialsRepository.GetFixtures();
        // Keeps fixtures starting after now minus eight days, so on the 10th the cutoff is the 2nd
        // and future games are included.
        var fixtures = allFixtures.Where(x => x.GameStart > DateTime.Now.AddDays(-8)).ToArray();

        if (!fixtures.Any())
        {
            // With no recent fixtures, falls back to the first 20 in repository order.
            fixtures = allFixtures.Take(20).ToArray();
        }

        _deviceHelpers.OnMainThread(() => ProgressLabel.Text = "Syncing Teams...");
        await _officialsService.StoreTeamForFixtures(fixtures, (s) => ProgressLabel.Text = s);

        // Reached only if every earlier step succeeded, since an exception skips it.
        _officialsService.UpdateLastDataSync();

        // This call is not awaited, so DoWork returns without waiting for the pop and the event.
        _deviceHelpers.OnMainThreadAsync(async () =>
            {
                await Navigation.PopModalAsync(false);
                SyncCompleted?.Invoke(null, new EventArgs());
            });
    }

    public event EventHandler SyncCompleted;
}
