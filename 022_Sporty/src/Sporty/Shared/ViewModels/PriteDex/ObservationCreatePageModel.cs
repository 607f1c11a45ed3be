/*
 * Backs a form that records a new observation against a licence. The caller sets IsSprintRating
 * and Licence before the page appears. Setting Licence turns its competition classes into the
 * pickable Classes. OnAppearing then loads the track list ordered relative to the licence's track
 * and preselects a default track for the current user. Each setter for a field that CanSave
 * depends on also raises change events for CanSave and SaveCommand, so bound controls re-read
 * both. SaveCommand asks the user to confirm the track, posts an ObservationCreateRequest carrying
 * either the road or the sprint rating, remembers the track on the user and shows the success
 * popup.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Flurl.Http;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Models;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using GarmeRen.PriteDex;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using LicenceClass = GarmeRen.PriteDex.PriteDexClass;

namespace Sporty.Shared.ViewModels.PriteDex
{
    public class ObservationCreatePageModel : SuccessPopupBaseModel
    {
        #region Private Fields

        private readonly IPriteDexApiClient _apiClient;
        private readonly IUserManager _userManager;
        private readonly ITrackConfirmationService _trackConfirmationService;
        /// <summary>
        /// Chooses which of the licence's two ratings is sent with the observation. It is not part
        /// of CanSave.
        /// </summary>
        private bool _isSprintRating;
        private TracksResponse.Track[] _tracks;
        private LicenceResponse _licence;
        private ObservableCollection<LicenceClass> _classes;
        private TracksResponse.Track _selectedTrack;
        private LicenceClass _selectedClass;
        private string _notes;
        /// <summary>
        /// Defaults to the moment the model is constructed, so an untouched date picker submits
        /// that day.
        /// </summary>
        private DateTime _raceDate = DateTime.Now;
        private string _overallPlacing;
        private string _numberOfEntriesInClass;
        private bool _isGearCheckFailedChecked;
        private bool _isGearCheckPassChecked;
        private string _chiefStewardName;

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
                OnPropertyChanged(nameof(IsSprintRating));
            }
        }
        #endregion Private Fields

        #region Public Constructors

        public ObservationCreatePageModel(IPriteDexApiClient apiClient,
                                          IUserManager userManager,
                                          ITrackConfirmationService trackConfirmationService)
        {
            _apiClient = apiClient;
            _userManager = userManager;
            _trackConfirmationService = trackConfirmationService;
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Licence must be set before this runs, because both the track ordering and the default
        /// track use Licence.TrackId.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();
            Tracks = (await _apiClient.TracksAsync()).TracksOrdered(Licence.TrackId);
            // The default is picked only after Tracks is assigned, and it is chosen from that same
            // array.
            SelectedTrack = _userManager.CurrentUser().GetDefaultPriteDexTrack(Tracks, Licence.TrackId);
        }

        #endregion Public Methods

        #region Public Properties

        public TracksResponse.Track[] Tracks
        {
            get { return _tracks; }
            set
            {
                if (Equals(_tracks, value))
                {
                    return;
                }

                _tracks = value;
                OnPropertyChanged(nameof(Tracks));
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
                OnPropertyChanged(nameof(Licence));

                // The class list is rebuilt whenever Licence changes. When CompetitionClass is
                // null, Classes becomes an empty collection rather than null.
                var classes = new List<LicenceClass>();

                if (_licence.CompetitionClass != null)
                {
                    foreach (var item in _licence.CompetitionClass)
                    {
                        // Each class carries the licence's racing number with a leading hash, so a
                        // RacingNumber of 12 gives a KartNumber of "#12". Licence already returns
                        // the new value here because _licence was assigned above.
                        classes.Add(new LicenceClass()
                        {
                            ClassName = item.Name,
                            Id = item.Id,
                            SupportsTeams = item.Name.SupportsPriteDexsTeams(),
                            KartNumber = "#" + Licence.RacingNumber
                        });   
                    }
                }

                // A fresh collection is assigned each time, so the reference check in the Classes
                // setter always lets the change notification through.
                Classes = new ObservableCollection<LicenceClass>(classes.ToArray());
            }
        }

        public ObservableCollection<LicenceClass> Classes
        {
            get { return _classes; }
            set
            {
                if (Equals(_classes, value))
                {
                    return;
                }

                _classes = value;
                OnPropertyChanged(nameof(Classes));
            }
        }

        public TracksResponse.Track SelectedTrack
        {
            get { return _selectedTrack; }
            set
            {
                if (Equals(_selectedTrack, value))
                {
                    return;
                }

                _selectedTrack = value;
                // SaveCommand is announced too because its getter builds a fresh AsyncCommand
                // whose can-execute check reads CanSave. A control that re-reads it evaluates that
                // check against the new state.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(SelectedTrack));
            }
        }

        public LicenceClass SelectedClass
        {
            get { return _selectedClass; }
            set
            {
                if (Equals(_selectedClass, value))
                {
                    return;
                }

                _selectedClass = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(SelectedClass));
            }
        }
        /// <summary>
        /// Notes is optional, so unlike the required fields its setter raises no CanSave or
        /// SaveCommand change.
        /// </summary>
        public string Notes
        {
            get { return _notes; }
            set
            {
                if (string.Equals(_notes, value, StringComparison.Ordinal))
                {
                    return;
                }

                _notes = value;
                OnPropertyChanged(nameof(Notes));
            }
        }
       
        public string OverallPlacing
        {
            get { return _overallPlacing; }
            set
            {
                if (string.Equals(_overallPlacing, value, StringComparison.Ordinal))
                {
                    return;
                }

                _overallPlacing = value;
                // The placing and the entry count are kept as strings and sent as typed. CanSave
                // only checks that they have a value.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(OverallPlacing));
            }
        }

        public string NumberOfEntriesInClass
        {
            get { return _numberOfEntriesInClass; }
            set
            {
                if (string.Equals(_numberOfEntriesInClass, value, StringComparison.Ordinal))
                {
                    return;
                }

                _numberOfEntriesInClass = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(NumberOfEntriesInClass));
            }
        }

        /// <summary>
        /// Raised by the two tap commands below. This class attaches no handler of its own, so
        /// whatever subscribes decides what a tap does.
        /// </summary>
        public event EventHandler TrackTapped;
        public event EventHandler ClassTapped;

        public ICommand ClassTappedCommand
        {
            // Each read returns a new command that wraps OnClassTapped.
            get { return new Command(OnClassTapped); }
        }
        public ICommand TrackTappedCommand
        {
            get { return new Command(OnTrackTapped); }
        }

        public bool IsGearCheckFailedChecked
        {
            get { return _isGearCheckFailedChecked; }
            set
            {
                if (_isGearCheckFailedChecked == value)
                {
                    return;
                }

                _isGearCheckFailedChecked = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(IsGearCheckFailedChecked));
            }
        }

        public bool IsGearCheckPassChecked
        {
            get { return _isGearCheckPassChecked; }
            set
            {
                if (_isGearCheckPassChecked == value)
                {
                    return;
                }

                _isGearCheckPassChecked = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(IsGearCheckPassChecked));
            }
        }


        public string ChiefStewardName
        {
            get { return _chiefStewardName; }
            set
            {
                if (string.Equals(_chiefStewardName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _chiefStewardName = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(ChiefStewardName));
            }
        }
        /// <summary>
        /// Makes the two gear-check flags act as a pair of radio options keyed by the command
        /// parameter. "GearCheckPass" sets pass and clears fail, "GearCheckFail" does the reverse,
        /// and any other string leaves both flags as they are.
        /// </summary>
        public Command<string> CheckSomethingCommand
        {
            get { return new Command<string>(o =>
            {
                if (o == "GearCheckPass")
                {
                    // The other flag is cleared first, so CanSave is never evaluated with both
                    // flags true during the switch.
                    IsGearCheckFailedChecked = false;
                    IsGearCheckPassChecked = true;
                }

                if(o == "GearCheckFail")
                {
                    IsGearCheckPassChecked = false;
                    IsGearCheckFailedChecked = true;
                }
                // These notifications fire even when both setters returned early on unchanged
                // values, so bound views re-read both flags on every tap.
                OnPropertyChanged(nameof(IsGearCheckPassChecked));
                OnPropertyChanged(nameof(IsGearCheckFailedChecked));
            }); }
        }
        public void OnTrackTapped()
        {
            // With no subscriber, the null-conditional call makes the tap do nothing.
            TrackTapped?.Invoke(this, EventArgs.Empty);
        }
        public void OnClassTapped()
        {
            ClassTapped?.Invoke(this, EventArgs.Empty);
        }

        public DateTime RaceDate
        {
            get { return _raceDate; }
            set
            {
                if (Equals(_raceDate, value))
                {
                    return;
                }

                _raceDate = value;
                OnPropertyChanged(nameof(RaceDate));
            }
        }

        public bool CanSave
        {
            get
            {
                // Notes and RaceDate are not required. For example, if class, track, entries,
                // placing and chief steward name are all filled but neither gear-check box is
                // ticked, the result is false and SaveCommand stays disabled.
                return SelectedClass != null
                       && SelectedTrack != null
                       && NumberOfEntriesInClass.HasValue()
                       && OverallPlacing.HasValue()
                       && (IsGearCheckPassChecked || IsGearCheckFailedChecked)
                       && ChiefStewardName.HasValue();
            }
        }

        public ICommand SaveCommand
        {
            get
            {
                // The can-execute delegate also excludes IsLoading, so the command reports itself
                // unavailable while a save is under way.
                return new AsyncCommand(async () => {
                       try
                       {
                           // Confirmation comes before IsLoading is set, so declining returns with
                           // the loading state untouched and nothing sent. SelectedTrack is
                           // non-null here because CanSave guards the command.
                           var confirmed = await _trackConfirmationService.ConfirmTrackIsCorrectAsync(SelectedTrack.Name);

                           if (!confirmed)
                           {
                               return;
                           }

                           IsLoading = true;

                           // Only one rating is sent. With IsSprintRating true the request carries
                           // Licence.SprintRating and a null RoadRating; otherwise it carries
                           // Licence.RoadRating and a null SprintRating. PassFail is true for a
                           // passed gear check and false for a failed one, since CanSave requires
                           // one of the two to be ticked.
                           await _apiClient.ObservationCreate(Licence.Id, new ObservationCreateRequest
                           {
                               RaceDate = RaceDate.WithCurrentTime(),
                               Notes = Notes,
                               AdditionalApprovingOfficer = ChiefStewardName,
                               RoadRating = !IsSprintRating ? Licence.RoadRating : null,
                               SprintRating = IsSprintRating ? Licence.SprintRating : null,
                               OverallPlacing = OverallPlacing,
                               PassFail = IsGearCheckPassChecked,
                               TrackId = SelectedTrack.Id,
                               LicenceClassId = SelectedClass.Id,
                               NumberOfEntries = NumberOfEntriesInClass
                           });

                           // The chosen track id is stored on the user and saved through Update
                           // only after the create call has returned without an exception.
                           var user = _userManager.CurrentUser();
                           user.LastSelectedPriteDexTrackId = SelectedTrack.Id;
                           _userManager.Update(user);

                           // IsLoading is not reset on this path, so the can-execute check of
                           // SaveCommand stays false while the popup is shown.
                           ShowSuccessPopup = true;
                           OnSuccessPopup();
                       }
                       catch (FlurlHttpException ex)
                       {
                           // An HTTP failure from Flurl shows its own message, and any other
                           // exception shows a generic one. Both paths reset IsLoading so the
                           // command can run again.
                           IsLoading = false;
                           DialogService.Toast(ex.Message, error: true);
                       }
                       catch (Exception)
                       {
                           IsLoading = false;
                           DialogService.Toast("There was an issue. Please try again.", error: true);
                       }
                   },
                    () => CanSave && !IsLoading);
            }
        }
        #endregion Public Properties
    }
}
