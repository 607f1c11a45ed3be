/*
 * Backs a list of the observations recorded against a licence for either its sprint or its road
 * rating, as chosen by IsSprintRating. OnAppearing loads the list in a background task when the
 * connection allows. Picking an entry that has a form URL opens that form in an ad-free web page.
 * NewObservationCommand opens the creation page with the same licence and rating kind, but only
 * when the licence holds a non-zero rating of that kind. CanAddNewObservation separately reports
 * whether the user's role is QUARILIO.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Models;
using Sporty.Api.PriteDex.Response;
using GarmeRen.Extensions;
using GarmeRen.PriteDex;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Officials;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.PriteDex
{
    public class ObservationsPageModel : BasePageModel
    {
        #region Private Fields

        private readonly IPriteDexApiClient _apiClient;
        private Observation _selectedObservation;
        private bool _isSprintRating;
        private PriteDexRole _priteDexUserRole;
        private LicenceResponse _licence;
        private ObservableCollection<Observation> _observations;

        public bool IsSprintRating
        {
            get { return _isSprintRating; }
            set
            {
                if (_isSprintRating == value)
                {
                    return;
                }

                _isSprintRating = value;
                // Changing the rating kind can flip CanCreateNewObservation. It is announced
                // together with NewObservationCommand, whose getter builds a new command around
                // that check on each read.
                OnPropertyChanged(nameof(CanCreateNewObservation));
                OnPropertyChanged(nameof(NewObservationCommand));
                OnPropertyChanged(nameof(IsSprintRating));
            }
        }
        public PriteDexRole PriteDexUserRole
        {
            get { return _priteDexUserRole; }
            set
            {
                if (_priteDexUserRole == value)
                {
                    return;
                }

                _priteDexUserRole = value;
                OnPropertyChanged(nameof(CanAddNewObservation));
                OnPropertyChanged(nameof(PriteDexUserRole));
            }
        }
        public LicenceResponse Licence
        {
            get { return _licence; }
            set
            {
                if (Equals(_licence, value))
                {
                    return;
                }

                _licence = value;
                OnPropertyChanged(nameof(CanCreateNewObservation));
                OnPropertyChanged(nameof(NewObservationCommand));
                OnPropertyChanged(nameof(Licence));
            }
        }

        /// <summary>
        /// Only reports the role. NewObservationCommand in this class does not consult it.
        /// </summary>
        public bool CanAddNewObservation
        {
            get
            {
                return PriteDexUserRole == PriteDexRole.QUARILIO;
            }
        }

        #endregion Private Fields

        #region Public Constructors

        public ObservationsPageModel(IPriteDexApiClient apiClient)
        {
            _apiClient = apiClient;
        }

        #endregion Public Constructors

        /// <summary>
        /// A null or zero rating counts as unrated. For example, with IsSprintRating true, a
        /// SprintRating of null or 0 gives false and 3 gives true, whatever RoadRating holds.
        /// </summary>
        public bool CanCreateNewObservation
        {
            get
            {
                if (Licence == null)
                {
                    return false;
                }

                if (IsSprintRating)
                {
                    if (Licence.SprintRating.HasValue)
                    {
                        return Licence.SprintRating != 0;
                    }
                    return false;
                }
                else
                {
                    if (Licence.RoadRating.HasValue)
                    {
                        return Licence.RoadRating != 0;
                    }
                    return false;
                }
            }
        }
        public ICommand NewObservationCommand
        {
            get
            {
                // Besides the can-execute delegate, the body checks again and shows an alert
                // instead of navigating when the licence is unrated.
                return new Command(async () =>
                {
                    if (!CanCreateNewObservation)
                    {
                        await DialogService.AlertAsync(null, "Driver is unrated.  Please upgrade licence rating to add an observation", "OK");
                        return;
                    }

                    // The new model receives this page's rating kind and licence before the page
                    // is pushed, and assigning Licence there builds that model's class list.
                    var page = PageFactory.ResolvePageForModel<ObservationCreatePageModel>((vm) =>
                    {
                        vm.IsSprintRating = IsSprintRating;
                        vm.Licence = Licence;
                    });

                    await NavigationService.PushAsync(page, false, animate: true);
                }, () => CanCreateNewObservation);
            }
        }

        public override void OnAppearing()
        {
            base.OnAppearing();

            // The load runs on a thread-pool task, and OnAppearing returns without waiting for it.
            // When the device is offline or the connection is poor, the previous Observations are
            // kept. Licence must be set, since its Id is part of the request.
            System.Threading.Tasks.Task.Run(async () =>
            {
                if (await IsOfflineOrHasPoorConnectionAsync(false))
                {
                    return;
                }

                var response = await _apiClient.Observations(Licence.Id, IsSprintRating);

                // The whole collection is replaced rather than updated in place, which raises a
                // single Observations change.
                Observations = new ObservableCollection<Observation>(response);
            });
        }

        #region Public Methods

        public Observation SelectedObservation
        {
            get { return _selectedObservation; }
            set
            {
                if (Equals(_selectedObservation, value))
                {
                    return;
                }

                _selectedObservation = value;
                OnPropertyChanged(nameof(SelectedObservation));

                // Navigation happens from the setter. Choosing an item with a form URL opens it,
                // while null or an item without a URL only updates the property. Selecting the
                // same item again does not reopen it, because the equality check returns first.
                if (_selectedObservation?.FormUrl.HasValue() == true)
                {
                    var page = new WebPageWithAd(new WebPageWithAd.Config
                    {
                        Title = "Observation",
                        Url = _selectedObservation.FormUrl,
                        DisableAds = true,
                        HandlePdf = true
                    });

                    // The push is not awaited, since a property setter cannot await.
                    NavigationService.PushAsync(page, false, animate: true);
                }
            }
        }

        public ObservableCollection<Observation> Observations
        {
            get
            {
                return _observations;
            }
            set
            {
                if (Equals(_observations, value))
                {
                    return;
                }

                _observations = value;
                OnPropertyChanged(nameof(Observations));
            }
        }

        #endregion Public Methods
    }
}
