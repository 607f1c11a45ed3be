/*
 * Drives a search screen that finds a driver licence by search term or scanned QR code, or a
 * vehicle by VIN fragment, race number or scanned code, and then opens the matching detail page.
 * Each search checks its input, uses IsLoading to stop a second search starting while one runs,
 * calls the Speedway API and then branches on the result count. No results shows a toast, one
 * result goes straight to the licence or vehicle page, and several results open a results list
 * page. The user's Speedway role is read once at construction, decides which sections are shown,
 * and is passed to every detail page opened from here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.Managers;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using ZXing;
using ZXing.Mobile;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class LocateLicencePageModel : BasePageModel
    {
        /// <summary>
        /// Injected client that every search command uses.
        /// </summary>
        private readonly ISpeedwayApiClient _apiClient;
        private string _searchVehicle;
        private string _searchRaceNumber;
        private string _searchLicence;

        public string SearchVehicle
        {
            get => _searchVehicle;
            set
            {
                // Ordinal comparison, so a change in letter case alone still raises a
                // notification.
                if (string.Equals(_searchVehicle, value, StringComparison.Ordinal)) return;
                _searchVehicle = value;
                OnPropertyChanged();
            }
        }

        public string SearchRaceNumber
        {
            get => _searchRaceNumber;
            set
            {
                if (string.Equals(_searchRaceNumber, value, StringComparison.Ordinal)) return;
                _searchRaceNumber = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Same role rule as ShowVehicleSection: only Timading and All may search by race number.
        /// </summary>
        public bool CanSearchRaceNumber
        {
            get
            {
                return SpeedwayUserRole == SpeedwayRole.Timading ||
                       SpeedwayUserRole == SpeedwayRole.All;
            }
        }

        public string SearchLicence
        {
            get => _searchLicence;
            set
            {
                if (string.Equals(_searchLicence, value, StringComparison.Ordinal)) return;
                _searchLicence = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Get-only and set only in the constructor, so a role change for the current user is not
        /// picked up by an existing instance.
        /// </summary>
        public SpeedwayRole SpeedwayUserRole { get; }

        public LocateLicencePageModel(ISpeedwayApiClient apiClient, IUserManager userManager)
        {
            _apiClient = apiClient;

            SpeedwayUserRole = userManager.CurrentUser().SpeedwayRole;
        }

        public ICommand FindVehicleByRaceNumberCommand => new Command(() =>
        {
            ErrorWrapper(async () =>
            {
                // Unlike the VIN search, there is no minimum length here; any non-blank race
                // number is sent.
                if (SearchRaceNumber.IsNullOrWhiteSpace())
                {
                    DialogService.Toast("Please enter a race number");
                    return;
                }

                if (IsLoading) return;
                IsLoading = true;

                var responses = await _apiClient.VehicleRaceNumberSearchAsync(SearchRaceNumber);

                // IsLoading is cleared before the early return so the user can search again.
                if (responses.Any() == false)
                {
                    DialogService.Toast($"We could not find any matches for '{SearchRaceNumber}'");
                    IsLoading = false;
                    return;
                }

                if (responses.Count > 1)
                {
                    // The results page gets every match as an array, and the user picks one there.
                    var page = PageFactory.ResolvePageForModel<VehicleSearchResultsPageModel>(vm =>
                    {
                        vm.Results = responses.ToArray();
                    });

                    await NavigationService.PushAsync(page);
                }
                else
                {
                    // A single match skips the list and opens the vehicle page directly.
                    await GoToVehiclePageAsync(responses.First());
                }
                // The flag is cleared only after the push has been awaited.
                IsLoading = false;
            });
        });

        public ICommand FindVehicleCommand => new Command(() =>
        {
            ErrorWrapper(async () =>
            {
                if (SearchVehicle.IsNullOrWhiteSpace())
                {
                    DialogService.Toast("Please enter a vehicle number");
                    return;
                }

                // Example: "AB12" is rejected here while "AB123" is searched. Like the blank
                // check, this runs before the IsLoading guard, so rejected input never sets the
                // flag.
                if (SearchVehicle.Length < 5)
                {
                    DialogService.Toast("Please enter at least 5 characters");
                    return;
                }

                if (IsLoading) return;
                IsLoading = true;

                // Partial VINs are accepted; several hits are handled below by showing a list.
                var responses = await _apiClient.VehicleVinSearchAsync(SearchVehicle);

                if (responses.Any() == false)
                {
                    DialogService.Toast($"We could not find any matches for '{SearchVehicle}'");
                    IsLoading = false;
                    return;
                }

                if (responses.Count > 1)
                {
                    var page = PageFactory.ResolvePageForModel<VehicleSearchResultsPageModel>(vm =>
                    {
                        vm.Results = responses.ToArray();
                    });

                    await NavigationService.PushAsync(page);
                }
                else
                {
                    await GoToVehiclePageAsync(responses.First());
                }
                IsLoading = false;

            });
        });

        public Command FindLicenceCommand => new Command(() =>
        {
            ErrorWrapper(async () =>
            {
                if (SearchLicence.IsNullOrWhiteSpace())
                {
                    DialogService.Toast("Please enter a search term");
                    return;
                }

                if (IsLoading) return;
                IsLoading = true;

                var licenceSearchResponse = await _apiClient.LicenceSearchAsync(SearchLicence);

                if (licenceSearchResponse.Results.Any() == false)
                {
                    DialogService.Toast($"We could not find any matches for '{SearchLicence}'");
                    IsLoading = false;
                    return;
                }

                // Results is an array here, so its Length gives the count.
                if (licenceSearchResponse.Results.Length > 1)
                {
                    var page = PageFactory.ResolvePageForModel<DriverSearchResultsPageModel>(vm =>
                    {
                        // Non-expired licences sort first because false orders before true, then
                        // the highest Id comes first; for example ids 3 (expired), 5 and 7 are
                        // shown as 7, 5, 3.
                        vm.Results = licenceSearchResponse.Results.OrderBy(x => x.IsExpired).ThenByDescending(x => x.Id).ToArray();
                    });

                    await NavigationService.PushAsync(page);
                }
                else
                {
                    // With exactly one result, only its Id is passed, and the licence page loads
                    // the rest itself.
                    await GoToDriversLicencePageAsync(licenceSearchResponse.Results.First().Id);
                }

                IsLoading = false;
            });
        });

        /// <summary>
        /// Used both by the single-result text search and by the QR scan, so both routes give the
        /// page the same role.
        /// </summary>
        private async Task GoToDriversLicencePageAsync(int licenceId)
        {
            var page = PageFactory.ResolvePageForModel<DriversLicencePageModel>(vm =>
            {
                vm.LicenceId = licenceId;
                vm.SpeedwayUserRole = SpeedwayUserRole;
            });

            await NavigationService.PushAsync(page);
        }

        /// <summary>
        /// Scrutineering or All shows the licence search; Timading or All shows the vehicle search,
        /// so a user with All sees both.
        /// </summary>
        public bool ShowLicenceSection => SpeedwayUserRole == SpeedwayRole.Scrutineering ||
                                          SpeedwayUserRole == SpeedwayRole.All;

        public bool ShowVehicleSection => SpeedwayUserRole == SpeedwayRole.Timading ||
                                          SpeedwayUserRole == SpeedwayRole.All;

        /// <summary>
        /// Sets up the vehicle page the same way as the licence list page does, with AssetId and
        /// the user's role.
        /// </summary>
        private async Task GoToVehiclePageAsync(VehicleSearchResponse.SearchResult result)
        {
            var page = PageFactory.ResolvePageForModel<VehiclePageModel>(vm =>
            {
                vm.AssetId = result.AssetId;
                vm.SpeedwayUserRole = SpeedwayUserRole;
            });

            await NavigationService.PushAsync(page);
        }

        public ICommand ScanVehicleCommand => new AsyncCommand(async () =>
        {
            var scanner = new MobileBarcodeScanner
            {
                TopText = "Scan vehicle",
                CancelButtonText = "Cancel"
            };

            var result = await scanner.Scan(new MobileBarcodeScanningOptions{ CameraResolutionSelector = SelectLowestResolutionMatchingDisplayAspectRatio });

            // A cancelled scan, or one that read no text, leaves the search field unchanged.
            if (result?.Text == null) return;

            // Scanned text goes through FindVehicleCommand, so the blank and five-character checks
            // apply to it too.
            SearchVehicle = result.Text;

            // Execute does not await the search, so this command finishes while the search may
            // still be running.
            FindVehicleCommand.Execute(null);
        });

        public ICommand ScanLicenceCommand => new AsyncCommand(async () =>
        {
            var scanner = new MobileBarcodeScanner
            {
                TopText = "Scan licence",
                CancelButtonText = "Cancel"

            };

            // The licence scan accepts only QR codes, while the vehicle scan does not restrict the
            // format.
            var result = await scanner.Scan(new MobileBarcodeScanningOptions
            {
                PossibleFormats = new List<BarcodeFormat>
                {
                    BarcodeFormat.QR_CODE,
                },
                CameraResolutionSelector = SelectLowestResolutionMatchingDisplayAspectRatio
            });

            if (result?.Text == null) return;

            // The QR payload is taken to be the licence id itself, so no search call is made and
            // the licence page opens directly.
            var id = result.Text.ToInt();

            await GoToDriversLicencePageAsync(id);
        });

        /// <summary>
        /// Duplicate of the vehicle list page's selector: a resolution is kept only if its
        /// width-to-height ratio is within 0.1 of the screen's height-to-width ratio, and null
        /// comes back if none qualifies.
        /// </summary>
        public CameraResolution SelectLowestResolutionMatchingDisplayAspectRatio(System.Collections.Generic.List<CameraResolution> availableResolutions)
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
                // Example: a 1080x2400 portrait screen gives about 2.22, so a 1280x720 mode (1.78)
                // is skipped and a 2400x1080 mode passes.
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
    }
}
