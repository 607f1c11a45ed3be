/*
 * Lists damage records for the base class's Vehicle and opens one for follow-up. The caller
 * supplies the list through DamageInspections. It is fetched again from the API only after
 * GoToCommand has opened an item, so returning from that page shows fresh data, and an empty
 * result pops this page.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;

using Sporty.Api.Mimevo.Response;
using GarmeRen.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.ViewModels.Mimevo.Base;

namespace Sporty.Shared.ViewModels.Mimevo;

public class DamageSummaryPageModel : VehicleBasePageModel
{
    private VehicleDamageResponseItem[] damageInspections;
    /// <summary>
    /// False until an item is opened, so the first appearance keeps the list the caller passed in.
    /// </summary>
    private bool _reloadItemsOnAppearing;

    public DamageSummaryPageModel()
    {
        CheckConnectionOnAppearing = true;
    }

    public VehicleDamageResponseItem[] DamageInspections
    {
        get => damageInspections;
        set
        {
            if (Equals(damageInspections, value)) return;
            damageInspections = value;
            OnPropertyChanged(nameof(DamageInspections));
        }
    }

    /// <summary>
    /// Only an inspector working within a real event, not MimevoEvent.NonEvent, may reinspect.
    /// </summary>
    public bool CanReinspect =>
        AccessingAs == MimevoRole.Inspector &&
        SelectedEvent != MimevoEvent.NonEvent;

    public override async void OnAppearing()
    {
        base.OnAppearing();
        try
        {
            await ReloadItemsAsync();
        }
        catch (Exception)
        {
            // Keep the current list when the reload fails.
        }
    }

    private async Task ReloadItemsAsync()
    {
        if(!_reloadItemsOnAppearing) return;
        var response = await MimevoApiClient.VehicleDamageAsync(Vehicle.AssetId);
        this.DamageInspections = response.ToArray();
        if (DamageInspections.Length == 0)
        {
            await NavigationService.PopAsync();
        }
    }
    public ICommand GoToCommand => new AsyncRelayCommand<VehicleDamageResponseItem>(async item =>
    {
        IsLoading = true;
        _reloadItemsOnAppearing = true;
        var page = PageFactory.ResolvePageForModel<VehicleLogIssuePageModel>(pm =>
        {
            // The issue page receives an event that carries only the item's EventId, not the full
            // event.
            pm.SelectedEvent = new MimevoEvent
            {
                Id = item.EventId
            };
            pm.Vehicle = this.Vehicle;
            pm.LastDamageInspection = item;
        });

        await NavigationService.PushAsync(page);
        IsLoading = false;
    });
}
