/*
 * Shows switches for the active organisation's notice subscriptions. When the page appears, it
 * checks push registration; if push is not allowed, it shows an alert and closes. Otherwise it
 * loads the subscriptions, puts the main site in its own top section and groups the rest by sport.
 * Each switch updates the subscription through the notices service, then subscribes or
 * unsubscribes the site's id with the push service. Errors from either call show an alert.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommonServiceLocator;
using Microsoft.Maui.Controls;
using GarmeRen;
using GarmeRen.Helpers;
using Sporty.Shared.Controls;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Services;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Pages.Alerts
{
    /// <summary>
    /// Holds one group's subscriptions together with its header text.
    /// </summary>
    public class NoticeSettingsGroup : List<NoticeSubscription>
    {
        public NoticeSettingsGroup(string header)
        {
            Header = header;
        }

        public string Header { get; set; }
    }

    public class NoticeSettingsPage : SportyPage
    {
        private IPushService _hubService;
        private readonly INoticesService _noticeService;
        private IList<NoticeSubscription> _allSiteSubscriptions = new List<NoticeSubscription>();
        private readonly object _updateSubscriptionLock = new object();

        public NoticeSettingsPage(string title)
        {
            Title = title + " settings";
            // IsBusy stays true until Load has built the table.
            IsBusy = true;
            _noticeService = ServiceLocator.Current.GetInstance<INoticesService>();
            _hubService = ServiceLocator.Current.GetInstance<IPushService>();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Without push registration, the page is popped without animation before anything
            // loads.
            if (AppSettings.IsRegisteredForPush == false)
            {
                await DisplayAlert("Notifications", "Unable to subscribe as you have not allowed push notifications. Please check your notification settings and try again.", "OK");
                await Navigation.PopAsync(false);
                return;
            }

            await Load();
        }

        private async Task Load()
        {
            _allSiteSubscriptions = await _noticeService.GetNoticeSubscriptionsAsync(GetActiveOrganisationId(), true);

            // Sorting by sport, then display name, sets the order of sections and of cells within
            // each, since GroupBy keeps first-seen order.
            _allSiteSubscriptions = _allSiteSubscriptions.OrderBy(x => x.Sport).ThenBy(x => x.Display).ToList();

            var root = new TableRoot("Root");

            var mainSite = _allSiteSubscriptions.FirstOrDefault(x => x.IsMainSite);
            // Removing the main site keeps it from appearing again under its sport. When no
            // subscription is marked main, mainSite is null and Remove finds nothing.
            _allSiteSubscriptions.Remove(mainSite);

            var mainSection = new TableSection("");
            // The main cell shows SiteName; the cells below show Display. Both bind the switch to
            // IsSubscribed.
            var mainCell = new ColourSwitchCell(mainSite, "SiteName", nameof(NoticeSubscription.IsSubscribed));
            mainCell.OnSwitched += OnSwitched;
            mainSection.Add(mainCell);

            root.Add(mainSection);

            foreach (var group in _allSiteSubscriptions.GroupBy(x => x.Sport))
            {
                var header = group.First().Sport;
                // A sport named "No Sport", in any casing, gets an empty section header.
                if (header?.Equals("No Sport", StringComparison.OrdinalIgnoreCase) == true)
                {
                    header = "";
                }

                var section = new TableSection(header);

                foreach (var item in group)
                {
                    var cell = new ColourSwitchCell(item, "Display", nameof(NoticeSubscription.IsSubscribed));
                    cell.OnSwitched += OnSwitched;
                    section.Add(cell);
                }

                root.Add(section);
            }

            var table = new TableView(root);
            table.Intent = TableIntent.Form;

            Content = table;
            IsBusy = false;
        }

        private async void OnSwitched(object sender, ToggledEventArgs toggledEventArgs)
        {
            var switchCell = sender as ColourSwitchCell;
            var subscriber = switchCell?.CommandParameter as NoticeSubscription;
            if (subscriber == null)
            {
                return;
            }
            // IsSubscribed is set before the service calls and stays set if they throw; the catch
            // only shows an alert.
            subscriber.IsSubscribed = toggledEventArgs.Value;

            try
            {
                // The lock serialises UpdateSubscription calls from overlapping toggles. The push
                // calls are awaited outside it, since await cannot be used inside a lock.
                lock (_updateSubscriptionLock)
                {
                    _noticeService.UpdateSubscription(subscriber);
                }

                if (toggledEventArgs.Value)
                {
                    // The push topic is the site id as text.
                    await _hubService.SubscribeAsync(subscriber.SiteId.ToString());
                }
                else
                {
                    await _hubService.UnsubscribeAsync(subscriber.SiteId.ToString());
                }
            }
            catch (Exception)
            {
                await DisplayAlert("Notifications", "Unable to update your notification settings. Please try again.", "OK");
            }
        }
    }
}
