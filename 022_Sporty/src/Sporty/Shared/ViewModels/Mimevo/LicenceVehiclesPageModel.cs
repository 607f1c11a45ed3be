/*
 * Lists the vehicles linked to a licence holder and lets the user open, unlink or link vehicles.
 * Each appearance reloads the list from the API unless the connection check says to stop, and
 * every add or remove ends by reloading it. Linking takes a typed or scanned VIN, searches for it,
 * and links only when exactly one vehicle matches. Licence must be set before the page appears,
 * because loading, adding and removing all use its Id. The barcode scanner is given a
 * camera-resolution selector that picks a resolution matching the display's shape.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Sporty.Api.Mimevo.Models;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using GarmeRen.Extensions;
using Sporty.Api.Mimevo.Response;
using Sporty.Shared.Extensions;
using System;
using System.Collections.Generic;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing.Mobile;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class LicenceVehiclesPageModel : MimevoBasePageModel
    {
        public override async void OnAppearing()
        {
            base.OnAppearing();
            // Reloads on every appearance, so returning from the vehicle page shows the current
            // list.
            await LoadVehicles();
        }

        /// <summary>
        /// Sets IsLoading and skips the request when offline or on a poor connection. Otherwise it
        /// replaces Vehicles with a new collection, so the binding sees a single property change.
        /// </summary>
        private async Task LoadVehicles()
        {
            IsLoading = true;
            await ErrorWrapperAsync(async () =>
            {
                if (await IsOfflineOrHasPoorConnectionAsync(false))
                {
                    return;
                }

                var response = await MimevoApiClient.VehiclesForPerson(Licence.Id);
                Vehicles = new ObservableCollection<BasicVehicle>(response);
            });
        }


        public string SearchVin
        {
            get => searchVin;
            set
            {
                if (string.Equals(searchVin, value, StringComparison.Ordinal))
                {
                    return;
                }

                searchVin = value;
                OnPropertyChanged();
            }
        }

        public bool IsLinking
        {
            get => isLinking;
            set
            {
                if (isLinking == value)
                {
                    return;
                }

                isLinking = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Only switches the page into linking mode. The actual link happens in ConnectVinCommand,
        /// which clears IsLinking after a successful link.
        /// </summary>
        public ICommand LinkNewVehicleCommand => new Command(() =>
        {
            IsLinking = true;
        });

        /// <summary>
        /// Opens the vehicle page for the tapped vehicle outside any event, passing on the asset id
        /// and this page's AccessingAs.
        /// </summary>
        public ICommand VehicleSelectedCommand => new AsyncCommand<BasicVehicle>(async (vehicle) =>
        {
            var page = PageFactory.ResolvePageForModel<VehiclePageModel>(vm =>
            {
                vm.SelectedEvent = MimevoEvent.NonEvent;
                vm.AssetId = vehicle.AssetId;
                vm.AccessingAs = AccessingAs;
            });
            await NavigationService.PushAsync(page);
        });

        /// <summary>
        /// Confirmation comes first, so cancelling leaves IsLoading untouched. After the removal,
        /// the list is reloaded from the API.
        /// </summary>
        public ICommand RemoveVehicleCommand =>
            new AsyncCommand<BasicVehicle>((vehicle) => ErrorWrapperAsync(async () =>
            {
                if (!await DialogService.ConfirmAsync("Remove Vehicle",
                    "Are you sure you want to remove this vehicle?"))
                {
                    return;
                }

                IsLoading = true;
                await MimevoApiClient.RemoveVehicleFromPerson(Licence.Id, vehicle.AssetId);

                await LoadVehicles();
            }));


        public ICommand ConnectVinCommand => new AsyncCommand(async () =>
        {
            await ErrorWrapperAsync(async () =>
            {
                // Blank or whitespace input is rejected with a toast before any loading state is
                // set.
                if (SearchVin.IsNullOrWhiteSpace())
                {
                    DialogService.Toast("Please enter a vehicle number");
                    return;
                }

                // Ignores the request while a load or earlier search is running, so repeated taps
                // or a scan during a search do not start a second one.
                if (IsLoading)
                {
                    return;
                }
                IsLoading = true;

                var response = await MimevoApiClient.SearchVehicleWithinEventAsync(SearchVin, 0);
                if (!response.Any())
                {
                    DialogService.Toast($"We could not find any matches for '{SearchVin}'");
                    IsLoading = false;
                    return;
                }

                // More than one match means the VIN was partial or duplicated, so nothing is
                // linked.
                if (response.Count > 1)
                {
                    await DialogService.AlertAsync("Multiple Matches",
                        "You must enter the vehicle VIN in full, please try again. If the issue persists there may be a duplicate VIN.");
                    return;
                }

                var vehicle = response.First();

                // With exactly one match, the vehicle is linked, the list is reloaded, and the
                // page leaves linking mode.
                await MimevoApiClient.AddVehicleToPerson(Licence.Id, vehicle.AssetId);

                await LoadVehicles();
                IsLinking = false;
                IsLoading = false;
            });
        });

        public ICommand ScanVehicleCommand => new AsyncCommand(async () =>
        {
            var scanner = new MobileBarcodeScanner()
            {
                TopText = "Scan vehicle",
                CancelButtonText = "Cancel"
            };

            // The resolution selector below is handed to the scanner to choose the camera
            // resolution.
            var result = await scanner.Scan(new MobileBarcodeScanningOptions()
            {
                CameraResolutionSelector = SelectLowestResolutionMatchingDisplayAspectRatio
            });

            // A null result or null text covers a cancelled or empty scan, and nothing is
            // searched.
            if (result?.Text == null)
            {
                return;
            }

            SearchVin = result.Text;
            // Reuses the typed-VIN path: the scanned text becomes SearchVin, and a freshly built
            // ConnectVinCommand is executed without being awaited.
            ConnectVinCommand.Execute(null);
        });

        /// A behavior to help speed up the camera scanning
        public CameraResolution SelectLowestResolutionMatchingDisplayAspectRatio(
            List<CameraResolution> availableResolutions)
        {
            // Among resolutions whose width/height ratio is within 0.1 of the display's
            // height/width, returns the one whose height is closest to the display height. The
            // first one wins on ties, and null is returned if none match. Example: a display 1920
            // high and 1080 wide gives 1.78; 640x480 (1.33) is skipped, 1280x720 is 1200 off and
            // 1920x1080 is 840 off, so 1920x1080 is returned.
            CameraResolution result = null;
            var aspectTolerance = 0.1;
            // Height over width of the main display, compared against each camera resolution's
            // width over height.
            var displayOrientationHeight = DeviceDisplay.MainDisplayInfo.Height /
                                           DeviceDisplay.MainDisplayInfo.Width;
            var displayOrientedHeight = DeviceDisplay.MainDisplayInfo.Height;

            // Starts at MaxValue so the first resolution that matches the aspect ratio is always
            // taken.
            var tolerance = double.MaxValue;

            foreach (var resolution in availableResolutions)
            {
                var resolutionAspectRatio = (double) resolution.Width / (double) resolution.Height;

                // Check if the resulution is the same aspect ratio as the display (with our tolerance)
                if (Math.Abs(resolutionAspectRatio - displayOrientationHeight) > aspectTolerance)
                {
                    continue;
                }

                if (Math.Abs(resolution.Height - displayOrientedHeight) < tolerance)
                {
                    tolerance = Math.Abs(resolution.Height - displayOrientedHeight);
                    result = resolution;
                }
            }

            return result;
        }

        public ObservableCollection<BasicVehicle> Vehicles
        {
            get => vehicles;
            set
            {
                if (Equals(vehicles, value))
                {
                    return;
                }

                vehicles = value;
                OnPropertyChanged();
            }
        }

        public LicenceResponse Licence
        {
            get => licence;
            set
            {
                if (Equals(licence, value))
                {
                    return;
                }

                licence = value;
                OnPropertyChanged();
            }
        }

        public MimevoEvent SelectedEvent
        {
            get => selectedEvent;
            set
            {
                if (Equals(selectedEvent, value))
                {
                    return;
                }

                selectedEvent = value;
                OnPropertyChanged();
            }
        }

        private string searchVin;
        private bool isLinking;
        /// <summary>
        /// Starts empty so the list is bound to a collection before the first load finishes.
        /// </summary>
        private ObservableCollection<BasicVehicle> vehicles = new ObservableCollection<BasicVehicle>();
        private LicenceResponse licence;
        private MimevoEvent selectedEvent;
    }
}
