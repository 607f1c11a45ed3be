/*
 * Lists the seals of the current vehicle and opens the seal form in create or edit mode.
 * SelectedEvent and Vehicle are inherited values that are passed to each SealCreatePageModel it
 * resolves. On each appearance the selection is reset and, when online, the seal list is reloaded
 * by the vehicle's asset id inside ErrorWrapper. NewCommand opens the form without a seal. Setting
 * SelectedItem opens the form with that seal, which puts it in update mode.
 */
using System;
using System.Windows.Input;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Constants;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.Repositories.Officials;
using Sporty.Shared.Dal.ViewModels;
using Sporty.Shared.Extensions;
using Sporty.Shared.Pages.Mimevo;
using Sporty.Shared.ViewModels.Mimevo.Base;
using System.Collections.ObjectModel;
using Sporty.Shared.Services.General;
using Sporty.Shared.Services;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;
using Sporty.Api.Mimevo;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class SealsPageModel : VehicleBasePageModel

    {
        #region Implementation

        private readonly IMimevoApiClient _apiClient;

        public SealsPageModel(IMimevoApiClient apiClient)
        {
            _apiClient = apiClient;
            
            CheckConnectionOnAppearing = true;
        }
        #endregion

        #region Bind properties (Controls the data)

        /// <summary>
        /// Constant true, so NewCommand can always execute.
        /// </summary>
        public bool CanCreateNew => true;
        
        #endregion

        #region Bind commands (Controls the UI)

        public ICommand NewCommand => new AsyncCommand(async () =>
        {
            // Get access to the page needed.
            var page = PageFactory.ResolvePageForModel<SealCreatePageModel>(vm =>
            {
                vm.SelectedEvent = SelectedEvent;
                vm.Vehicle = Vehicle;
            });
            
            await NavigationService.PushAsync(page);
        }, () => CanCreateNew);
        
        private Seal _selectedItem;

        public override void OnAppearing()
        {
            base.OnAppearing();
            SelectedItem = null;
            ErrorWrapper(async () =>
            {
                // When offline the fetch is skipped, and Seals keeps whatever collection it
                // already held.
                if (IsOffline)
                {
                    return;
                }
                
                // Seals are requested by the vehicle's asset id, so Vehicle must be set before the
                // page appears.
                var sealsResult = await _apiClient.Seals(Vehicle.AssetId);

                // A new collection instance is assigned on each load, which always differs from
                // the old one and so raises the Seals notification.
                Seals = new ObservableCollection<Seal>(sealsResult);     
            });
        }
        
        public Seal SelectedItem
        {
            get => _selectedItem;
            set
            {
                if (Equals(_selectedItem, value))
                {
                    return;
                }

                _selectedItem = value;
                OnPropertyChanged(nameof(SelectedItem));

                // Selecting a seal opens it for update. The selection is cleared when the page
                // appears again, so tapping the same seal again navigates.
                if (_selectedItem != null)
                {
                    // Get access to the page needed.
                    var page = PageFactory.ResolvePageForModel<SealCreatePageModel>(vm =>
                    {
                        // Setting CurrentSeal is what makes SealCreatePageModel prefill from the
                        // seal and post an update instead of a create.
                        vm.CurrentSeal = _selectedItem;
                        vm.SelectedEvent = SelectedEvent;
                        vm.Vehicle = Vehicle;
                    });
            
                    // The push is started but not awaited, so the setter returns before navigation
                    // completes.
                    NavigationService.PushAsync(page);
                }
            }
        }

        private ObservableCollection<Seal> _seals;

        public ObservableCollection<Seal> Seals
        {
            get => _seals;
            set
            {
                if (Equals(_seals, value))
                {
                    return;
                }

                _seals = value;
                OnPropertyChanged(nameof(Seals));
            }
        }
        #endregion
    }
}
