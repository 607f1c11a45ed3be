/*
 * Lets a user find a driver licence, either by typing search text or by scanning a barcode, and
 * then opens the matching licence page. The user's role is read from the current user once, at
 * construction, and is passed to each licence page this model opens. A text search with several
 * matches opens a results list instead, and a single match goes straight to the licence page. A
 * successful scan opens the licence page directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sporty.Api.PriteDex;
using GarmeRen.Extensions;
using GarmeRen.PriteDex;
using Sporty.Shared.Managers;

namespace Sporty.Shared.ViewModels.PriteDex
{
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

            // The role is captured only here, so a role change on the user after this model is
            // built does not reach the pages it opens.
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

        /// <summary>
        /// Blank text is rejected before the loading flag is checked, so the prompt to enter a term
        /// still appears while an earlier search is running.
        /// </summary>
        public Command FindCommand => new Command(() =>
        {
            ErrorWrapper(async () =>
            {
                if (SearchValue.IsNullOrWhiteSpace())
                {
                    DialogService.Toast("Please enter a search term", true);
                    return;
                }

                // The loading flag stops a second tap from starting a parallel search. It is
                // cleared on the no-match path and again after navigation.
                if (IsLoading) return;
                IsLoading = true;

                var result = await _apiClient.LicenceSearchAsync(SearchValue);

                if (!result.Results.Any())
                {
                    DialogService.Toast($"We could not find any matches for '{SearchValue}'", true);
                    IsLoading = false;
                    return;
                }

                if (result.Results.Length > 1)
                {
                    // Active licences come first because false sorts before true, and within each
                    // group the highest Id comes first. For example, results Id 5 expired, Id 7
                    // active and Id 3 active are listed as 7, 3, 5.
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
                    var view = PageFactory.ResolvePageForModel<DriversLicencePageModel>(vm =>
                    {
                        // Exactly one result reaches this branch, because an empty result returned
                        // earlier and more than one result took the list branch.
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
            var result = await CommonServiceLocator.ServiceLocator.Current.GetInstance<Services.IBarcodeScannerService>().ScanAsync("Scan licence");

            // A cancelled scan gives null text, and the command then does nothing.
            if (result == null) return;

            // The scanned text is converted to a number and kept in DriverId, and that value
            // becomes the licence id of the page opened below.
            DriverId = result.ToInt();

            var view = PageFactory.ResolvePageForModel<DriversLicencePageModel>(vm =>
            {
                vm.LicenceId = DriverId.Value;
                vm.PriteDexUserRole = PriteDexUserRole;
            });
            await NavigationService.PushAsync(view, false, true);
        });
    }
}
