/*
 * Backs a form where an official lodges a protest against a licence. When shown, it loads protest
 * products and tracks. It then collects a track, race date, reason, description and three ticked
 * declarations, and posts them through the API client. CanSave gathers the form's rules, and each
 * setter that feeds it raises CanSave as well as itself so bindings re-evaluate. Licence must be
 * assigned before OnAppearing runs, because both the track ordering and the default track read its
 * TrackId. After a successful save, the chosen track id is written back to the current user and
 * the success popup is shown.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Models;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using GarmeRen.Extensions;
using GarmeRen.PriteDex;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.PriteDex;

public class LodgeProtestPageModel : SuccessPopupBaseModel
{
    private readonly IPriteDexApiClient _priteDexApiClient;
    private readonly IUserManager _userManager;
    private readonly ITrackConfirmationService _trackConfirmationService;
    private ProtestProduct[] _products;
    private TracksResponse.Track[] _tracks;
    /// <summary>
    /// Fixed at construction from the current user's role; unlike the other properties it never
    /// raises a change notification.
    /// </summary>
    public bool CanProtest { get; }

    public event EventHandler TrackTapped;
    public event EventHandler ReasonTapped;

    private TracksResponse.Track _selectedTrack;
    private DateTime _raceDate = DateTime.Now;
    private LicenceResponse _licence;
    private ObservableCollection<LodgeProtestPageModelQuestion> _questions;
    private string _description;
    private Reason _selectedReason;
    private PriteDexRole _priteDexUserRole;

    public LodgeProtestPageModel(
        IPriteDexApiClient priteDexApiClient,
        IUserManager userManager,
        ITrackConfirmationService trackConfirmationService)
    {
        _priteDexApiClient = priteDexApiClient;
        _userManager = userManager;
        _trackConfirmationService = trackConfirmationService;
        var details = userManager.CurrentUser();
        CanProtest = details.PriteDexRole == PriteDexRole.Official;
        // These are the three declarations the user must tick; CanSave requires every one to be
        // IsChecked, and SaveCommand then sends the matching request flags as true without reading
        // the questions individually.
        var qs = new[]
        {
            new LodgeProtestPageModelQuestion()
            {
                QuestionType = QuestionType.RequiredTimeFrame,
                Text = "The Hearing/Protest is within the required timeframe"
            },
            new LodgeProtestPageModelQuestion()
            {
                QuestionType = QuestionType.NotAMatterOfFact,
                Text = "Hearing/Protest is not on a judge of fact"
            },
            new LodgeProtestPageModelQuestion()
            {
                QuestionType = QuestionType.RequiredTimeFrame,
                Text = "Hearing/Protest criteria met"
            },
        };
        Questions = new ObservableCollection<LodgeProtestPageModelQuestion>(qs);
    }

    public TracksResponse.Track[] Tracks
    {
        get => _tracks;
        set
        {
            // Arrays compare by reference here, so assigning a freshly built array always
            // notifies, even when its contents are identical.
            if (Equals(_tracks, value)) return;
            _tracks = value;
            OnPropertyChanged();
        }
    }

    public TracksResponse.Track SelectedTrack
    {
        get => _selectedTrack;
        set
        {
            if (Equals(_selectedTrack, value)) return;
            _selectedTrack = value;
            // SelectedTrack is one of CanSave's inputs, so CanSave is raised along with the
            // property itself.
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// This is async void, so exceptions from either API call are not caught here and the later
    /// steps are skipped. Products are fetched first, then tracks, and the default selection is
    /// made from the freshly ordered array.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();
        var productsResponse = await _priteDexApiClient.ProtestProductsAsync();
        Products = productsResponse.ToArray();

        var tracksResponse = await _priteDexApiClient.TracksAsync();
        // Reads Licence.TrackId, so Licence must already be set; a null Licence throws here after
        // products have already been loaded.
        Tracks = tracksResponse.TracksOrdered(Licence.TrackId);
        var details = _userManager.CurrentUser();
        SelectedTrack = details.GetDefaultPriteDexTrack(Tracks, Licence.TrackId);
    }

    public DateTime RaceDate
    {
        get => _raceDate;
        set
        {
            if (Equals(_raceDate, value)) return;
            _raceDate = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Because this is expression-bodied, every read of SaveCommand builds a new command instance.
    /// </summary>
    public ICommand SaveCommand =>
        new AsyncRelayCommand(async () =>
        {
            // CanSave is re-checked because the command has no CanExecute predicate, so a bound
            // button stays enabled even when the form is incomplete.
            if (!CanSave) return;
            // Cancelling the track confirmation returns before IsLoading is set, leaving the form
            // untouched.
            if (!await _trackConfirmationService.ConfirmTrackIsCorrectAsync(SelectedTrack.Name))
                return;
            IsLoading = true;
            ErrorWrapper(async () =>
            {
                // The three declaration flags are sent as literal true; this point is only reached
                // after CanSave has required all questions to be ticked.
                await _priteDexApiClient.RaiseProtestAsync(Licence.Id, new RaiseProtestRequest()
                {
                    RaceDate = RaceDate.WithCurrentTime(),
                    CriteriaMet = true,
                    InTimeframe = true,
                    NotFact = true,
                    Description = Description,
                    Reason = SelectedReason.Id,
                    TrackId = SelectedTrack.Id
                });
                // Runs only after RaiseProtestAsync completes, so a failed request leaves the
                // user's stored track unchanged and no success popup is shown.
                var details = _userManager.CurrentUser();
                details.LastSelectedPriteDexTrackId = SelectedTrack.Id;
                _userManager.Update(details);

                ShowSuccessPopup = true;
            });
        });

    public LicenceResponse Licence
    {
        get => _licence;
        // The internal setter means only code in this assembly can supply the licence that
        // OnAppearing and SaveCommand read.
        internal set
        {
            if (Equals(_licence, value)) return;
            _licence = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// ObservableCollection reports adds, removes and replacements, not changes to an item's
    /// properties, so toggling a question raises Questions and CanSave by hand.
    /// </summary>
    public ICommand CheckClassCommand => new RelayCommand<LodgeProtestPageModelQuestion>(o =>
    {
        o.IsChecked = !o.IsChecked;
        OnPropertyChanged(nameof(Questions));
        OnPropertyChanged(nameof(CanSave));
    });

    public ObservableCollection<LodgeProtestPageModelQuestion> Questions
    {
        get => _questions;
        set
        {
            if (Equals(_questions, value)) return;
            _questions = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged();
        }
    }

    public bool CanSave
    {
        get
        {
            // Example: with two of the three questions ticked, All returns false and CanSave is
            // false regardless of the reason, track or description.
            var allChecked = Questions.All(x => x.IsChecked);
            return allChecked
                          && SelectedReason != null
                          && SelectedTrack != null
                          && !Description.IsNullOrWhiteSpace();
        }
    }

    public ProtestProduct[] Products
    {
        get => _products;
        set
        {
            if (Equals(_products, value)) return;
            _products = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The model only raises TrackTapped; choosing a track is left to listeners of the event.
    /// </summary>
    public ICommand TrackTappedCommand => new RelayCommand(() => { OnTrackTapped(); });

    public void OnTrackTapped()
    {
        TrackTapped?.Invoke(this, EventArgs.Empty);
    }

    public ICommand ReasonTappedCommand => new RelayCommand(() => { OnReasonTapped(); });

    /// <summary>
    /// Each read builds a new array with new Reason objects, so two reads never return the same
    /// instances.
    /// </summary>
    public Reason[] Reasons => new[]
    {
        new Reason()
        {
            Description = "Protesting an infringement",
            Id = PriteDexProtestReason.ProtestingAnInfringement,
        },
        new Reason()
        {
            Description = "Lodging a Technical Protest",
            Id = PriteDexProtestReason.LodgingTechnicalProtest,
        },
    };

    public string Description
    {
        get => _description;
        set
        {
            // Ordinal comparison, so a change in letter case alone still counts as a change and
            // re-evaluates CanSave.
            if (string.Equals(_description, value, StringComparison.Ordinal)) return;
            _description = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged();
        }
    }

    public Reason SelectedReason
    {
        get => _selectedReason;
        set
        {
            if (Equals(_selectedReason, value)) return;
            _selectedReason = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged();
        }
    }

    public PriteDexRole PriteDexUserRole
    {
        get => _priteDexUserRole;
        set
        {
            if (_priteDexUserRole == value) return;
            _priteDexUserRole = value;
            OnPropertyChanged();
        }
    }

    public void OnReasonTapped()
    {
        ReasonTapped?.Invoke(this, EventArgs.Empty);
    }
}
