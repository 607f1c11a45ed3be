/*
 * Shows vehicle search results and handles a tap in one of two ways. If MidEventSignInForLicence
 * is set, it signs the vehicle in against that licence through the sign-in service and stays on
 * the page. Otherwise it opens VehiclePageModel for the vehicle, passing the role captured in the
 * constructor.
 */
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Speedway.Models;
using Sporty.Api.Speedway.Response;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Maui.Services.Speedway;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels.Speedway.Base;
using System.Windows.Input;
using Flurl.Util;
using QuestionType = GarmeRen.SportyForms.Enums.QuestionType;

namespace Sporty.Shared.ViewModels.Speedway;

public class VehicleSearchResultsPageModel : BasePageModel
{
    private readonly IMidEventSignInService _midEventSignInService;

    public VehicleSearchResultsPageModel(IUserManager userManager, IMidEventSignInService midEventSignInService)
    {
        _midEventSignInService = midEventSignInService;
        // The role is read once here, so later changes to the current user are not seen by this
        // page.
        _currentUsersRole = userManager.CurrentUser().SpeedwayRole;
    }

    public ICommand SelectedResultCommand => new AsyncRelayCommand<Api.Speedway.Models.BasicVehicle>(async (vehicle) =>
    {
        // Null taps and taps made while a previous selection is still in progress are ignored.
        if (vehicle == null ||
            IsLoading) return;

        IsLoading = true;

        // A set licence switches the command to sign-in mode, and the sign-in replaces navigation.
        if (MidEventSignInForLicence != null)
        {
            await _midEventSignInService.PerformSignInAsync(MidEventSignInForLicence, vehicle, 2);
            IsLoading = false;
            return;
        }

        var page = PageFactory.ResolvePageForModel<VehiclePageModel>(vm =>
        {
            vm.AssetId = vehicle.AssetId;
            vm.SpeedwayUserRole = this._currentUsersRole;
        });

        await NavigationService.PushAsync(page);

        IsLoading = false;
        // Runs after the push and removes this results page from the stack, so going back from the
        // vehicle page skips the results.
        NavigationService.RemovePageUnderCurrent();
    });


    public BasicVehicle[] Results
    {
        get => _results;
        set
        {
            if (Equals(_results, value)) return;
            _results = value;
            OnPropertyChanged(nameof(Results));
        }
    }

    private readonly GarmeRen.Speedway.Enums.SpeedwayRole _currentUsersRole;
    private BasicVehicle[] _results;
    private LicenceResponse _midEventSignInForLicence;

    public LicenceResponse MidEventSignInForLicence
    {
        get => _midEventSignInForLicence;
        set
        {
            if (Equals(_midEventSignInForLicence, value)) return;
            _midEventSignInForLicence = value;
            OnPropertyChanged(nameof(MidEventSignInForLicence));
        }
    }
}
