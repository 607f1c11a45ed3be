/*
 * Lists the observations recorded against a licence and lets the user open them or add new ones.
 * On appearing, it checks connectivity, stops if the device is offline, and otherwise loads the
 * licence's observations from the API into a new ObservableCollection. Selecting an observation
 * that has a FormUrl opens it in an in-app web page with ads disabled. NewObservationCommand
 * pushes an ObservationCreatePageModel page carrying the current SelectedEvent and Licence, and is
 * enabled only when the user is accessing as the Licenced role. Licence must be set before the
 * page appears, since the load reads its id.
 */
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Pages;
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class ObservationsPageModel : MimevoBasePageModel
    {
        private readonly IMimevoApiClient _apiClient;
        private Observation _selectedObservation;
        private LicenceResponse _licence;

        public LicenceResponse Licence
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



        public ObservationsPageModel(IMimevoApiClient apiClient)
        {
            _apiClient = apiClient;
            CheckConnectionOnAppearing = true;
        }

        /// <summary>
        /// Compared against the role the base class reports the user as accessing with; this value
        /// gates NewObservationCommand.
        /// </summary>
        public bool CanAddNewObservation => AccessingAs == MimevoRole.Licenced;
        public bool CanCreateNewObservation => true;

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


        public ICommand NewObservationCommand => new AsyncCommand(async () =>
        {
            // The initializer copies SelectedEvent and Licence onto the new model before the page
            // is pushed, because that model reads both in its own OnAppearing.
            var page = PageFactory.ResolvePageForModel<ObservationCreatePageModel>(vm =>
            {
                vm.SelectedEvent = SelectedEvent;
                vm.Licence = Licence;
            });
            await NavigationService.PushAsync(page);
        }, () => CanAddNewObservation);


        public override async void OnAppearing()
        {
            base.OnAppearing();
            // Only IsOffline is tested after this check, so the load goes ahead whenever the
            // device is not offline.
            await IsOfflineOrHasPoorConnectionAsync(false);
            if (IsOffline)
            {
                return;
            }

            ErrorWrapper(
                async () =>
                {
                    IsLoading = true;
                    var obs = await _apiClient.Observations(Licence.Id);
                    // Replacing the whole collection raises a single Observations change instead
                    // of one notification per added item.
                    Observations = new ObservableCollection<Observation>(obs);
                    IsLoading = false;
                }
            );
        }

        public Observation SelectedObservation
        {
            get => _selectedObservation;
            set
            {
                if (Equals(_selectedObservation, value)) return;
                _selectedObservation = value;
                OnPropertyChanged();

                // Navigation happens inside the setter. Because of the equality check above,
                // choosing the already selected item again does nothing. A null selection or an
                // empty FormUrl fails this test, and the PushAsync below is not awaited.
                if (_selectedObservation?.FormUrl.HasValue() == true)
                {
                    var webPage = new WebPageWithAd(new WebPageWithAd.Config()
                    {
                        Title = "Observation",
                        Url = _selectedObservation.FormUrl,
                        DisableAds = true,
                        HandlePdf = true,
                    });
                    NavigationService.PushAsync(webPage);
                }
            }
        }


        private ObservableCollection<Observation> _observations;

        public ObservableCollection<Observation> Observations
        {
            get => _observations;
            set
            {
                if (Equals(_observations, value)) return;
                _observations = value;
                OnPropertyChanged();
            }
        }
    }
}
