/*
 * Backs a form for issuing a speedway infringement. When the page appears it loads the rule list
 * and the tracks. The user narrows rules by typing a rule-number prefix, limited by the signed-in
 * user's role, and the filled form is submitted through the speedway API. Licence should be set
 * before the page appears, since it fills the class list and feeds the default-track lookup. Most
 * field setters also raise change notices for CanSave and SaveCommand, so the save button's
 * enabled state follows each edit. Picker taps and keyboard closing are handed to the view as
 * events instead of being handled here.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using CommunityToolkit.Mvvm.Input;
using Flurl.Http;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Models;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using Sporty.Shared.Managers;
using Task = System.Threading.Tasks.Task;

namespace Sporty.Shared.ViewModels.Speedway;

/// <summary>
/// The save path uses ShowSuccessPopup, IsLoading, DialogService and ErrorWrapper, none of which
/// are declared in this class.
/// </summary>
public class IssueInfringementPageModel : SuccessPopupBaseModel
{
    private readonly ISpeedwayApiClient _apiClient;
    private readonly IUserManager       _userManager;
    private          string?            _enteredRule;
    private          LicenceResponse?   _licence;
    private          InfringementRulesResponseRule? _selectedRule;
    /// <summary>
    /// Read once in the constructor, so role checks use this snapshot. Saving writes the chosen
    /// track back onto it before handing it to the user manager.
    /// </summary>
    private          Dal.PersistenceModels.Officials.UserLoginDetails _currentUser;

    public IssueInfringementPageModel(ISpeedwayApiClient apiClient, IUserManager userManager)
    {
        _apiClient   = apiClient;
        _userManager = userManager;
        _currentUser = userManager.CurrentUser();

        // Only OwnerDriver is shown the M-or-R hint; every other role sees the R-only hint,
        // including roles the rule search does not restrict.
        if (_currentUser.SpeedwayRole == GarmeRen.Speedway.Enums.SpeedwayRole.OwnerDriver)
        {
            Message = "You can only search rules starting with M or R";
        }
        else
        {
            Message = "You can only search rules starting with R";
        }
    }

    string? _message;

    public string? Message
    {
        get => _message;
        set
        {
            if (string.Equals(_message, value, StringComparison.Ordinal))
            {
                return;
            }

            _message = value;
            OnPropertyChanged();
        }
    }

    bool _isDriverPresent;

    public bool IsDriverPresent
    {
        get => _isDriverPresent;
        set
        {
            if (_isDriverPresent == value)
            {
                return;
            }

            _isDriverPresent = value;
            // Commands here are expression-bodied and build a new instance on each read.
            // Announcing SaveCommand and CheckCommand makes bindings fetch fresh commands, whose
            // CanExecute re-reads CanSave.
            OnPropertyChanged(nameof(CheckCommand));
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));

            OnPropertyChanged();
        }
    }

    bool _isDriverRepPresent;

    public bool IsDriverRepPresent
    {
        get => _isDriverRepPresent;
        set
        {
            if (_isDriverRepPresent == value)
            {
                return;
            }

            _isDriverRepPresent = value;
            OnPropertyChanged(nameof(CheckCommand));
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    public event EventHandler? ClassTapped;
    public event EventHandler? TrackTapped;

    string? _driverRepName;

    public string? DriverRepName
    {
        get => _driverRepName;
        set
        {
            if (string.Equals(_driverRepName, value, StringComparison.Ordinal))
            {
                return;
            }

            _driverRepName = value;
            // The name only matters to CanSave while IsDriverRepPresent is true; otherwise any
            // text, including empty, passes.
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    InfringementRulesResponseRule[] _allRules = [];

    public InfringementRulesResponseRule[] AllRules
    {
        get => _allRules;
        set
        {
            if (Equals(_allRules, value))
            {
                return;
            }

            _allRules = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The parameter names the control tapped. The two presence flags toggle, while each Yes/No
    /// pair is set so exactly one side is true. A string matching none of the six names changes
    /// nothing.
    /// </summary>
    public Command<string> CheckCommand => new(s =>
    {
        if (s == nameof(IsDriverPresent))
        {
            IsDriverPresent = !IsDriverPresent;
        }

        if (s == nameof(IsDriverRepPresent))
        {
            IsDriverRepPresent = !IsDriverRepPresent;
        }

        if (s == "IsMatterOfFactYes")
        {
            IsMatterOfFactYes = true;
            IsMatterOfFactNo  = false;
        }

        if (s == "IsMatterOfFactNo")
        {
            IsMatterOfFactYes = false;
            IsMatterOfFactNo  = true;
        }

        if (s == "IsIssuedOnTrackYes")
        {
            IsIssuedOnTrackYes = true;
            IsIssuedOnTrackNo  = false;
        }

        if (s == "IsIssuedOnTrackNo")
        {
            IsIssuedOnTrackYes = false;
            IsIssuedOnTrackNo  = true;
        }
    });

    bool _isIssuedOnTrackYes;

    public bool IsIssuedOnTrackYes
    {
        get => _isIssuedOnTrackYes;
        set
        {
            if (_isIssuedOnTrackYes == value)
            {
                return;
            }

            _isIssuedOnTrackYes = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Starts true while the Yes flag starts false, so the form opens with No chosen for issued on
    /// track; the matter-of-fact pair below starts the same way.
    /// </summary>
    bool _isIssuedOnTrackNo = true;

    public bool IsIssuedOnTrackNo
    {
        get => _isIssuedOnTrackNo;
        set
        {
            if (_isIssuedOnTrackNo == value)
            {
                return;
            }

            _isIssuedOnTrackNo = value;
            OnPropertyChanged();
        }
    }
    bool _isMatterOfFactYes;

    public bool IsMatterOfFactYes
    {
        get => _isMatterOfFactYes;
        set
        {
            if (_isMatterOfFactYes == value)
            {
                return;
            }

            _isMatterOfFactYes = value;
            OnPropertyChanged();
        }
    }


    bool _isMatterOfFactNo = true;

    public bool IsMatterOfFactNo
    {
        get => _isMatterOfFactNo;
        set
        {
            if (_isMatterOfFactNo == value)
            {
                return;
            }

            _isMatterOfFactNo = value;
            OnPropertyChanged();
        }
    }

    public bool CanSave
    {
        get
        {
            // Example: with vehicle number, rule, track and class set, driver present, rep absent
            // and a non-sound rule, this returns true. Ticking the rep box with an empty name
            // turns it false until a name is typed.
            if (string.IsNullOrWhiteSpace(VehicleNumber) || SelectedRule == null || SelectedTrack == null
                                                        || SelectedClass == null || !IsDriverPresent)
            {
                return false;
            }

            if (IsDriverRepPresent && string.IsNullOrWhiteSpace(DriverRepName))
            {
                return false;
            }

            // Volume is only required for rules IsSoundRule accepts, such as MS5-1; for any other
            // rule an empty volume still allows saving.
            if (IsSoundRule && string.IsNullOrWhiteSpace(Volume))
            {
                return false;
            }

            return true;
        }
    }

    GarmeRen.Models.SelectListItem<int>[] _classes = [];

    public GarmeRen.Models.SelectListItem<int>[] Classes
    {
        get => _classes;
        set
        {
            if (Equals(_classes, value))
            {
                return;
            }

            _classes = value;
            OnPropertyChanged();
        }
    }

    public ICommand ClassTappedCommand => new RelayCommand(OnClassTappedTapped);

    string? _comments;

    public string? Comments
    {
        get => _comments;
        set
        {
            if (string.Equals(_comments, value, StringComparison.Ordinal))
            {
                return;
            }

            _comments = value;
            OnPropertyChanged();
        }
    }

    DateTime _date;

    public DateTime Date
    {
        get => _date;
        set
        {
            if (_date.Equals(value))
            {
                return;
            }

            _date = value;
            OnPropertyChanged();
        }
    }

    public string? EnteredRule
    {
        get => _enteredRule;
        set
        {
            if (string.Equals(_enteredRule, value, StringComparison.Ordinal))
            {
                return;
            }

            _enteredRule = value;
            OnPropertyChanged();

            // Role check before searching: a Steward may type only R prefixes, an OwnerDriver M
            // or R. Any other role is not restricted. A rejected entry is cleared and re-raised so
            // the text box empties.
            if (AllRules is null)
            {
                return;
            }

            // Null or whitespace skips both the role check and the search, leaving earlier results
            // in place. SelectedRuleCommand's reset to an empty string takes this path.
            if (!value.IsNullOrWhiteSpace())
            {
                if (_currentUser.SpeedwayRole == GarmeRen.Speedway.Enums.SpeedwayRole.OwnerDriver)
                {
                    if (!(value.StartsWith("M", StringComparison.CurrentCultureIgnoreCase)
                          || value.StartsWith("R", StringComparison.CurrentCultureIgnoreCase)))
                    {
                        DialogService.Toast("You can only search for rules starting with M or R", true);
                        _enteredRule = "";
                        OnPropertyChanged(nameof(EnteredRule));
                        return;
                    }
                }
                else if (_currentUser.SpeedwayRole == GarmeRen.Speedway.Enums.SpeedwayRole.Steward)
                {
                   if(!value.StartsWith("R", StringComparison.CurrentCultureIgnoreCase))
                    {
                        DialogService.Toast("You can only search for rules starting with R", true);
                        _enteredRule = "";
                        OnPropertyChanged(nameof(EnteredRule));
                        return;
                    }

                }
                
                // Filtering waits for two characters. Typing "R1" keeps every rule whose number
                // begins with R1 in any letter case, such as R12. A single character empties any
                // earlier results instead.
                if (value.Length >= 2)
                {
                    // A new collection replaces the old one, so the bound list changes through
                    // this property's notice rather than item by item.
                    RuleNumbersSearchResults = new ObservableCollection<InfringementRulesResponseRule>(AllRules
                                                                                                       .Where(x => x
                                                                                                                  .RuleNumber
                                                                                                              !.StartsWith(value, StringComparison.CurrentCultureIgnoreCase))
                                                                                                       .ToArray());

                    HasSearchResults = RuleNumbersSearchResults.Any();
                }
                else if (RuleNumbersSearchResults.Any())
                {
                    // Here the existing collection is cleared in place, which raises its own
                    // collection-changed notice instead of a property notice.
                    RuleNumbersSearchResults.Clear();
                    HasSearchResults = false;
                }
            }
        }
    }

    bool _hasSearchResults;

    public bool HasSearchResults
    {
        get => _hasSearchResults;
        set
        {
            if (_hasSearchResults == value)
            {
                return;
            }

            _hasSearchResults = value;
            OnPropertyChanged();
        }
    }

    bool _isEnteringRuleNumber;

    public bool IsEnteringRuleNumber
    {
        get => _isEnteringRuleNumber;
        set
        {
            if (_isEnteringRuleNumber == value)
            {
                return;
            }

            _isEnteringRuleNumber = value;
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

            // Rebuilds the class choices from the licence, with the primary class first and
            // flagged selected, then the additional classes in their given order. Expects a
            // non-null licence with a primary class and an additional-class list.
            List<GarmeRen.Models.SelectListItem<int>> classes =
            [
                new()
                {
                    Text = _licence.PrimaryClass.Name, IsSelected = true, Value = _licence.PrimaryClass.Id
                }
            ];

            classes.AddRange(_licence.AdditionalClasses.Select(x => new GarmeRen.Models.SelectListItem<int>
            {
                Text  =  x.Name
              , Value = x.Id
            }));

            Classes = classes.ToArray();

            // The list always holds the primary class, so this picks it. Going through
            // SelectedClass's setter also refreshes CanSave and SaveCommand.
            SelectedClass = Classes.FirstOrDefault();
        }
    }

    public ICommand OnRulePlaceholderTapped => new Command<string>(b =>
    {
        // The parameter must be text bool.Parse accepts, such as "True" or "false"; anything else
        // throws FormatException. Passing false also asks the view to close the keyboard.
        var isEnteringRuleNumber = bool.Parse(b);
        IsEnteringRuleNumber = isEnteringRuleNumber;

        if (!isEnteringRuleNumber)
        {
            CloseKeyboard?.Invoke(this, EventArgs.Empty);
        }
    });

    public event EventHandler? CloseKeyboard;

    ObservableCollection<InfringementRulesResponseRule> _ruleNumbersSearchResults = new();

    public ObservableCollection<InfringementRulesResponseRule> RuleNumbersSearchResults
    {
        get => _ruleNumbersSearchResults;
        set
        {
            if (Equals(_ruleNumbersSearchResults, value))
            {
                return;
            }

            _ruleNumbersSearchResults = value;
            OnPropertyChanged();
        }
    }

    public ICommand SaveCommand => new RelayCommand(() =>
    {
        {
            // Gives a toast naming the missing field for three of CanSave's conditions. The other
            // conditions are enforced only through the command's CanExecute, which returns
            // CanSave.
            if (IsDriverRepPresent && string.IsNullOrWhiteSpace(DriverRepName))
            {
                DialogService.Toast("Please enter driver rep name", true);
                return;
            }

            if (SelectedClass == null)
            {
                DialogService.Toast("Please enter a class", true);
                return;
            }

            if (IsSoundRule && string.IsNullOrWhiteSpace(Volume))
            {
                DialogService.Toast("Please enter the volume", true);
                return;
            }

            IsLoading = true;
            ErrorWrapper(async () =>
            {
                // The track is stored on the user record and passed to the user manager before the
                // submit call. This runs even if submission then throws.
                _currentUser.LastSelectedSpeedwayTrackId = SelectedTrack.Id;
                _userManager.Update(_currentUser);

                // Only the Yes flags are sent for matter of fact and issued on track; CheckCommand
                // keeps each No flag the opposite of its Yes flag.
                await _apiClient.SubmitInfringementAsync(new SubmitInfringementRequest
                {
                    RuleNumber = SelectedRule.RuleNumber, LicenceId = Licence.Id, TrackId = SelectedTrack.Id,
                    VehicleNumber    = VehicleNumber, ClassId = SelectedClass.Value, IsDriverPresent = IsDriverPresent,
                    DriverRepName    = DriverRepName, IsDriverRepPresent = IsDriverRepPresent, Description = Description,
                    MatterOfFact     = IsMatterOfFactYes, IssuedOnTrack = IsIssuedOnTrackYes, Volume = Volume,
                });
                
                // Reached only when the submit call completes without throwing; an exception skips
                // this line.
                ShowSuccessPopup = true;
            });
        }
    }, () => CanSave);

    string? _volume;

    public string? Volume
    {
        get => _volume;
        set
        {
            if (string.Equals(_volume, value, StringComparison.Ordinal))
            {
                return;
            }

            _volume = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// A prefix match, so MS5-1 and MS5-10 both count as sound rules; the comparison is
    /// case-sensitive. Such rules make Volume required in CanSave and SaveCommand.
    /// </summary>
    public bool IsSoundRule => SelectedRule?.RuleNumber?.StartsWith("MS5-1") == true;

    GarmeRen.Models.SelectListItem<int>? _selectedClass;

    public GarmeRen.Models.SelectListItem<int>? SelectedClass
    {
        get => _selectedClass;
        set
        {
            if (Equals(_selectedClass, value))
            {
                return;
            }

            _selectedClass = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    string? _description;

    public string? Description
    {
        get => _description;
        set
        {
            if (string.Equals(_description, value, StringComparison.Ordinal))
            {
                return;
            }

            _description = value;
            OnPropertyChanged();
        }
    }


    public InfringementRulesResponseRule? SelectedRule
    {
        get => _selectedRule;
        set
        {
            if (Equals(_selectedRule, value))
            {
                return;
            }

            _selectedRule = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            // IsSoundRule is derived from the selected rule, so it is announced here. Choosing a
            // rule also ends rule-number entry.
            OnPropertyChanged(nameof(IsSoundRule));
            OnPropertyChanged();
            IsEnteringRuleNumber = false;
        }
    }

    public ICommand SelectedRuleCommand => new Command<InfringementRulesResponseRule>((rule) =>
    {
        {
            // Order matters: rule entry is closed and the typed text cleared before the rule is
            // stored. Then the view is asked to close the keyboard.
            IsEnteringRuleNumber = false;
            EnteredRule          = "";
            SelectedRule         = rule;
            CloseKeyboard?.Invoke(this, EventArgs.Empty);
        }
    });

    TracksResponse.Track? _selectedTrack;

    public TracksResponse.Track? SelectedTrack
    {
        get => _selectedTrack;
        set
        {
            if (Equals(_selectedTrack, value))
            {
                return;
            }

            _selectedTrack = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    TracksResponse.Track[] _tracks = [];

    public TracksResponse.Track[] Tracks
    {
        get => _tracks;
        set
        {
            if (Equals(_tracks, value))
            {
                return;
            }

            _tracks = value;
            OnPropertyChanged();
        }
    }

    public ICommand TrackTappedCommand => new RelayCommand(OnTrackTapped);

    string? _vehicleNumber;

    public string? VehicleNumber
    {
        get => _vehicleNumber;
        set
        {
            if (string.Equals(_vehicleNumber, value, StringComparison.Ordinal))
            {
                return;
            }

            _vehicleNumber = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Declared async void, so exceptions cannot reach a caller and are caught here; both handlers
    /// show the message as a toast.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();

        try
        {
            Date = DateTime.Now;
            var rulesResult = await _apiClient.InfringementRulesAsync();

            // Rules are stored before tracks are requested, so a tracks failure still leaves the
            // rule search usable.
            AllRules = rulesResult.ToArray();

            var tracksResponse = await _apiClient.TracksAsync();

            Tracks = tracksResponse.Tracks.ToArray();

            // Licence must already be set. With a null Licence this line throws, the general catch
            // shows a toast, and no track is selected.
            SelectedTrack = _currentUser.GetDefaultSpeedwayTrack(Tracks, Licence.TrackId);
        }
        catch (FlurlHttpException ex)
        {
            DialogService.Toast(ex.Message, true);
        }
        catch (Exception ex)
        {
            DialogService.Toast(ex.Message, true);
        }
    }

    public void OnClassTappedTapped()
    {
        // Raises ClassTapped for any subscribed view; with no subscriber, the tap does nothing.
        ClassTapped?.Invoke(this, EventArgs.Empty);
    }

    public void OnTrackTapped()
    {
        // Raises TrackTapped the same way for the track picker control; with no subscriber, the
        // tap does nothing.
        TrackTapped?.Invoke(this, EventArgs.Empty);
    }
}
