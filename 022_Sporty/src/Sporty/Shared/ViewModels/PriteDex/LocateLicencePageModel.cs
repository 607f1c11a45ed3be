using System;
using System.Collections.Generic;
using System.Linq;
using Plugin.Permissions.Abstractions;
using Sporty.Api.PriteDex;
using GarmeRen.Extensions;
using GarmeRen.PriteDex;
using Sporty.Shared.Managers;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing.Mobile;
using static ZXing.Mobile.MobileBarcodeScanningOptions;

namespace Sporty.Shared.ViewModels.PriteDex
{
    /// <summary>
    /// View model that finds a driver's licence either by a text search or by scanning a QR code.
    /// </summary>
    public class LocateLicencePageModel : BasePageModel
    {
        private readonly IPriteDexApiClient _apiClient;

        public int? DriverId
        {
            get => _driverId;
            set
            {
                if (int.Equals(_driverId, value)) return;
                _driverId = value;
                OnPropertyChanged(nameof(DriverId));
            }
        }

        private int? _driverId;

        public string SearchValue
        {
            get => _searchValue;
            set
            {
                if (string.Equals(_searchValue, value, StringComparison.Ordinal)) return;
                _searchValue = value;
                OnPropertyChanged(nameof(SearchValue));
            }
        }

        private string _searchValue;

        public LocateLicencePageModel(IPriteDexApiClient apiClient, IUserManager userManager)
        {
            _apiClient = apiClient;

            // The role is read once, when the view model is built, and then passed on to every
            // licence page this screen opens.
            PriteDexUserRole = userManager.CurrentUser().PriteDexRole;
        }

        private PriteDexRole _priteDexUserRole;

        public PriteDexRole PriteDexUserRole
        {
            get => _priteDexUserRole;
            set
            {
                if (_priteDexUserRole == value) return;
                _priteDexUserRole = value;
                OnPropertyChanged(nameof(PriteDexUserRole));
            }
        }

        public Command FindCommand => new Command(() =>
        {
            ErrorWrapper(async () =>
            {
                // An empty or whitespace search term is rejected before the loading check, so it
                // never sets IsLoading.
                if (SearchValue.IsNullOrWhiteSpace())
                {
                    DialogService.Toast("Please enter a search term", true);
                    return;
                }

                // IsLoading stops a second search from starting while one is still running.
                if (IsLoading) return;
                IsLoading = true;

                var result = await _apiClient.LicenceSearchAsync(SearchValue);

                // When nothing matches, IsLoading is reset here because this branch returns before
                // the reset at the end.
                if (!result.Results.Any())
                {
                    DialogService.Toast($"We could not find any matches for '{SearchValue}'", true);
                    IsLoading = false;
                    return;
                }

                // With several matches, unexpired licences come first, since false sorts before
                // true. Within each group the highest Id comes first.
                if (result.Results.Length > 1)
                {
                    var view = PageFactory.ResolvePageForModel<SearchResultsPageModel>(vm =>
                    {
                        vm.Results = result
                            .Results
                            .OrderBy(x => x.IsExpired)
                            .ThenByDescending(x => x.Id)
                            .ToArray();
                    });

                    await NavigationService.PushAsync(view, false, true);
                }
                else
                {
                    // Exactly one match opens that licence directly, skipping the results list.
                    var view = PageFactory.ResolvePageForModel<DriversLicencePageModel>(vm =>
                    {
                        vm.LicenceId = result.Results.First().Id;
                        vm.PriteDexUserRole = PriteDexUserRole;
                    });
                    await NavigationService.PushAsync(view, false, true);
                }

                IsLoading = false;
            });
        });

        public Command ScanLicenceCommand => new Command(async () =>
        {
            var options = new MobileBarcodeScanningOptions
            {
                PossibleFormats = new[] { ZXing.BarcodeFormat.QR_CODE }.ToList(),
                CameraResolutionSelector = SelectLowestResolutionMatchingDisplayAspectRatio,
            };

            var scanner = new MobileBarcodeScanner
            {
                TopText = "Scan licence",
                CancelButtonText = "Cancel",
            };

            var result = await scanner.Scan(options);

            // A cancelled scan gives a null result or null text, and the command then does
            // nothing.
            if (result?.Text == null) return;

            // The QR text is taken as a number, and that number is used directly as the licence
            // id.
            DriverId = result.Text.ToInt();

            var view = PageFactory.ResolvePageForModel<DriversLicencePageModel>(vm =>
            {
                vm.LicenceId = DriverId.Value;
                vm.PriteDexUserRole = PriteDexUserRole;
            });
            await NavigationService.PushAsync(view, false, true);
        });

        /// <summary>
        /// Picks the camera preview resolution for the scanner. Only sizes whose width/height is
        /// within 0.1 of the display's height/width are considered. If none qualify, the first
        /// listed size is returned, or null when the list is empty.
        /// </summary>
        public CameraResolution SelectLowestResolutionMatchingDisplayAspectRatio(List<CameraResolution> availableResolutions)
        {
            var result = availableResolutions.FirstOrDefault();

            //Allow some margin for selecting preview resolutions that are not exactly the same as the display aspect ratio
            double aspectTolerance = 0.1;
            double displayAspectRatio = DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Width;
            double displayOrientedHeight = DeviceDisplay.MainDisplayInfo.Height;

            double minDiff = double.MaxValue;

            foreach (var r in availableResolutions)
            {
                // Width is divided by height here but the display ratio uses height over width, so
                // this matches a landscape camera size to a portrait screen. For example, a
                // 1920x1080 preview gives 1.78, which matches a 1080x1920 display.
                if (Math.Abs((r.Width / (double)r.Height) - displayAspectRatio) > aspectTolerance) continue;

                //Found a preview size that matches aspect ratio of display
                if (Math.Abs(r.Height - displayOrientedHeight) < minDiff)
                    minDiff = Math.Abs(r.Height - displayOrientedHeight);

                // The last matching size is kept; minDiff does not decide which size is chosen.
                result = r;
            }

            return result;
        }
    }
}
