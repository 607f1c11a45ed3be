/*
 * Shows a vehicle's damage inspections that need a fix-it ticket and have no reinspection result
 * yet, and opens the reinspection issue page for a chosen one. The list is reloaded from the API
 * on appearing only after GoToCommand has been used, so coming back from a reinspection refreshes
 * it. When no open items remain, the page pops itself. Vehicle and SpeedwayApiClient are used here
 * but not declared in this file.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using static Sporty.Api.Speedway.Response.VehicleDamageResponse;
using GarmeRen.Speedway;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.ViewModels.Speedway.Base;

namespace Sporty.Shared.ViewModels.Speedway;

public class DamageSummaryPageModel : VehicleBasePageModel
{
    private Item[] _damageInspections;

    public Item[] DamageInspections
    {
        get => _damageInspections;
        set
        {
            if (Equals(_damageInspections, value))
                return;

            _damageInspections = value;
            OnPropertyChanged(nameof(DamageInspections));
        }
    }

    private SpeedwayRole _speedwayUserRole;
    public SpeedwayRole SpeedwayUserRole
    {
        get => _speedwayUserRole;
        set
        {
            if (_speedwayUserRole == value)
                return;

            _speedwayUserRole = value;
            // CanReinspect depends on this role, so bindings to it are refreshed too.
            OnPropertyChanged(nameof(CanReinspect));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Only the scrutineer, the technical official, may open a reinspection (the others are told to present the vehicle to one).
    /// </summary>
    public bool CanReinspect => SpeedwayUserRole == SpeedwayRole.ScrutineerOrInspector;

    /// <summary>
    /// False until GoToCommand runs, so the first appearance keeps whatever DamageInspections
    /// already holds.
    /// </summary>
    private bool _reloadItemsOnAppearing;
    public override async void OnAppearing()
    {
        base.OnAppearing();
        try
        {
            await ReloadItemsAsync();
        }
        catch (System.Exception)
        {
            // Keep the current list when the reload fails.
        }
    }

    private async Task ReloadItemsAsync()
    {
        if (!_reloadItemsOnAppearing)
            return;
        
        var vehicleDamageResponse = await SpeedwayApiClient.VehicleDamageAsync(Vehicle.AssetId);

        // An item stays while FixItTicketRequired is true and ReinspectionCompliant is null. Once
        // a reinspection records true or false, the item drops out.
        DamageInspections = vehicleDamageResponse
            .Where(x => x.FixItTicketRequired && (!x.ReinspectionCompliant.HasValue))
            .ToArray();
        
        // With nothing left to reinspect, the page closes itself.
        if(DamageInspections.Length == 0)
            await NavigationService.PopAsync();
    }
    
    public ICommand GoToCommand => new AsyncRelayCommand<Item>(async item =>
    {
        IsLoading = true;
        try
        {
            // The flag is set before navigating, so the next OnAppearing, on return, triggers the
            // reload.
            _reloadItemsOnAppearing = true;

            // Tracks are fetched here and passed in, along with the vehicle and the tapped
            // inspection, before the page is pushed.
            var tracks = await SpeedwayApiClient.TracksAsync();
            
            var page = PageFactory.ResolvePageForModel<VehicleReinspectIssuePageModel>(
                pm =>
                {
                    pm.Tracks = tracks.Tracks;
                    pm.Vehicle = Vehicle;
                    pm.LastDamageInspection = item;
                }
            );

            await NavigationService.PushAsync(page);
        }
        catch (System.Exception e)
        {
            DialogService.Toast(e.Message, true);
        }
        finally
        {
            IsLoading = false;
        }
    });
}
