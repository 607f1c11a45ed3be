/*
 * Signs a licence holder's vehicle into a speedway race meeting partway through an event. It
 * fetches the vehicle's details and, only if scrutineering has passed, adds the licence and
 * vehicle to scrutineering. It then pops the navigation stack popsRequired times and pushes a
 * sign-in page restricted to that vehicle. A vehicle that has not passed gets an alert and a
 * single pop. HTTP errors show the server's response text, other errors show a generic alert, and
 * neither kind of error pops a page.
 */
using Microsoft.Extensions.Logging;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Models;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using Sporty.Shared.Factories;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Speedway;

namespace Sporty.Maui.Services.Speedway;

public class MidEventSignInService : IMidEventSignInService
{
    private readonly ISpeedwayApiClient _speedwayApiClient;
    private readonly IDialogService _dialogService;
    private readonly IPageFactory _pageFactory;
    private readonly INavigationService _navigationService;
    private readonly ILogger<MidEventSignInService> _logger;

    public MidEventSignInService(ISpeedwayApiClient speedwayApiClient,
        IDialogService dialogService,
        IPageFactory pageFactory,
        INavigationService navigationService,
        ILogger<MidEventSignInService> logger)
    {
        _speedwayApiClient = speedwayApiClient;
        _dialogService = dialogService;
        _pageFactory = pageFactory;
        _navigationService = navigationService;
        _logger = logger;
    }

    /// <summary>
    /// popsRequired is the number of pages removed before the push. For example, 0 pushes on top of
    /// the current page and 2 removes two pages first.
    /// </summary>
    public async Task PerformSignInAsync(LicenceResponse licence, BasicVehicle vehicle, int popsRequired = 1)
    {
        VehicleResponse details;

        try
        {
            details = await _speedwayApiClient.GetVehicleDetail(vehicle.AssetId);

            if (details.ScrutineeringPassed)
            {
                // Add to scrutineering
                await _speedwayApiClient.AddToScrutineering(licence.Id, vehicle.AssetId);

                // The page model is set up before the page is pushed, so the page opens already
                // limited to this vehicle and licence.
                var page = _pageFactory.ResolvePageForModel<SignInRaceMeetPageModel>(pm =>
                {
                    pm.RestrictToVehicle = details;
                    pm.Licence = licence;
                });

                // pop back to our origin page
                for (var i = 0; i < popsRequired; i++)
                {
                    await _navigationService.PopAsync();
                }

                await _navigationService.PushAsync(page, false);
            }
            else
            {
                await _dialogService.AlertAsync(null, "This vehicle has not been signed in today", "OK");
                await _navigationService.PopAsync();
            }
        }
        catch (Flurl.Http.FlurlHttpException ex)
        {
            _logger.LogError(ex, ex.Message);
            // The response body becomes the alert text with its quotes stripped, so a body of
            // "Licence expired" is shown as Licence expired.
            var errorMessage = (await ex.GetResponseStringAsync()).RemoveStringQuotes();
            await _dialogService.AlertAsync(null, errorMessage, "OK");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, ex.Message);
            await _dialogService.AlertAsync(null, "Error checking vehicle scrutineering", "OK");
        }
    }
}
