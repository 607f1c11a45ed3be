/*
 * Shows vehicle search results and opens the chosen vehicle's page, passing on the selected event,
 * the vehicle's AssetId and AccessingAs. After the push the results page is removed from under the
 * new page, so going back from the vehicle skips the results list.
 */
using Sporty.Api.Mimevo.Response;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Windows.Input;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class VehicleSearchResultsPageModel : MimevoBasePageModel
    {
        public VehicleSearchResultsPageModel()
        {
            CheckConnectionOnAppearing = true;
        }
        
        private VehicleSearchResponseVehicle[] _results;

        public VehicleSearchResponseVehicle[] Results
        {
            get => _results;
            set
            {
                if (Equals(_results, value)) return;
                _results = value;
                OnPropertyChanged(nameof(Results));
            }
        }

        public ICommand SelectedResultCommand => new AsyncCommand<VehicleSearchResponseVehicle>(async (m) =>
        {
            // A null item, or a tap while a navigation is already running, is ignored, which stops
            // a double tap from pushing two pages.
            if (m is null || IsLoading)
            {
                return;
            }

            IsLoading = true;
            var page = PageFactory.ResolvePageForModel<VehiclePageModel>(vm =>
            {
                vm.SelectedEvent = SelectedEvent;
                vm.AssetId = m.AssetId;
                vm.AccessingAs = AccessingAs;
            });
            
            await NavigationService.PushAsync(page, false);
            IsLoading = false;
            // This runs after the push, so the page under the current one is this results page.
            NavigationService.RemovePageUnderCurrent();
        });
        
        private MimevoEvent _selectedEvent;

        public MimevoEvent SelectedEvent
        {
            get => _selectedEvent;
            set
            {
                if (Equals(_selectedEvent, value)) return;
                _selectedEvent = value;
                OnPropertyChanged(nameof(SelectedEvent));
            }
        }
    }
}
