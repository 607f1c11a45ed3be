/*
 * View model for a vehicle's logbook list. OnAppearing fetches the logbook, merges every entry
 * category into one list, marks VIN and race number changes as change logs, and shows the entries
 * newest first. Setting SelectedItem opens a page chosen from the entry: a driver-mode CVI page
 * for entries titled CVI, a change detail page for change logs, or a web page for the entry's form
 * URL. The selection is then reset so the same row can be tapped again.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using Sporty.Shared.Pages;
using Sporty.Shared.ViewModels.Speedway.Base;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class VehicleLogBookPageModel : VehicleBasePageModel
    {
        /// <summary>
        /// Held only for the moment of a tap; the setter puts it back to null after navigating.
        /// </summary>
        private VehicleLogBookResponseItem _selectedItem;
        public ObservableCollection<VehicleLogBookResponseItem> Items { get; } = new ObservableCollection<VehicleLogBookResponseItem>();

        public VehicleLogBookResponseItem SelectedItem
        {
            get => _selectedItem;
            set
            {
                if (Equals(_selectedItem, value))
                {
                    return;
                }

                _selectedItem = value;
                // A null selection, including the reset below, just raises the change and opens
                // nothing.
                if (value is not null)
                {
                    ContentPage page = default;

                    // CVI entries open in Driver load mode with the entry's Id as the form
                    // response to show.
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
                        // Any entry that is neither a CVI nor a change log is shown as a web page
                        // loaded from its FormUrl, with ads disabled and PDF handling on.
                        page = new WebPageWithAd(new WebPageWithAd.Config(value.FormUrl)
                        {
                            Title = value.Title,
                            DisableAds = true,
                            HandlePdf = true
                        });
                    }

                    // The push is not awaited; the backing field is cleared right after, so a
                    // later tap on the same row passes the equality check and navigates again.
                    NavigationService.PushAsync(page);
                    _selectedItem = null;
                }
                // Raised after the reset, so the view sees the selection cleared.
                OnPropertyChanged(nameof(SelectedItem));
            }
        }

        /// <summary>
        /// Runs on every appearance, including on return from a detail page, so the list always
        /// reflects the latest fetch.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();

            await ErrorWrapperAsync(async () =>
            {
                VehicleLogBookResponse response = await SpeedwayApiClient.VehicleLogBook(Vehicle.AssetId);

                var list = new System.Collections.Generic.List<VehicleLogBookResponseItem>();

                list.AddRange(response.Cvi);
                list.AddRange(response.Damage);
                list.AddRange(response.Impound);
                list.AddRange(response.Scrutineering);
                list.AddRange(response.WeighIn);
                // Only the VIN and race number change entries are flagged IsChangeLog before being
                // added, which is what sends them to the change detail page.
                response.VinChange.With(c =>
                {
                    c.IsChangeLog = true;
                    list.Add(c);
                });
                response.RaceNumberChange.With(c =>
                {
                    c.IsChangeLog = true;
                    list.Add(c);
                });

                // Clearing first replaces the list on every appearance, so returning from a detail
                // page reloads instead of appending duplicates.
                Items.Clear();
                // OrderByDescending is a stable sort, so entries with equal dates keep the order
                // in which they were added: CVI, damage, impound, scrutineering, weigh-in, then
                // the changes.
                foreach (var item in list.OrderByDescending(x => x.Date)) Items.Add(item);
            });
        }
    }
}
