/*
 * Shows vehicle search results for an event and opens the chosen vehicle's page in place of this
 * list, passing on the event, asset id and access mode.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Mimevo.Response;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;

namespace Sporty.Shared.ViewModels.Mimevo;

public class VehicleSearchResultsPageModel : MimevoBasePageModel
{
    public VehicleSearchResultsPageModel()
    {
        // Sets the base class flag that requests a connection check when the page appears.
        CheckConnectionOnAppearing = true;
    }

    public ICommand SelectedResultCommand =>
        new AsyncRelayCommand<VehicleSearchResponseVehicle>(async (m) =>
        {
            // Null selections and taps made while a navigation is in progress are ignored, so a
            // double tap cannot push two vehicle pages.
            if (m == null || IsLoading)
                return;

            IsLoading = true;

            // The vehicle page receives this page's SelectedEvent and AccessingAs along with the
            // picked result's AssetId.
            var page = PageFactory.ResolvePageForModel<VehiclePageModel>(vm =>
            {
                vm.SelectedEvent = SelectedEvent;
                vm.AssetId = m.AssetId;
                vm.AccessingAs = AccessingAs;
            });

            await NavigationService.PushAsync(page, false, true);

            IsLoading = false;

            // Removing the page beneath after the push drops this results list from the stack, so
            // going back from the vehicle page skips it.
            NavigationService.RemovePageUnderCurrent();
        });

    private VehicleSearchResponseVehicle[] _results;

    public VehicleSearchResponseVehicle[] Results
    {
        get => _results;
        set
        {
            // Array Equals compares references, so assigning a new array with the same contents
            // still raises a change notice.
            if (Equals(_results, value))
                return;
            _results = value;
            OnPropertyChanged(nameof(Results));
        }
    }

    private MimevoEvent _selectedEvent;

    public MimevoEvent SelectedEvent
    {
        get => _selectedEvent;
        set
        {
            if (Equals(_selectedEvent, value))
                return;
            _selectedEvent = value;
            OnPropertyChanged(nameof(SelectedEvent));
        }
    }
}
