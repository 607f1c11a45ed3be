/*
 * Backs the alerts screen. Load clears the badge count, shows the locally stored notice history
 * for the active organisation, then replaces it with the list from the notices service and
 * recomputes the empty and non-empty flags. MarkAllReadCommand asks for confirmation, marks every
 * alert read through the service, then calls Load again. ItemSelected marks a single notice read.
 * The organisation id is read fresh from DbManager on each call, so a switch of organisation takes
 * effect on the next load.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Sporty.Shared.Dal;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Services;
using GardaRia.Dal.PersistenceModels;
using CommunityToolkit.Mvvm.Input;

namespace Sporty.Shared.ViewModels.Alerts
{
    public class AlertsPageModel : BasePageModel
    {
        string _title;
        INotificationControl _notificationControl;
        INoticesService _noticesService;
        private ObservableCollection<NoticeHistory> _notices;
        private ICommand _markAllReadCommand;

        public string Title
        {
            get => _title;
            set
            {
                // Ordinal comparison means a change in letter case alone still raises a change
                // notification.
                if (string.Equals(_title, value, StringComparison.Ordinal))
                    return;

                _title = value;
                OnPropertyChanged(nameof(Title));
            }
        }

        public ObservableCollection<NoticeHistory> Notices
        {
            get => _notices;
            set
            {
                if (Equals(_notices, value)) return;
                _notices = value;
                OnPropertyChanged(nameof(Notices));
            }
        }

        public AlertsPageModel(INotificationControl notificationControl, INoticesService noticesService)
        {
            Title = "Alerts";
            _notificationControl = notificationControl;
            _noticesService = noticesService;
            // AllowConcurrentExecutions keeps the command executable while a run is pending, so
            // repeated taps can each open their own confirmation dialog.
            MarkAllReadCommand = new AsyncRelayCommand(async () => { await MarkAllReadAsync(); },
                AsyncRelayCommandOptions.AllowConcurrentExecutions);
        }

        public ICommand MarkAllReadCommand
        {
            get => _markAllReadCommand;
            set
            {
                if (Equals(_markAllReadCommand, value)) return;
                _markAllReadCommand = value;
                OnPropertyChanged(nameof(MarkAllReadCommand));
            }
        }

        private async Task MarkAllReadAsync()
        {
            // Cancelling the dialog returns before any service call, so nothing is marked read and
            // the list is not reloaded.
            if (!await DialogService.ConfirmAsync("Confirm",
                "Are you sure you wish to mark all items as read?", "OK", "Cancel"))
                return;

            _noticesService.ReadAllAlerts(GetActiveOrganisationId());
            // Reloading right after ReadAllAlerts lets the view pick up the new read state.
            Load();
        }

        public async void Load()
        {
            try
            {
                _notificationControl.ClearBadgeCount();
                var noticeHistory = DbManager.Instance.GetSubscribedNoticeHistory(GetActiveOrganisationId());
                // A null history becomes an empty list, so the collection constructor always gets
                // a sequence.
                var localAlerts = noticeHistory?.ToList() ?? new List<NoticeHistory>();
                // Cached notices are shown before the awaited fetch, so the list is not blank
                // while the service call runs.
                Notices = new ObservableCollection<NoticeHistory>(localAlerts);
                var alerts = await _noticesService.GetNoticesAsync(GetActiveOrganisationId(), true);
                // The fetched list replaces the cached one as a new collection rather than being
                // merged into it.
                Notices = new ObservableCollection<NoticeHistory>(alerts);
                // Both flags come from the same count and always end up opposite. If an earlier
                // step throws, they are left at their previous values.
                NoNotices = Notices.Count == 0;
                HasNotices = Notices.Any();
            }
            catch (Exception)
            {
            }

            // This runs whether or not the load threw, because any exception is caught and ignored
            // above.
            IsLoading = false;
        }

        public int GetActiveOrganisationId()
        {
            return DbManager.Instance.ActiveOrganisationId;
        }

        bool _hasNotices;

        public bool HasNotices
        {
            get => _hasNotices;
            set
            {
                if (_hasNotices == value)
                    return;

                _hasNotices = value;
                OnPropertyChanged(nameof(HasNotices));
            }
        }

        bool _noNotices;

        public bool NoNotices
        {
            get => _noNotices;
            set
            {
                if (_noNotices == value)
                    return;

                _noNotices = value;
                OnPropertyChanged(nameof(NoNotices));
            }
        }

        public void ItemSelected(int itemNoticeId)
        {
            _noticesService.ReadNoticeHistory(GetActiveOrganisationId(), itemNoticeId);
        }
    }
}
