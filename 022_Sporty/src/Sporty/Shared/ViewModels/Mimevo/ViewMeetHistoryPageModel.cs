/*
 * Shows a licence's meet history. On appearing, it loads the meets for LicenceId once, unless some
 * are already held or the device is offline. A load-more command then appends the season's meets a
 * single time. Picking a meet pushes a detail page that receives the licence and the chosen meet,
 * and the selection is reset so the list can be tapped again. Done pops this page.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using CommunityToolkit.Mvvm.Input;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class ViewMeetHistoryPageModel : MimevoBasePageModel
    {
        private readonly IMimevoApiClient _apiClient;

        public ViewMeetHistoryPageModel(IMimevoApiClient apiClient)
        {
            _apiClient = apiClient;
            CheckConnectionOnAppearing = true;
        }

        public ICommand DoneCommand => new AsyncRelayCommand(async () => { await this.NavigationService.PopAsync(true); });

        public LicenceMeetsResponseMeet SelectedMeet
        {
            get => _selectedMeet;
            set
            {
                if (Equals(_selectedMeet, value))
                {
                    return;
                }

                _selectedMeet = value;

                // A non-null choice becomes navigation. The detail page model gets Licence and the
                // meet through the init callback, and the push starts without awaiting or
                // animation. The field is then reset to null, so the notification below reports
                // null and choosing the same meet again counts as a change.
                if (value != null)
                {
                    var meetDetail = this.PageFactory.ResolvePageForModel<MeetDetailPageModel>(pm =>
                    {
                        pm.Licence = Licence;
                        pm.BasicMeet = value;
                    });

                    this.NavigationService.PushAsync(meetDetail, false);

                    _selectedMeet = null;
                }

                OnPropertyChanged();
            }
        }

        public int LicenceId
        {
            get => _licenceId;
            set
            {
                if (_licenceId == value)
                {
                    return;
                }

                _licenceId = value;
                OnPropertyChanged();
            }
        }

        public LicenceResponse? Licence
        {
            get => _licence;
            set
            {
                if (Equals(_licence, value))
                {
                    return;
                }

                _licence = value;
                OnPropertyChanged();
            }
        }

        public bool CanLoadMore
        {
            get => _canLoadMore;
            set
            {
                if (_canLoadMore == value)
                {
                    return;
                }

                _canLoadMore = value;
                OnPropertyChanged();
            }
        }

        public ICommand LoadMoreCommand => new Command(() =>
        {
            this.IsLoading = true;
            this.ErrorWrapper(
                async () =>
                {
                    // When offline this returns; ErrorWrapper then clears IsLoading.
                    if (await IsOfflineOrHasPoorConnectionAsync(false))
                    {
                        return;
                    }

                    // Season meets are appended after the existing ones into a new array.
                    // Assigning a new array is what makes Meets notify, since its guard compares
                    // references. CanLoadMore then turns false, so this append happens once until
                    // CanLoadMore is set true again.
                    var history = await this._apiClient.LicenceMeetsForSeasonAsync(this.LicenceId);
                    var list = this.Meets.ToList();
                    list.AddRange(history);
                    this.Meets = list.ToArray();
                    this.CanLoadMore = false;
                    this.IsLoading = false;
                });
        });

        public override async void OnAppearing()
        {
            base.OnAppearing();

            // A null Meets counts as empty. Null or zero meets fall through to a load, while one
            // or more returns at once, so coming back from a detail page does not reload.
            if (Meets?.Any() ?? false)
            {
                return;
            }

            // The returned flag is discarded; the branch below reads IsOffline instead.
            await IsOfflineOrHasPoorConnectionAsync(false);

            if (IsOffline)
            {
                return;
            }

            this.IsLoading = true;
            // Runs on the main thread without being awaited; on failure a toast is shown and the
            // page is popped, and the flags below are set all the same.
            Microsoft.Maui.Controls.Application.Current.Dispatcher.Dispatch(async () =>
            {
                try
                {
                    Meets = (await _apiClient.LicenceMeetsAsync(LicenceId)).ToArray();
                }
                catch (Exception ex)
                {
                    DialogService.Toast(ex.Message, true);
                    await NavigationService.PopAsync(true);
                }

                this.IsLoading = false;
                this.CanLoadMore = true;
            });
        }

        /// <summary>
        /// Null until the first load. The equality guard compares array references, so the array
        /// must be replaced rather than edited in place for the view to update.
        /// </summary>
        public LicenceMeetsResponseMeet[] Meets
        {
            get => _meets;
            set
            {
                if (Equals(_meets, value))
                {
                    return;
                }

                _meets = value;
                OnPropertyChanged();
            }
        }

        public MimevoEvent? SelectedEvent
        {
            get => _selectedEvent;
            set
            {
                if (Equals(_selectedEvent, value))
                {
                    return;
                }

                _selectedEvent = value;
                OnPropertyChanged();
            }
        }

        private LicenceMeetsResponseMeet? _selectedMeet;
        private int _licenceId;
        private LicenceResponse? _licence;
        private bool _canLoadMore;
        private LicenceMeetsResponseMeet[]? _meets;
        private MimevoEvent? _selectedEvent;
    }
}
