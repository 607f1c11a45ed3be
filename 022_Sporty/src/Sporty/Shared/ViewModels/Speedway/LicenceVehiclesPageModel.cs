/*
 * Shows the vehicles linked to one licence and lets the user link a vehicle by a typed or scanned
 * VIN, remove one, or open a vehicle's detail page. When the page appears, and after a successful
 * add or remove, the list is fetched again from the Speedway API for Licence.Id and replaced as a
 * whole, so it shows the server's data rather than local edits. Licence must be set before the
 * page appears. The scan command writes the scanned text into SearchVin and then runs the same
 * connect path as a typed entry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Sporty.Api.Speedway.Models;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.ViewModels.Speedway.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using ZXing.Mobile;
using CameraResolution = ZXing.Mobile.CameraResolution;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class LicenceVehiclesPageModel : SpeedwayBasePageModel
    {
        private string _searchVin;
        private ObservableCollection<BasicVehicle> _vehicles = new ObservableCollection<BasicVehicle>();
        private bool _isLinking;
        private LicenceResponse _licence;
        /// <summary>
        /// Not used for any check here; it is only passed on to each vehicle page opened from the
        /// list.
        /// </summary>
        private SpeedwayRole _speedwayUserRole;

        public string SearchVin
        {
            get => _searchVin;
            set
            {
                // The comparison is ordinal, so a change in letter case alone still counts as a
                // change and raises a notification.
                if (string.Equals(_searchVin, value, StringComparison.Ordinal)) return;
                _searchVin = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Because this override is async void, whoever calls OnAppearing does not wait for the
        /// load; the await only makes the load start after the base setup.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();
            await LoadVehicles();
        }

        private async Task LoadVehicles()
        {
            await ErrorWrapperAsync(async () =>
            {
                var response = await SpeedwayApiClient.GetVehiclesForPersonAsync(Licence.Id);
                // Each load builds a new collection, so the Vehicles setter always sees a
                // different reference and notifies the bindings.
                Vehicles = new ObservableCollection<BasicVehicle>(response);
            });
        }

        public bool IsLinking
        {
            get => _isLinking;
            set
            {
                if (_isLinking == value) return;
                _isLinking = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This only shows the linking input; the link itself happens in ConnectVinCommand, which
        /// sets IsLinking back to false after it succeeds.
        /// </summary>
        public ICommand LinkNewVehicleCommand => new Command(() =>
        {
            IsLinking = true;
        });

        public ICommand VehicleSelectedCommand => new AsyncCommand<BasicVehicle>(async vehicle =>
        {
            // The detail page model is set up before the push: AssetId picks the vehicle, and the
            // role passes through unchanged.
            var page = PageFactory.ResolvePageForModel<VehiclePageModel>(vm =>
            {
                vm.AssetId = vehicle.AssetId;
                vm.SpeedwayUserRole = SpeedwayUserRole;
            });

            await NavigationService.PushAsync(page);
        });

        public ICommand RemoveVehicleCommand => new AsyncCommand<BasicVehicle>(async vehicle =>
        {
            await ErrorWrapperAsync(async () =>
            {
                // If the user cancels, the command returns before any loading state is set or any
                // API call is made.
                if (!await DialogService.ConfirmAsync("Remove Vehicle", "Are you sure you want to remove this vehicle?", "OK", "Cancel")) return;

                IsLoading = true;
                await SpeedwayApiClient.RemoveVehicleFromPerson(Licence.Id, vehicle.AssetId);
                // The list is reloaded so the removed vehicle disappears from it.
                await LoadVehicles();
            });
        });

        public ICommand ConnectVinCommand => new AsyncCommand(async () =>
        {
            await ErrorWrapperAsync(async () =>
            {
                // Empty input is rejected before the IsLoading guard, so a blank entry never sets
                // the loading flag.
                if (SearchVin.IsNullOrWhiteSpace())
                {
                    DialogService.Toast("Please enter a vehicle number");
                    return;
                }

                // A second tap while a search is running returns here instead of starting another
                // search.
                if (IsLoading) return;
                IsLoading = true;

                var responses = await SpeedwayApiClient.VehicleVinSearchAsync(SearchVin);

                // no matches, so we can assume there are no results for the search.
                if (responses.Any() == false)
                {
                    DialogService.Toast($"We could not find any matches for '{SearchVin}'");
                    IsLoading = false;
                    return;
                }

                // more than one matches found
                if (responses.Count > 1)
                {
                    // With several matches nothing is linked, and the user has to enter a longer
                    // VIN.
                    await DialogService.AlertAsync("Multiple Matches", "You must enter the vehicle VIN in full, please try again. If the issue persists there may be a duplicate VIN.", "OK");
                    return;
                }

                // Exactly one match is left at this point, and its AssetId is what gets linked to
                // the licence.
                var result = responses.First();

                await SpeedwayApiClient.AddVehicleToPerson(Licence.Id, result.AssetId);
                await LoadVehicles();
                // The linking input is hidden only after both the link and the reload have
                // succeeded.
                IsLinking = false;

                IsLoading = false;
            });
        });

        public ICommand ScanVehicleCommand => new AsyncCommand(async () =>
        {
            var scanner = new MobileBarcodeScanner
            {
                TopText = "Scan vehicle",
                CancelButtonText = "Cancel"
            };

            var result = await scanner.Scan(new MobileBarcodeScanningOptions{ CameraResolutionSelector = SelectLowestResolutionMatchingDisplayAspectRatio });

            // A cancelled scan, or one that read no text, leaves SearchVin unchanged.
            if (result?.Text == null) return;

            SearchVin = result.Text;

            // Execute returns without awaiting the connect command, so this command can finish
            // before the link does.
            ConnectVinCommand.Execute(null);
        });

        /// <summary>
        /// Passed to ZXing as the camera resolution selector; resolutions whose width-to-height
        /// ratio is more than 0.1 away from the screen's height-to-width ratio are skipped, and
        /// null comes back if none pass.
        /// </summary>
        public CameraResolution SelectLowestResolutionMatchingDisplayAspectRatio(List<CameraResolution> availableResolutions)
        {
            CameraResolution result = null;


            //the tolerance in the ratio of width to height., e.g. if the screen is 800x400 and tolerance is 0.1 then any resolutions between 880x400 and
            //720x400 will be considered to match the screens aspect ratio
            var aspectTolerance = 0.1;

            //calculate the aspect ratio of the screen
            var screenAspectRatio = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Height / Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Width;


            var targetHeight = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Height;



            var difference = double.MaxValue;
            foreach (var r in availableResolutions)
            {

                //camera resolutions are usually reported in landscape, so get the ratio with the larger number first
                var cameraAspectRatio = r.Width / (double)r.Height;
                // Example: on a 2400x1080 screen the ratio is about 2.22, so a 1920x1080 camera
                // mode (1.78) is skipped, while a 2400x1080 mode (2.22) passes.
                if (Math.Abs(cameraAspectRatio - screenAspectRatio) > aspectTolerance) continue;


                var diff = Math.Abs(r.Height - targetHeight);




                if (diff < difference)
                {
                    difference = Math.Abs(r.Height - targetHeight);
                }
                result = r;
            }
                

            return result;
        } 

        public ObservableCollection<BasicVehicle> Vehicles
        {
            get => _vehicles;
            set
            {
                if (Equals(_vehicles, value)) return;
                _vehicles = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// LoadVehicles reads Licence.Id, so this has to be set before the page appears.
        /// </summary>
        public LicenceResponse Licence
        {
            get => _licence;
            set
            {
                if (Equals(_licence, value)) return;
                _licence = value;
                OnPropertyChanged();
            }
        }

        public SpeedwayRole SpeedwayUserRole
        {
            get => _speedwayUserRole;
            set
            {
                if (_speedwayUserRole == value) return;
                _speedwayUserRole = value;
                OnPropertyChanged();
            }
        }
    }
}
