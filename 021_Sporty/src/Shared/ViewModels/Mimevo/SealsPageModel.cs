/*
 * Lists the seals of the current vehicle and opens the seal form page. When the page appears it
 * fetches seals for Vehicle.AssetId, unless offline, and replaces Seals. NewCommand opens
 * SealCreatePageModel with the event and vehicle. SelectedItem also passes the tapped seal, so
 * that page starts in edit mode.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Requests;
using Sporty.Shared.ViewModels.Mimevo.Base;

namespace Sporty.Shared.ViewModels.Mimevo;

public class SealsPageModel : VehicleBasePageModel
{
    #region "Fields"

    private readonly IMimevoApiClient _apiClient;
    private ObservableCollection<Seal> _seals;

    #endregion

    #region "ctor"

    public SealsPageModel(IMimevoApiClient apiClient)
    {
        _apiClient = apiClient;
        CheckConnectionOnAppearing = true;
    }

    #endregion

    #region "Properties"

    /// <summary>
    /// Constant true, so NewCommand can always run.
    /// </summary>
    public bool CanCreateNew => true;

    #endregion

    #region "Commands"

    public ICommand NewCommand =>
        new AsyncRelayCommand(
            async () =>
            {
                var view = PageFactory.ResolvePageForModel<SealCreatePageModel>(vm =>
                {
                    vm.SelectedEvent = SelectedEvent;
                    vm.Vehicle = Vehicle;
                });

                await NavigationService.PushAsync(view, false);
            }, () => CanCreateNew);

    #endregion

    #region "Methods"


    public override void OnAppearing()
    {
        base.OnAppearing();

        ErrorWrapper(async () =>
        {
            // Offline, the fetch is skipped and the previous Seals list stays.
            if (IsOffline) return;
            var response = await _apiClient.Seals(Vehicle.AssetId);
            // Replacing the whole collection raises a single Seals change rather than per-item
            // events.
            Seals = new ObservableCollection<Seal>(response);
        });
    }

    public void SelectedItem(Seal item)
    {
        // A null item, such as a cleared selection, opens nothing.
        if (item == null) return;
        {
            var view = PageFactory.ResolvePageForModel<SealCreatePageModel>(vm =>
            {
                vm.CurrentSeal = item;
                vm.SelectedEvent = SelectedEvent;
                vm.Vehicle = Vehicle;
            });
            NavigationService.PushAsync(view, false);
        }
    }

    #endregion

    #region "Properties"5

    public ObservableCollection<Seal> Seals
    {
        get => _seals;
        set
        {
            if (Equals(_seals, value)) return;
            _seals = value;
            OnPropertyChanged();
        }
    }

    #endregion
}
