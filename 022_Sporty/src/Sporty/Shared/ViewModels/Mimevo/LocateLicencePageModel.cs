/*
 * Drives a search screen that finds a vehicle or a driver licence for a chosen event, either from
 * typed text or by scanning a QR code. Typed searches first validate the input and use IsLoading
 * to stop overlapping runs. They then call the vehicle or licence service, push a results list
 * page when several matches come back, or open the single match directly. Scans skip the service
 * call and go straight to the vehicle or licence page, using ids read from the code. Each
 * destination page model is given SelectedEvent and AccessingAs, so the next page works in the
 * same event context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Models.Mimevo;
using Sporty.Shared.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing;
using ZXing.Mobile;
using Command = Xamarin.Forms.Command;
using DeviceOrientation = ZXing.Mobile.DeviceOrientation;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;


namespace Sporty.Shared.ViewModels.Mimevo
{
    public class LocateLicencePageModel : MimevoBasePageModel
    {
        private readonly IMimevoEventsService _eventsService;
        private readonly IMimevoLicenceService _mimevoLicenceService;
        private readonly IMimevoVehicleService _vehicleService;

        public LocateLicencePageModel(IMimevoEventsService eventsService,
            IMimevoLicenceService mimevoLicenceService,
            IMimevoVehicleService vehicleService)
        {
            _eventsService = eventsService;
            _mimevoLicenceService = mimevoLicenceService;
            _vehicleService = vehicleService;

            CheckConnectionOnAppearing = true;
        }

        private string _searchVehicle;

        public string SearchVehicle
        {
            get => _searchVehicle;
            set
            {
                if (string.Equals(_searchVehicle, value, StringComparison.Ordinal)) return;
                _searchVehicle = value;
                OnPropertyChanged();
            }
        }

        private string _searchLicence;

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
        /// Computed on each read from the current user's registration role; true when that role is
        /// Contestant or Announcer.
        /// </summary>
        public bool ShowLicenceSection => CurrentUser.RegistrationRole.HasOneOf(RegistrationRole.Contestant, RegistrationRole.Announcer);

        /// <summary>
        /// Each read builds a new Command, so raising a change for this property hands bindings a
        /// fresh instance. Both panels are cleared first, so the chosen one always ends up shown
        /// and the other hidden. Choosing the same option again keeps it shown rather than hiding
        /// it, and any parameter other than "licence" or "vehicle" hides both.
        /// </summary>
        public ICommand ToggleSearchCommand => new Command<string>(p =>
        {
            ShowLicenceSearch = false;
            ShowVehicleSearch = false;

            switch (p)
            {
                case "licence":
                    ShowLicenceSearch = !ShowLicenceSearch;
                    break;
                case "vehicle":
                    ShowVehicleSearch = !ShowVehicleSearch;
                    break;
            }
        });

        private bool _showLicenceSearch;

        public bool ShowLicenceSearch
        {
            get => _showLicenceSearch;
            set
            {
                if (_showLicenceSearch == value) return;
                _showLicenceSearch = value;
                // Re-announces ToggleSearchCommand so bindings fetch the command again whenever a
                // panel's visibility changes.
                OnPropertyChanged(nameof(ToggleSearchCommand));
                OnPropertyChanged();
            }
        }

        private bool _showVehicleSearch;

        public bool ShowVehicleSearch
        {
            get => _showVehicleSearch;
            set
            {
                if (_showVehicleSearch == value) return;
                _showVehicleSearch = value;
                OnPropertyChanged(nameof(ToggleSearchCommand));
                OnPropertyChanged();
            }
        }

        private MimevoEvent _selectedEvent;

        public MimevoEvent SelectedEvent
        {
            get => _selectedEvent;
            set
            {
                if (Equals(_selectedEvent, value)) return;
                _selectedEvent = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The input checks run before the IsLoading guard, so a bad entry gets its toast even
        /// while another search is in progress.
        /// </summary>
        public ICommand FindVehicleCommand => new Command(() =>
        {
            ErrorWrapper(async () =>
            {
                if (SelectedEvent == null)
                {
                    DialogService.Toast("Please select an Event");
                    return;
                }

                if (SearchVehicle.IsNullOrWhiteSpace())
                {
                    DialogService.Toast("Please enter a vehicle number");
                    return;
                }

                // Five characters is the minimum; for example "AB12" (4 characters) is rejected
                // before any service call.
                if (SearchVehicle.Length < 5)
                {
                    DialogService.Toast("Please enter at least 5 characters");
                    return;
                }

                // IsLoading doubles as a re-entry guard: a second tap while a search is running
                // returns silently.
                if (IsLoading) return;
                IsLoading = true;

                VehicleSearchResponse response;
                // An event whose Id is 0 selects the search that takes no event id; any other Id
                // limits the search to that event.
                if (SelectedEvent.Id == 0)
                {
                    var result = await _vehicleService.SearchVehicleNoEventAsync(SearchVehicle);
                    response = result;
                }
                else
                {
                    var result = await _vehicleService.SearchVehicleWithinEventAsync(SearchVehicle, SelectedEvent.Id);
                    response = result;
                }

                // IsLoading has to be reset on this early exit as well, or the guard above would
                // block every later search.
                if (!response.Any())
                {
                    DialogService.Toast($"We could not find any matches for '{SearchVehicle}'");

                    IsLoading = false;
                    return;
                }

                // Several matches go to a list page that carries the full results; exactly one
                // skips the list and opens that vehicle by its AssetId.
                if (response.Count > 1)
                {
                    var page = PageFactory.ResolvePageForModel<VehicleSearchResultsPageModel>(vm =>
                    {
                        vm.SelectedEvent = SelectedEvent;
                        vm.Results = response.ToArray();
                        vm.AccessingAs = AccessingAs;
                    });

                    await NavigationService.PushAsync(page, false);
                }
                else
                {
                    await GoToVehiclePageAsync(response.First().AssetId, SelectedEvent);
                }

                IsLoading = false;
            });
        });

        public ICommand FindLicenceCommand => new Command(() =>
        {
            ErrorWrapper(async () =>
            {
                // Unlike the vehicle search, a licence search needs a real event, so Id 0 is
                // rejected here as well as null.
                if (SelectedEvent == null || SelectedEvent.Id == 0)
                {
                    DialogService.Toast("No event selected. Please select an event and try again.");
                    return;
                }

                if (SearchLicence.IsNullOrWhiteSpace())
                {
                    DialogService.Toast("Please enter a search term.");
                    return;
                }

                if (IsLoading) return;
                IsLoading = true;

                var response = await _mimevoLicenceService.SearchLicenceWithinEventAsync(SearchLicence, SelectedEvent.Id);

                var results = response;

                // Filter out results that have no OFRs, these can't be used with MIMEVO-Forms
                results = results.Where(x => x.OrganisationFormResponseIds.Any()).ToArray();

                // The count is taken after filtering, so licences found only without form
                // responses also produce the no-match toast.
                if (!results.Any())
                {
                    DialogService.Toast($"We could not find any matches for '{SearchLicence}'");
                    IsLoading = false;
                    return;
                }


                if (results.Length > 1)
                {
                    var page = PageFactory.ResolvePageForModel<DriverSearchResultsPageModel>(vm =>
                    {
                        vm.AccessingAs = AccessingAs;
                        vm.SelectedEvent = SelectedEvent;
                        // The list is shown with the highest Id first.
                        vm.Results = results.OrderByDescending(x => x.Id).ToArray();
                    });

                    await NavigationService.PushAsync(page, false);
                }
                else
                {
                    var item = results.First();
                    // FirstOrDefault cannot fall back to 0 here, because the filter above kept
                    // only licences with at least one form response id; the first one is used.
                    await GoToDriversLicencePageAsync(item.Id, item.OrganisationFormResponseIds.FirstOrDefault(), SelectedEvent);
                }

                IsLoading = false;
            });
        });

        /// <summary>
        /// Shared by the single-match licence search and the licence scan, so both open the licence
        /// page with the same model state.
        /// </summary>
        private async Task GoToDriversLicencePageAsync(int licenceId, int organisationFormResponseId, MimevoEvent @event)
        {
            var page = PageFactory.ResolvePageForModel<DriversLicencePageModel>(vm =>
            {
                vm.CurrentOrganisationFormResponseId = organisationFormResponseId;
                vm.SelectedEvent = @event;
                vm.LicenceId = licenceId;
                vm.AccessingAs = AccessingAs;
            });

            await NavigationService.PushAsync(page, false);
        }

        /// <summary>
        /// Shared by the single-match vehicle search and the vehicle scan; the vehicle id becomes
        /// the page model's AssetId.
        /// </summary>
        private async Task GoToVehiclePageAsync(int vehicleId, MimevoEvent @event)
        {
            var page = PageFactory.ResolvePageForModel<VehiclePageModel>(vm =>
            {
                vm.SelectedEvent = @event;
                vm.AssetId = vehicleId;
                vm.AccessingAs = AccessingAs;
            });

            await NavigationService.PushAsync(page, false);
        }

        /// <summary>
        /// Does nothing without an event; otherwise IsLoading is set around the download, and
        /// errors go through ErrorWrapperAsync.
        /// </summary>
        public ICommand DownloadEventCommand => new AsyncCommand(async () =>
        {
            if (SelectedEvent == null) return;

            IsLoading = true;

            await ErrorWrapperAsync(async () => { await _eventsService.DownloadEvent(SelectedEvent); });

            IsLoading = false;
        });

        public ICommand ScanVehicleCommand => new AsyncCommand(async () =>
        {
            // Camera access is checked first; if it is refused, the command ends without opening
            // the scanner.
            if (!await CameraAccessCheckAsync()) return;

            var scanner = new MobileBarcodeScanner
            {
                TopText = "Scan vehicle",
                CancelButtonText = "Cancel",
            };

            var scanResult = await scanner.Scan(new MobileBarcodeScanningOptions
            {
                PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.QR_CODE },
                CameraResolutionSelector = SelectLowestResolutionMatchingDisplayAspectRatio
            });

            // A cancelled scan or a scan with no text ends the command here.
            if (scanResult?.Text == null) return;

            // The QR payload is split on commas and only its first field is taken as the vehicle
            // id, so "1234,ABC" gives 1234. SelectedEvent is passed as it is, without the event
            // check that the licence scan makes.
            var vehicleId = scanResult.Text.Split(',')[0].ToInt();

            await GoToVehiclePageAsync(vehicleId, SelectedEvent);
        });

        public ICommand ScanLicenceCommand => new AsyncCommand(async () =>
        {
            if (!await CameraAccessCheckAsync()) return;

            // This check runs after the camera access check, so camera access may be requested
            // even when no event is chosen.
            if (SelectedEvent == null || SelectedEvent.Id == 0)
            {
                DialogService.Toast("No event selected. Please select an event and try again.");
                return;
            }

            var scanner = new MobileBarcodeScanner
            {
                TopText = "Scan licence",
                CancelButtonText = "Cancel"
            };

            var scanResult = await scanner.Scan(new MobileBarcodeScanningOptions
            {
                PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.QR_CODE },
                CameraResolutionSelector = SelectLowestResolutionMatchingDisplayAspectRatio
            });


            if (scanResult?.Text == null) return;

            // The licence QR code holds JSON carrying both the licence id and the form response
            // id, so no search is needed.
            var deserializedBarcode = JsonConvert.DeserializeObject<LicenceBarcode>(scanResult.Text);

            await GoToDriversLicencePageAsync(deserializedBarcode.LicenceId, deserializedBarcode.OrganisationFormResponseId, SelectedEvent);
        });

        /// <summary>
        /// Passed to the scanner as its CameraResolutionSelector, so it is given the camera's
        /// available preview resolutions.
        /// </summary>
        public CameraResolution SelectLowestResolutionMatchingDisplayAspectRatio(List<CameraResolution> availableResolutions)
        {
            CameraResolution result = null;
            var aspectTolerance = 0.1;

            // The display ratio is height over width, while each camera ratio below is width over
            // height. For example, a 2400x1080 display gives about 2.22; a 1920x1080 camera gives
            // about 1.78, which is 0.44 off and is skipped under the 0.1 tolerance.
            var targetHeightToWidthRatio = DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Width;
            var targetHeight = DeviceDisplay.MainDisplayInfo.Height;

            var minDiff = double.MaxValue;

            foreach (var r in availableResolutions)
            {
                var resRatio = (double)r.Width / (double)r.Height;

                if (Math.Abs(resRatio - targetHeightToWidthRatio) > aspectTolerance)
                    continue;

                if (Math.Abs(r.Height - targetHeight) < minDiff)
                {
                    minDiff = Math.Abs(r.Height - targetHeight);
                }

                // result ends up as the last resolution that passed the ratio test, or null when
                // none did or the list is empty.
                result = r;
            }

            return result;
        }
    }
}
