/*
 * Shows a vehicle's log book as one list built from eight categories of a Mimevo API response and
 * sorted newest first by Date. Each time the page appears online, the current log book replaces
 * Items and CanLoadMore turns on. LoadMoreCommand then merges the previous season into the same
 * list and turns CanLoadMore off. Selecting an item opens a page chosen from its title and kind,
 * then clears the selection.
 */
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Extensions;
using Sporty.Shared.Pages;
using Sporty.Shared.ViewModels.Mimevo.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Collections.ObjectModel;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class VehicleLogBookPageModel : VehicleBasePageModel
    {
        private VehicleLogBookResponseItem _selectedItem;
        public ObservableCollection<VehicleLogBookResponseItem> Items { get; } = new ObservableCollection<VehicleLogBookResponseItem>();

        public VehicleLogBookPageModel()
        {
            CheckConnectionOnAppearing = true;
        }

        public VehicleLogBookResponseItem SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (Equals(_selectedItem, value)) return;
                _selectedItem = value;
                // A null value skips navigation but still raises the change notification at the
                // end of the setter.
                if (value != null)
                {
                    Page page = null;
                    // The page is picked in this order. A title matching "CVI" opens the CVI form
                    // in driver mode for this response Id. Otherwise a change-log item opens its
                    // detail page. Anything else is shown as a web page of its FormUrl, with ads
                    // off and PDF handling on.
                    if (value.Title.EqualsAny("CVI"))
                    {
                        page = PageFactory.ResolvePageForModel<VehicleCviPageModel>(pm =>
                        {
                            pm.Vehicle = Vehicle;
                            pm.LoadMode = VehicleCviPageModel.LoadModeType.Driver;
                            pm.FormResponseId = value.Id;
                        });
                    }
                    else if (value.IsChangeLog)
                    {
                        page = PageFactory.ResolvePageForModel<LogBookChangeDetailPageModel>(pm =>
                        {
                            pm.Vehicle = Vehicle;
                            pm.Item = value;
                        });
                    }
                    else
                    {
                        page = new WebPageWithAd(new WebPageWithAd.Config(value.FormUrl)
                        {
                            Title = value.Title,
                            DisableAds = true,
                            HandlePdf = true
                        });
                    }
                    NavigationService.PushAsync(page, false);
                    // Resetting the field right after the push lets the same item be selected
                    // again, and the notification below reports null so the bound selection resets
                    // too.
                    _selectedItem = null;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Stays false until OnAppearing has run its load, and goes false again after one
        /// previous-season load.
        /// </summary>
        bool _canLoadMore = false;
        public bool CanLoadMore
        {
            get { return _canLoadMore; }
            set
            {
                if (_canLoadMore == value) return;
                _canLoadMore = value;
                OnPropertyChanged();
            }
        }

        public ICommand LoadMoreCommand => new Command(() =>
        {
            // A new Command is built on each read of the property, and IsLoading is raised before
            // the async work is handed to ErrorWrapper.
            IsLoading = true;
            async Task loadMoreAsync()
            {
                var responseData = await MimevoApiClient.VehicleLogBookPreviousSeason(Vehicle.AssetId);

                // The merge copies the current Items, appends the eight previous-season categories
                // and re-sorts everything by Date descending. Previous-season entries therefore
                // usually fall after the current ones, but they interleave where dates overlap.
                var tempList = Items.ToList();
                tempList.AddRange(responseData.Issue);
                tempList.AddRange(responseData.SafetyAudit);
                tempList.AddRange(responseData.TechnicalInspection);
                tempList.AddRange(responseData.PostSessionTechnicalInspection);
                tempList.AddRange(responseData.AuthorityCard);
                tempList.AddRange(responseData.CertificateOfDescription);
                tempList.AddRange(responseData.SafetyStructureInspection);
                tempList.AddRange(responseData.Seals);
                Items.Clear();
                foreach (var item in tempList.OrderByDescending(x => x.Date)) Items.Add(item);

                //Only allow to get previous season once
                CanLoadMore = false;
                IsLoading = false;
            }
            ErrorWrapper(loadMoreAsync);
        });

        public override async void OnAppearing()
        {
            base.OnAppearing();
            // The connectivity check runs first, and the offline case returns before any API call,
            // so Items stay as they were.
            await IsOfflineOrHasPoorConnectionAsync(false);
            //UI is already handling offline status, just skip further loading
            if (IsOffline) return;

            async Task loadAsync()
            {
                // Every appearance refetches the current log book and replaces Items, which also
                // drops any previous-season entries merged in earlier.
                var responseData = await MimevoApiClient.VehicleLogBook(Vehicle.AssetId);
                var tempList = new List<VehicleLogBookResponseItem>();
                tempList.AddRange(responseData.Issue);
                tempList.AddRange(responseData.SafetyAudit);
                tempList.AddRange(responseData.TechnicalInspection);
                tempList.AddRange(responseData.PostSessionTechnicalInspection);
                tempList.AddRange(responseData.AuthorityCard);
                tempList.AddRange(responseData.CertificateOfDescription);
                tempList.AddRange(responseData.SafetyStructureInspection);
                tempList.AddRange(responseData.Seals);
                Items.Clear();
                foreach (var item in tempList.OrderByDescending(x => x.Date)) Items.Add(item);
            }
            await ErrorWrapperAsync(loadAsync);
            // Because this is set on every appearance, the previous season can be fetched again
            // each time the page is shown anew.
            CanLoadMore = true;
        }
    }
}
