/*
 * Lists licence search results and opens the licence page for a chosen result. It passes on the
 * event, the role, the licence id and the result's first organisation form response id. After the
 * push, this results page is removed from beneath the new page, so going back skips it.
 */
using Sporty.Api.Mimevo.Response;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class DriverSearchResultsPageModel : MimevoBasePageModel
    {
        /// <summary>
        /// Starts as the text "EXPIRED"; the setter raises a change only when the new value differs
        /// under ordinal comparison.
        /// </summary>
        private string _expired = "EXPIRED";
        private LicenceSearchItem[] _results;
        private MimevoEvent _selectedEvent;

        public DriverSearchResultsPageModel()
        {
            CheckConnectionOnAppearing = true;
        }

        public string Expired
        {
            get => _expired;
            set
            {
                if (string.Equals(_expired, value, StringComparison.Ordinal)) return;
                _expired = value;
                OnPropertyChanged(nameof(Expired));
            }
        }

        public LicenceSearchItem[] Results
        {
            get => _results;
            set
            {
                if (Equals(_results, value)) return;
                _results = value;
                OnPropertyChanged(nameof(Results));
            }
        }

        public ICommand SelectedResultCommand => new AsyncCommand<LicenceSearchItem>(async (m) =>
        {
            // A null selection, or a tap while a push is already running, is ignored, so repeated
            // taps open one page.
            if (m is null || IsLoading) return;

            IsLoading = true;

            ContentPage page = PageFactory.ResolvePageForModel<DriversLicencePageModel>(vm =>
            {
                vm.SelectedEvent = SelectedEvent;
                // FirstOrDefault gives 0 when the result has no form response ids.
                vm.CurrentOrganisationFormResponseId = m.OrganisationFormResponseIds.FirstOrDefault();
                vm.LicenceId = m.Id;
                vm.AccessingAs = AccessingAs;
            });

            await NavigationService.PushAsync(page)
                .ConfigureAwait(false);

            IsLoading = false;
            // Runs after the push completes, so the page removed is this results page under the
            // new licence page.
            NavigationService.RemovePageUnderCurrent();
        });

        public MimevoEvent SelectedEvent
        {
            get => _selectedEvent;
            set
            {
                if (Equals(_selectedEvent, value)) return;
                _selectedEvent = value;
                OnPropertyChanged(nameof(SelectedEvent));
            }
        }
    }
}
