/*
 * Backs a screen for recording a speedway infringement against a driver's licence. When the page
 * appears, it loads the rule list and the tracks from the API client and picks a default track.
 * Assigning Licence builds the class choices. Typing into EnteredRule filters AllRules by prefix,
 * within limits set by the current user's role, and SelectedRuleCommand then picks a rule. Most
 * form setters raise change notices for CanSave and SaveCommand so the bound save button re-checks
 * whether it can run. SaveCommand stores the chosen track on the user, submits the request and
 * shows the success popup.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Flurl.Http;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Models;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using GarmeRen.Models;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;
using Xamarin.Forms;
using Command = Xamarin.Forms.Command;

namespace Sporty.Shared.ViewModels.Speedway {
  public class IssueInfringementPageModel : SuccessPopupBaseModel {
    private readonly ISpeedwayApiClient _apiClient;
    private readonly IUserManager _userManager;
    private string enteredRule;

    private LicenceResponse licence;

    private InfringementRulesResponse.Rule selectedRule;

    /// <summary>
    /// The current user is read once here and kept for the role checks in EnteredRule and for
    /// saving the last track. Chairmen see a hint allowing M or R prefixes; every other role sees
    /// the R-only hint.
    /// </summary>
    public IssueInfringementPageModel(
      ISpeedwayApiClient apiClient,
      IUserManager userManager) {
      _apiClient = apiClient;
      _userManager = userManager;
      _currentUser = userManager.CurrentUser();
      if (_currentUser.SpeedwayRole == GarmeRen.Speedway.Enums.SpeedwayRole.Chairman)
        Message = "You can only search rules starting with M or R";
      else
        Message = "You can only search rules starting with R";
    }

    public string Message {
      get => message;
      set {
        if (string.Equals(message, value, StringComparison.Ordinal)) {
          return;
        }

        message = value;
        OnPropertyChanged(nameof(Message));
      }
    }

    private string message;

    /// <summary>
    /// Raising change notices for CanSave and SaveCommand makes the binding read SaveCommand again.
    /// Each read builds a new Command whose CanExecute evaluates CanSave, which is how the save
    /// button's enabled state refreshes. CanSave is false while this flag is false.
    /// </summary>
    public bool IsDriverPresent {
      get => isDriverPresent;
      set {
        if (isDriverPresent == value) {
          return;
        }

        isDriverPresent = value;
        OnPropertyChanged("CheckCommand");
        OnPropertyChanged("CanSave");
        OnPropertyChanged("SaveCommand");
        OnPropertyChanged(nameof(IsDriverPresent));
      }
    }

    private bool isDriverPresent;

    /// <summary>
    /// When this is true, CanSave and SaveCommand also require a non-blank DriverRepName.
    /// </summary>
    public bool IsDriverRepPresent {
      get => isDriverRepPresent;
      set {
        if (isDriverRepPresent == value) {
          return;
        }

        isDriverRepPresent = value;
        OnPropertyChanged("CheckCommand");
        OnPropertyChanged("CanSave");
        OnPropertyChanged("SaveCommand");
        OnPropertyChanged(nameof(IsDriverRepPresent));
      }
    }

    private bool isDriverRepPresent;
    /// <summary>
    /// ClassTapped and TrackTapped are raised only by OnClassTappedTapped and OnTrackTapped, which
    /// the tap commands call.
    /// </summary>
    public event EventHandler ClassTapped;
    public event EventHandler TrackTapped;

    public string DriverRepName {
      get => driverRepName;
      set {
        if (string.Equals(driverRepName, value, StringComparison.Ordinal)) {
          return;
        }

        driverRepName = value;
        OnPropertyChanged("CanSave");
        OnPropertyChanged("SaveCommand");
        OnPropertyChanged(nameof(DriverRepName));
      }
    }

    private string driverRepName;

    /// <summary>
    /// Array Equals compares references, so assigning a new array with the same rules still raises
    /// the notice.
    /// </summary>
    public InfringementRulesResponse.Rule[] AllRules {
      get => allRules;
      set {
        if (Equals(allRules, value)) {
          return;
        }

        allRules = value;
        OnPropertyChanged(nameof(AllRules));
      }
    }

    private InfringementRulesResponse.Rule[] allRules;

    /// <summary>
    /// The string parameter names the option that was tapped. The two driver flags toggle. The
    /// matter-of-fact and issued-on-track options are set as Yes/No pairs, so after a tap exactly
    /// one of each pair is true. Any other string does nothing. A new command is built on each
    /// read.
    /// </summary>
    public Xamarin.Forms.Command<string> CheckCommand {
      get {
        return new Xamarin.Forms.Command<string>(s => {
                                     if (s == "IsDriverPresent") IsDriverPresent = !IsDriverPresent;
                                     if (s == "IsDriverRepPresent") IsDriverRepPresent = !IsDriverRepPresent;
                                     if (s == "IsMatterOfFactYes") {
                                       IsMatterOfFactYes = true;
                                       IsMatterOfFactNo = false;
                                     }

                                     if (s == "IsMatterOfFactNo") {
                                       IsMatterOfFactYes = false;
                                       IsMatterOfFactNo = true;
                                     }

                                     if (s == "IsIssuedOnTrackYes") {
                                       IsIssuedOnTrackYes = true;
                                       IsIssuedOnTrackNo = false;
                                     }

                                     if (s == "IsIssuedOnTrackNo") {
                                       IsIssuedOnTrackYes = false;
                                       IsIssuedOnTrackNo = true;
                                     }
                                   }
        );
      }
    }

    public bool IsIssuedOnTrackYes {
      get => isIssuedOnTrackYes;
      set {
        if (isIssuedOnTrackYes == value) {
          return;
        }

        isIssuedOnTrackYes = value;
        OnPropertyChanged(nameof(IsIssuedOnTrackYes));
      }
    }

    private bool isIssuedOnTrackYes;

    public bool IsIssuedOnTrackNo {
      get => isIssuedOnTrackNo;
      set {
        if (isIssuedOnTrackNo == value) {
          return;
        }

        isIssuedOnTrackNo = value;
        OnPropertyChanged(nameof(IsIssuedOnTrackNo));
      }
    }

    /// <summary>
    /// The No option starts selected, so Yes is false until a Yes tap arrives through CheckCommand.
    /// </summary>
    private bool isIssuedOnTrackNo = true;

    public bool IsMatterOfFactYes {
      get => isMatterOfFactYes;
      set {
        if (isMatterOfFactYes == value) {
          return;
        }

        isMatterOfFactYes = value;
        OnPropertyChanged(nameof(IsMatterOfFactYes));
      }
    }

    private bool isMatterOfFactYes;

    public bool IsMatterOfFactNo {
      get => isMatterOfFactNo;
      set {
        if (isMatterOfFactNo == value) {
          return;
        }

        isMatterOfFactNo = value;
        OnPropertyChanged(nameof(IsMatterOfFactNo));
      }
    }

    /// <summary>
    /// Starts on No, so a new infringement is submitted with MatterOfFact false unless Yes is
    /// tapped.
    /// </summary>
    private bool isMatterOfFactNo = true;

    /// <summary>
    /// Checks run in order: the required fields and the driver flag first, then the rep name when a
    /// rep is present, then Volume for sound rules. For example, rule "MS5-1.2" with an empty
    /// Volume gives false even when every other field is filled.
    /// </summary>
    public bool CanSave {
      get {
        if (VehicleNumber.IsNullOrWhiteSpace()
            || SelectedRule == null
            || SelectedTrack == null
            || SelectedClass == null
            || !IsDriverPresent) {
          return false;
        }

        if (IsDriverRepPresent && DriverRepName.IsNullOrWhiteSpace()) {
          return false;
        }

        if (IsSoundRule && Volume.IsNullOrWhiteSpace()) {
          return false;
        }

        return true;
      }
    }

    public SelectListItem<int>[] Classes {
      get => classes;
      set {
        if (Equals(classes, value)) {
          return;
        }

        classes = value;
        OnPropertyChanged(nameof(Classes));
      }
    }

    public Command ClassTappedCommand {
      get {
        return new Command(OnClassTappedTapped);
      }
    }

    public string Comments {
      get => comments;
      set {
        if (string.Equals(comments, value, StringComparison.Ordinal)) {
          return;
        }

        comments = value;
        OnPropertyChanged(nameof(Comments));
      }
    }

    private string comments;

    /// <summary>
    /// OnAppearing sets this to the local current time each time the page appears.
    /// </summary>
    public DateTime Date {
      get => date;
      set {
        if (DateTime.Equals(date, value)) {
          return;
        }

        date = value;
        OnPropertyChanged(nameof(Date));
      }
    }

    private DateTime date;

    /// <summary>
    /// The text is stored and announced before the AllRules check, so anything typed before the
    /// rules load is kept but starts no search. Empty or whitespace input skips all filtering and
    /// leaves the current results as they are.
    /// </summary>
    public string EnteredRule {
      get => enteredRule;
      set {
        if (string.Equals(enteredRule, value, StringComparison.Ordinal)) {
          return;
        }

        enteredRule = value;
        OnPropertyChanged(nameof(EnteredRule));
        if (AllRules == null) {
          return;
        }

        if (!value.IsNullOrWhiteSpace()) {
          // Chairmen may start a search with M or R and Stewards only with R, ignoring case. Any
          // other role passes without a prefix check.
          if (_currentUser.SpeedwayRole == GarmeRen.Speedway.Enums.SpeedwayRole.Chairman) {
            if (!value.StartsWith("M", StringComparison.CurrentCultureIgnoreCase)
                && !value.StartsWith("R", StringComparison.CurrentCultureIgnoreCase)) {
              DialogService.Toast("You can only search for rules starting with M or R", true);
              // The backing field is written directly, not through the setter, so clearing the
              // text does not run this validation again. The notice then makes the entry show the
              // cleared value.
              enteredRule = "";
              OnPropertyChanged(nameof(EnteredRule));
              return;
            }
          } else if (_currentUser.SpeedwayRole == GarmeRen.Speedway.Enums.SpeedwayRole.Steward
                     && !value.StartsWith("R", StringComparison.CurrentCultureIgnoreCase)) {
            DialogService.Toast("You can only search for rules starting with R", true);
            enteredRule = "";
            OnPropertyChanged(nameof(EnteredRule));
            return;
          }

          // Searching starts at two characters and matches rule numbers by prefix, ignoring case
          // under the current culture. For example, "r1" against "R1.2", "R10" and "M1" gives R1.2
          // and R10.
          if (value.Length >= 2) {
            RuleNumbersSearchResults
              = new ObservableCollection<InfringementRulesResponse.Rule>(AllRules
                                                                           .Where(x => x.RuleNumber
                                                                                        .StartsWith(value,
                                                                                                    StringComparison
                                                                                                      .CurrentCultureIgnoreCase))
                                                                           .ToArray());
            // HasSearchResults tracks whether the new collection has any items, so a prefix with
            // no matches hides the results.
            HasSearchResults = RuleNumbersSearchResults.Any();
          } else {
            // With a single character, the existing collection is cleared in place rather than
            // replaced.
            if (RuleNumbersSearchResults.Any()) {
              RuleNumbersSearchResults.Clear();
              HasSearchResults = false;
            }
          }
        }
      }
    }

    public bool HasSearchResults {
      get => hasSearchResults;
      set {
        if (hasSearchResults == value) {
          return;
        }

        hasSearchResults = value;
        OnPropertyChanged(nameof(HasSearchResults));
      }
    }

    public bool IsEnteringRuleNumber {
      get => _isEnteringRuleNumber;
      set {
        if (_isEnteringRuleNumber == value) {
          return;
        }

        _isEnteringRuleNumber = value;
        OnPropertyChanged(nameof(IsEnteringRuleNumber));
      }
    }

    /// <summary>
    /// The value must be non-null and have PrimaryClass and AdditionalClasses set, because both are
    /// dereferenced after the notice. The primary class comes first and is marked selected, the
    /// additional classes follow in order, and SelectedClass is set to that first entry.
    /// </summary>
    public LicenceResponse Licence {
      get => licence;
      set {
        if (Equals(licence, value)) {
          return;
        }

        licence = value;
        OnPropertyChanged(nameof(Licence));
        var list = new List<SelectListItem<int>>
                   {
                     new SelectListItem<int> {
                                               Text = licence.PrimaryClass.Name,
                                               IsSelected = true,
                                               Value = licence.PrimaryClass.Id
                                             }
                   };
        foreach (LicenceClass licenceClass in licence.AdditionalClasses) {
          list.Add(new SelectListItem<int> {
                                             Text = licenceClass.Name,
                                             Value = licenceClass.Id
                                           });
        }

        Classes = list.ToArray();
        SelectedClass = Classes.FirstOrDefault();
      }
    }

    /// <summary>
    /// The parameter is parsed with bool.Parse, so only "true" or "false" in any case is accepted;
    /// other text throws FormatException. Leaving entry mode also raises CloseKeyboard.
    /// </summary>
    public Command OnRulePlaceholderTapped {
      get {
        return new Xamarin.Forms.Command<string>(b => {
                                     bool isEntering = bool.Parse(b);
                                     IsEnteringRuleNumber = isEntering;
                                     if (!isEntering) CloseKeyboard?.Invoke(this, EventArgs.Empty);
                                   }
        );
      }
    }

    public event EventHandler CloseKeyboard;

    private bool _isEnteringRuleNumber;

    /// <summary>
    /// Captured in the constructor. SaveCommand writes LastSelectedSpeedwayTrackId to it and passes
    /// it to the user manager.
    /// </summary>
    private UserLoginDetails _currentUser;

    public ObservableCollection<InfringementRulesResponse.Rule> RuleNumbersSearchResults {
      get => ruleNumbersSearchResults;
      set {
        if (Equals(ruleNumbersSearchResults, value)) {
          return;
        }

        ruleNumbersSearchResults = value;
        OnPropertyChanged(nameof(RuleNumbersSearchResults));
      }
    }

    /// <summary>
    /// HasSearchResults is set by EnteredRule whenever it rebuilds or clears the search results.
    /// </summary>
    private bool hasSearchResults;

    /// <summary>
    /// Starts as an empty collection, so the Any call in EnteredRule has a collection to check
    /// before the first search.
    /// </summary>
    private ObservableCollection<InfringementRulesResponse.Rule> ruleNumbersSearchResults
      = new ObservableCollection<InfringementRulesResponse.Rule>();

    /// <summary>
    /// CanExecute is CanSave. The body repeats some of those checks with toast messages. It then
    /// sets IsLoading before it hands the work to ErrorWrapper.
    /// </summary>
    public Command SaveCommand {
      get {
        return new Command(() => {
                             if (IsDriverRepPresent && DriverRepName.IsNullOrWhiteSpace()) {
                               DialogService.Toast("Please enter driver rep name", true);
                               return;
                             }

                             if (SelectedClass == null) {
                               DialogService.Toast("Please enter a class", true);
                               return;
                             }

                             if (IsSoundRule && Volume.IsNullOrWhiteSpace()) {
                               DialogService.Toast("Please enter the volume", true);
                               return;
                             }

                             IsLoading = true;
                             ErrorWrapper(async () => {
                                            // The track choice is saved on the user before the
                                            // submit call is awaited, so it is stored even if
                                            // submission then fails.
                                            _currentUser.LastSelectedSpeedwayTrackId = SelectedTrack.Id;
                                            _userManager.Update(_currentUser);
                                            await _apiClient.SubmitInfringementAsync(
                                                                                     new SubmitInfringementRequest {
                                                                                       RuleNumber
                                                                                         = SelectedRule.RuleNumber,
                                                                                       LicenceId
                                                                                         = Licence.Id,
                                                                                       TrackId = SelectedTrack.Id,
                                                                                       VehicleNumber = VehicleNumber,
                                                                                       ClassId = SelectedClass.Value,
                                                                                       IsDriverPresent
                                                                                         = IsDriverPresent,
                                                                                       DriverRepName = DriverRepName,
                                                                                       IsDriverRepPresent
                                                                                         = IsDriverRepPresent,
                                                                                       Description = Description,
                                                                                       MatterOfFact
                                                                                         = IsMatterOfFactYes,
                                                                                       IssuedOnTrack
                                                                                         = IsIssuedOnTrackYes,
                                                                                       Volume = Volume
                                                                                     });
                                            // These run only after SubmitInfringementAsync
                                            // completes without throwing.
                                            ShowSuccessPopup = true;
                                            OnSuccessPopup();
                                          });
                           },
                           () => CanSave
                          );
      }
    }

    public string Volume {
      get => volume;
      set {
        if (string.Equals(volume, value, StringComparison.Ordinal)) {
          return;
        }

        volume = value;
        OnPropertyChanged("CanSave");
        OnPropertyChanged("SaveCommand");
        OnPropertyChanged(nameof(Volume));
      }
    }

    private string volume;

    /// <summary>
    /// The match is a case-sensitive prefix test, so "MS5-1.3" and "MS5-10" both count as sound
    /// rules, while "ms5-1" and a null rule do not. When this is true, CanSave requires a Volume.
    /// </summary>
    public bool IsSoundRule => SelectedRule?.RuleNumber?.StartsWith("MS5-1") ?? false;

    public SelectListItem<int> SelectedClass {
      get => selectedClass;
      set {
        if (Equals(selectedClass, value)) {
          return;
        }

        selectedClass = value;
        OnPropertyChanged("CanSave");
        OnPropertyChanged("SaveCommand");
        OnPropertyChanged(nameof(SelectedClass));
      }
    }

    private SelectListItem<int> selectedClass;

    public string Description {
      get => description;
      set {
        if (string.Equals(description, value, StringComparison.Ordinal)) {
          return;
        }

        description = value;
        OnPropertyChanged(nameof(Description));
      }
    }

    /// <summary>
    /// IsSoundRule depends on the selected rule, so it is announced here too. Choosing a rule also
    /// leaves entry mode.
    /// </summary>
    public InfringementRulesResponse.Rule SelectedRule {
      get => selectedRule;
      set {
        if (Equals(selectedRule, value)) {
          return;
        }

        selectedRule = value;
        OnPropertyChanged("CanSave");
        OnPropertyChanged("SaveCommand");
        OnPropertyChanged(nameof(IsSoundRule));
        OnPropertyChanged(nameof(SelectedRule));
        IsEnteringRuleNumber = false;
      }
    }

    /// <summary>
    /// Setting EnteredRule to "" takes the whitespace path in its setter, so no search runs and the
    /// previous results are left as they are. The rule is then selected and the keyboard closed.
    /// </summary>
    public ICommand SelectedRuleCommand {
      get {
        return new Xamarin.Forms.Command<InfringementRulesResponse.Rule>(rule => {
                                                             IsEnteringRuleNumber = false;

                                                             EnteredRule = "";
                                                             SelectedRule = rule;
                                                             CloseKeyboard?.Invoke(this, EventArgs.Empty);
                                                           }
        );
      }
    }

    public TracksResponse.Track SelectedTrack {
      get => selectedTrack;
      set {
        if (Equals(selectedTrack, value)) {
          return;
        }

        selectedTrack = value;
        OnPropertyChanged("CanSave");
        OnPropertyChanged("SaveCommand");
        OnPropertyChanged(nameof(SelectedTrack));
      }
    }

    public TracksResponse.Track[] Tracks {
      get => tracks;
      set {
        if (Equals(tracks, value)) {
          return;
        }

        tracks = value;
        OnPropertyChanged(nameof(Tracks));
      }
    }

    /// <summary>
    /// The command is a thin wrapper that only raises the TrackTapped event through OnTrackTapped.
    /// </summary>
    public Command TrackTappedCommand {
      get {
        return new Command(() => {
                             OnTrackTapped();
                           }
        );
      }
    }

    public string VehicleNumber {
      get => vehicleNumber;
      set {
        if (string.Equals(vehicleNumber, value, StringComparison.Ordinal)) {
          return;
        }

        vehicleNumber = value;
        OnPropertyChanged("CanSave");
        OnPropertyChanged("SaveCommand");
        OnPropertyChanged(nameof(VehicleNumber));
      }
    }

    private string vehicleNumber;
    private TracksResponse.Track selectedTrack;
    private TracksResponse.Track[] tracks;
    private SelectListItem<int>[] classes;
    private string description;

    /// <summary>
    /// Rules load before tracks, so a failure while loading rules skips the track load. Picking the
    /// default track reads Licence.TrackId, so Licence should be assigned before the page appears;
    /// otherwise the resulting exception reaches the general catch. Both catch blocks show the
    /// exception message as a toast.
    /// </summary>
    public override async void OnAppearing() {
      base.OnAppearing();
      try {
        Date = DateTime.Now;
        var allRules = await _apiClient.InfringementRulesAsync();
        AllRules = allRules.ToArray();
        TracksResponse tracks = await _apiClient.TracksAsync();
        Tracks = tracks.Tracks.ToArray();
        SelectedTrack = _currentUser.GetDefaultSpeedwayTrack(Tracks, Licence.TrackId);
      } catch (FlurlHttpException e) {
        DialogService.Toast(e.Message, true);
      } catch (Exception e) {
        DialogService.Toast(e.Message, true);
      }
    }

    /// <summary>
    /// Raises ClassTapped with empty arguments. No class choice is made here.
    /// </summary>
    public void OnClassTappedTapped() {
      ClassTapped?.Invoke(this, EventArgs.Empty);
    }

    public void OnTrackTapped() {
      TrackTapped?.Invoke(this, EventArgs.Empty);
    }
  }
}
