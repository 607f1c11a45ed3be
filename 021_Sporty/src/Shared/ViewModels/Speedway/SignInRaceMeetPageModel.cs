/*
 * Drives a page that signs one licence holder in to a speedway meeting, from choosing classes to
 * sending the sign-in requests. Setting Licence builds the class checklist and the gear warning
 * text. OnAppearing then loads the class catalogue, tracks and raceable vehicles, pre-ticks
 * classes and picks a track, so Licence must be set before the page first appears: otherwise the
 * Classes loop throws and the catch pops the page. SignInCommand checks the form and sends one or
 * more sign-in requests. It may then clear licence issues and finally shows the success popup. The
 * Date, Track and PermitTypes events only ask the view to show pickers.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Flurl.Http;
using Mapster;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Models;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using Sporty.Application.Interfaces;
using GarmeRen;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.Models;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;
using Track = Sporty.Api.Speedway.Response.TracksResponse.Track;

namespace Sporty.Shared.ViewModels.Speedway;

public class SignInRaceMeetPageModel : SuccessPopupBaseModel
{
    private readonly ISpeedwayApiClient _apiClient;
    private readonly IUserManager _userManager;
    private readonly IDeviceHelpers _deviceHelpers;
    /// <summary>
    /// Backing field for Licence, read by every sign-in request and by the vehicle query.
    /// </summary>
    private LicenceResponse _licence;
    /// <summary>
    /// Set only by ClearGearWarningCommentCommand; SignInCommand checks it after the sign-ins
    /// succeed and then clears the matching licence issues on the server.
    /// </summary>
    private bool _clearGearWarningComment;
    /// <summary>
    /// Read once in the constructor; SignInCommand stores the chosen track id on this object and
    /// saves it through the user manager.
    /// </summary>
    private readonly UserLoginDetails _currentUser;
    /// <summary>
    /// Class catalogue loaded on first appearance; GetMatchingVehiclesForClass uses it to map a
    /// licence class name to the vehicle class names that may race it.
    /// </summary>
    private List<LicenceClass> _allClasses;
    /// <summary>
    /// False until the first full load ends; after that, OnAppearing only reloads vehicles, for
    /// example when returning from the scrutineering page.
    /// </summary>
    private bool _isLoaded;

    public SignInRaceMeetPageModel(ISpeedwayApiClient apiClient, IUserManager userManager,
        IDeviceHelpers deviceHelpers)
    {
        _apiClient = apiClient;
        _userManager = userManager;
        _deviceHelpers = deviceHelpers;
        _currentUser = _userManager.CurrentUser();
        // SignInCommand treats "Training" and "Derby" as permits that need no vehicle, so these
        // strings must match the checks there.
        PermitTypes = ["Meet", "Practice", "Training", "Derby"];
        SelectedPermitType = PermitTypes.First();
    }

    public event EventHandler DateTapped;
    public event EventHandler TrackTapped;
    public event EventHandler PermitTypesTapped;

    /// <summary>
    /// Teams-manager-only sign-ins need no gear check. Otherwise either a pass, or a fail with a
    /// non-blank comment, is required: a fail with "  " as comment gives false. Comments, both gear
    /// flags and IsTeamsManagerOnly raise change notifications for this property.
    /// </summary>
    public bool CanSubmit
    {
        get
        {
            if (IsTeamsManagerOnly) return true;
            return IsGearCheckPassChecked || (IsGearCheckFailedChecked && !Comments.IsNullOrWhiteSpace());
        }
    }

    private VehicleResponse _restrictToVehicle;

    /// <summary>
    /// When set before loading, LoadVehiclesToRaceAsync keeps only this asset and presets teams
    /// race to No and the gear check to pass.
    /// </summary>
    public VehicleResponse RestrictToVehicle
    {
        get { return _restrictToVehicle; }
        set
        {
            if (Equals(_restrictToVehicle, value))
            {
                return;
            }

            _restrictToVehicle = value;
            OnPropertyChanged();
        }
    }

    public ICommand CheckClassCommand
    {
        // Each get builds a new command; toggling an item also refreshes ShowTeams, since that
        // depends on which classes are ticked.
        get { return new RelayCommand<SelectListItemInt>((o) => { o.IsSelected = !o.IsSelected; OnPropertyChanged(nameof(ShowTeams)); }); }
    }

    public ICommand CheckPromotionApprovalCommand
    {
        get { return new RelayCommand(() => { HasPromotionApproval = !HasPromotionApproval; }); }
    }

    public ICommand ClearGearWarningCommentCommand
    {
        get
        {
            // Only blanks the shown text here; the issues are cleared on the server after a
            // successful sign-in, through _clearGearWarningComment.
            return new RelayCommand((() =>
            {
                _clearGearWarningComment = true;
                GearWarningComment = null;
            }));
        }
    }

    private string _gearWarningComment;

    public string GearWarningComment
    {
        get { return _gearWarningComment; }
        set
        {
            if (string.Equals(_gearWarningComment, value, StringComparison.Ordinal))
            {
                return;
            }

            _gearWarningComment = value;
            OnPropertyChanged();
        }
    }

    public ICommand DateTappedCommand
    {
        get { return new RelayCommand(OnDateTapped); }
    }

    public ICommand TrackTappedCommand
    {
        get { return new RelayCommand(OnTrackTapped); }
    }

    public ICommand PermitTypesTappedCommand
    {
        get { return new RelayCommand(() => PermitTypesTapped?.Invoke(this, EventArgs.Empty)); }
    }

    public ICommand CheckSomethingCommand
    {
        get
        {
            // Acts as two radio pairs keyed by string: each key sets its flag and clears its
            // partner. An unknown key changes nothing, but the three notifications below are still
            // raised. LoadVehiclesToRaceAsync also calls this.
            return new RelayCommand<string>((o) =>
            {
                if (o == "IsTeamsRaceYes")
                {
                    IsTeamsRaceYes = true;
                    IsTeamsRaceNo = false;
                }

                if (o == "IsTeamsRaceNo")
                {
                    IsTeamsRaceYes = false;
                    IsTeamsRaceNo = true;
                }

                if (o == "GearCheckPass")
                {
                    IsGearCheckFailedChecked = false;
                    IsGearCheckPassChecked = true;
                }

                if (o == "GearCheckFail")
                {
                    IsGearCheckPassChecked = false;
                    IsGearCheckFailedChecked = true;
                }

                OnPropertyChanged(nameof(IsGearCheckPassChecked));
                OnPropertyChanged(nameof(IsGearCheckFailedChecked));
                OnPropertyChanged(nameof(CanSubmit));
            });
        }
    }

    private ObservableCollection<SelectListItemInt> _classes;

    public ObservableCollection<SelectListItemInt> Classes
    {
        get { return _classes; }
        set
        {
            if (Equals(_classes, value))
            {
                return;
            }

            _classes = value;
            OnPropertyChanged(nameof(ShowTeams));
            OnPropertyChanged();
        }
    }

    private string _comments;

    /// <summary>
    /// Raises CanSubmit because a failed gear check counts only with a non-blank comment.
    /// </summary>
    public string Comments
    {
        get { return _comments; }
        set
        {
            if (string.Equals(_comments, value, StringComparison.Ordinal))
            {
                return;
            }

            _comments = value;
            OnPropertyChanged(nameof(CanSubmit));
            OnPropertyChanged();
        }
    }

    private DateTime _date;

    public DateTime Date
    {
        get { return _date; }
        set
        {
            if (DateTime.Equals(_date, value))
            {
                return;
            }

            _date = value;
            OnPropertyChanged();
        }
    }

    private bool _isGearCheckFailedChecked;

    public bool IsGearCheckFailedChecked {
        get { return _isGearCheckFailedChecked; }
        set
        {
            if (_isGearCheckFailedChecked == value)
            {
                return;
            }

            _isGearCheckFailedChecked = value;
            OnPropertyChanged(nameof(CanSubmit));
            OnPropertyChanged();
        }
    }

    private bool _isGearCheckPassChecked;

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
            OnPropertyChanged(nameof(CanSubmit));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Setting a licence appends each issue's warning plus a space to the current text, so issues
    /// "A" and "B" add "A B ". It also rebuilds Classes with the primary class first, then the
    /// additional classes, each hooked to ClassOnPropertyChanged.
    /// </summary>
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
            OnPropertyChanged(nameof(TrackTappedCommand));
            OnPropertyChanged();
            
            foreach (var issue in _licence.Issues)
            {
                GearWarningComment += issue.GearWarningComment + " ";
            }

            Classes = new ObservableCollection<SelectListItemInt>();

            var priClass = new SelectListItemInt() { Text = _licence.PrimaryClass.DisplayName, Value = _licence.PrimaryClass.Id };
            priClass.PropertyChanged += ClassOnPropertyChanged;
            Classes.Add(priClass);
            foreach (var licenceClass in _licence.AdditionalClasses)
            {
                var additionalClass = new SelectListItemInt() { Text = licenceClass.DisplayName, Value = licenceClass.Id };
                additionalClass.PropertyChanged += ClassOnPropertyChanged;
                Classes.Add(additionalClass);
            }
        }
    }

    private void ClassOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        OnClassOnPropertyChanged();
    }

    /// <summary>
    /// Teams-manager-only holds only when exactly one class is ticked and its text is exactly
    /// "Teams Manager". Ticking "Teams Manager" and "Stockcar" gives false, and so does ticking
    /// nothing.
    /// </summary>
    private void OnClassOnPropertyChanged()
    {
        var selected = Classes.Where(x => x.IsSelected).ToArray();
        if (selected.Length == 1 && selected.First().Text == "Teams Manager")
        {
            IsTeamsManagerOnly = true;
        }
        else
        {
            IsTeamsManagerOnly = false;
        }
        OnPropertyChanged(nameof(ShowTeams));
    }

    private bool _isTeamsRaceYes;

    public bool IsTeamsRaceYes
    {
        get { return _isTeamsRaceYes; }
        set
        {
            if (_isTeamsRaceYes == value)
            {
                return;
            }

            _isTeamsRaceYes = value;
            OnPropertyChanged();
        }
    }

    private bool _isTeamsRaceNo;

    public bool IsTeamsRaceNo
    {
        get { return _isTeamsRaceNo; }
        set
        {
            if (_isTeamsRaceNo == value)
            {
                return;
            }

            _isTeamsRaceNo = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Exact, case-sensitive match on singular, plural and " (CE)" forms of the two class names
    /// that offer a teams race.
    /// </summary>
    private bool ClassIsTeams(string text)
    {
        return text == "Superstock" ||
               text == "Stockcar" ||
               text == "Superstocks" ||
               text == "Stockcars" ||
               text == "Superstock (CE)" ||
               text == "Stockcar (CE)" ||
               text == "Superstocks (CE)" ||
               text == "Stockcars (CE)";
    }

    /// <summary>
    /// False while Classes is still null, before any licence is set; otherwise true if any ticked
    /// class is a teams class.
    /// </summary>
    public bool ShowTeams
    {
        get
        {
            var classes = Classes;
            if (classes == null) return false;
            return classes.Any((c) => c.IsSelected && ClassIsTeams(c.Text));
        }
    }

    private Track _selectedTrack;

    public Track SelectedTrack
    {
        get { return _selectedTrack; }
        set
        {
            if (Equals(_selectedTrack, value))
            {
                return;
            }

            _selectedTrack = value;
            OnPropertyChanged();
        }
    }

    private bool _hasPromotionApproval;

    public bool HasPromotionApproval
    {
        get { return _hasPromotionApproval; }
        set
        {
            if (_hasPromotionApproval == value)
            {
                return;
            }

            _hasPromotionApproval = value;
            OnPropertyChanged(nameof(CheckPromotionApprovalCommand));
            OnPropertyChanged();
        }
    }

    private string _oneDayLicenceApprovedBy;

    /// <summary>
    /// SignInCommand requires this to be non-blank, together with HasPromotionApproval, for one-day
    /// or training licences.
    /// </summary>
    public string OneDayLicenceApprovedBy
    {
        get { return _oneDayLicenceApprovedBy; }
        set
        {
            if (string.Equals(_oneDayLicenceApprovedBy, value, StringComparison.Ordinal))
            {
                return;
            }

            _oneDayLicenceApprovedBy = value;
            OnPropertyChanged();
        }
    }

    private bool _isTeamsManagerOnly;

    public bool IsTeamsManagerOnly
    {
        get { return _isTeamsManagerOnly; }
        set
        {
            if (_isTeamsManagerOnly == value)
            {
                return;
            }

            _isTeamsManagerOnly = value;
            OnPropertyChanged(nameof(CanSubmit));
            OnPropertyChanged();
        }
    }
    
    public ICommand SignInCommand
    {
        get
        {
            // Checks run in this order, each ending the command with a message: submit rule, at
            // least one class, one-day approval, then vehicles available. Only then does the
            // network work start.
            return new AsyncRelayCommand(async () =>
            {
                if (!CanSubmit) return;

                if (!Classes.Any(x => x.IsSelected))
                {
                    DialogService.Toast("Please select at least one class");
                    return;
                }

                if (Licence.IsOneDayOrTrainingLicence)
                {
                    if (!HasPromotionApproval)
                    {
                        DialogService.Toast("Promotion approval is required for a One Day licence");
                        return;
                    }
                    
                    if (OneDayLicenceApprovedBy.IsNullOrWhiteSpace())
                    {
                        DialogService.Toast("Promotion approved by is required for a One Day licence");
                        return;
                    }
                }

                var byPassVehicle = SelectedPermitType == "Training" || SelectedPermitType == "Derby";
                // Teams-manager-only and vehicle-free permits skip this. Otherwise an empty
                // vehicle list shows an alert and leaves the page without signing in.
                if (!IsTeamsManagerOnly && !byPassVehicle && VehiclesToRace.Count == 0)
                {
                    await DialogService.AlertAsync(null, $"No vehicles are available to race for {Date.ToShortDateString()}", "OK");
                    await NavigationService.PopAsync();
                    return;
                } 

                // Only the catch blocks reset this; on success the page ends with the success
                // popup instead.
                IsLoading = true;

                try
                {
                    // The chosen track is saved before any request, so it persists even if a later
                    // sign-in fails.
                    _currentUser.LastSelectedSpeedwayTrackId = SelectedTrack.Id;
                    _userManager.Update(_currentUser);

                    var selectedClasses = Classes
                        .Where(x => x.IsSelected)
                        .ToArray();

                    var signedInCount = 0;
                    var classesNotSignedIn = new List<string>();
                    
                    // Vehicle-free permits and teams-manager-only send one request with all ticked
                    // classes and no asset. Otherwise one request goes per class per matching
                    // vehicle.
                    if (byPassVehicle)
                    {
                        await SignInAsync(selectedClasses);
                        signedInCount = selectedClasses.Length;
                    }
                    else if (IsTeamsManagerOnly)
                    {
                        // Forced so the request carries a gear check pass, since CanSubmit let
                        // this path through without one.
                        IsGearCheckPassChecked = true;
                        await SignInAsync(selectedClasses);
                        signedInCount = selectedClasses.Length;
                    }
                    else
                    {
                        // Example: Stockcar with two matching vehicles and Superstock with none
                        // send two requests. That gives signedInCount 2 and lists "Superstock" as
                        // not signed in.
                        foreach (var selectedClass in selectedClasses)
                        {
                            var matchingVehiclesForClass = GetMatchingVehiclesForClass(selectedClass);

                            if (matchingVehiclesForClass.Any())
                            {
                                foreach (var vehicleMatchingClass in matchingVehiclesForClass)
                                {
                                    await SignInAsync(selectedClass, vehicleMatchingClass.AssetId);
                                    signedInCount++;
                                }
                            }
                            else
                            {
                                classesNotSignedIn.Add(selectedClass.Text);
                            }
                        }
                    }

                    // Zero requests sent means every ticked class lacked a vehicle; the page is
                    // left without a prompt.
                    if (signedInCount == 0)
                    {
                        await DialogService.AlertAsync(null, "No vehicle is eligible to sign in to this event", "OK");
                        BackNoPromptCommand.Execute(null);
                        return;
                    }

                    if (classesNotSignedIn.Count > 0)
                    {
                        var classesNotSignedInSummary = string.Join(", ", classesNotSignedIn);
                        await DialogService.AlertAsync(null, $"Classes {classesNotSignedInSummary} are not eligible and not signed in", "OK");
                    }

                    // Runs only after the sign-ins. It sends clear requests, each with an empty
                    // photo list, for issues that can be cleared, need no photo and carry a
                    // warning comment.
                    if (_clearGearWarningComment)
                    {
                        var issuesToClear = Licence.Issues.Where(x => x.CanBeCleared 
                                                                      && !x.RequiresPhoto 
                                                                      && !x.GearWarningComment.IsNullOrWhiteSpace()).ToArray();

                        foreach (var issueToClear in issuesToClear)
                        {
                            await _apiClient.ClearIssueAsync(new ClearIssueRequest
                            {
                                IssueId = issueToClear.Id,
                                Photos = new List<byte[]>(),
                                Type = issueToClear.Type,
                                LicenceId = Licence.Id
                            });
                        }
                    }

                    ShowSuccessPopup = true;
                }
                catch (FlurlHttpException e)
                {
                    IsLoading = false;
                    var response = await e.GetResponseStringAsync();
                    response = response.RemoveStringQuotes();
                    DialogService.Toast(response);
                }
                catch (Exception)
                {
                    IsLoading = false;
                    DialogService.Toast("There was an issue. Please try again.");
                }
            });
        }
    }

    /// <summary>
    /// Strips " (CE)", then collects the vehicle class names listed for that class name, using the
    /// class name itself when VehicleClassName is null. Example: "Stockcar (CE)" becomes
    /// "Stockcar", and an approved vehicle of class "Stockcar" matches. With no catalogue entry,
    /// only "Derby/Streetcar" vehicles match.
    /// </summary>
    private VehicleToRace[] GetMatchingVehiclesForClass(SelectListItemInt selectedClass)
    {
        var classText = RemoveChampionshipFromClassString(selectedClass.Text);
        var vehicleClasses = _allClasses
            .Where(x => x.Name == classText)
            .Select(x => x.VehicleClassName ?? classText);

        // This class accepts any approved vehicle, whatever its class.
        if (classText == "Vintage Speedway Competitor")
        {
            return VehiclesToRace.Where(x => x.ApprovedToRace == true).ToArray();
        }

        return VehiclesToRace
            .Where(x => x.ApprovedToRace == true 
                        && (vehicleClasses.Contains(x.Class) 
                            || x.Class == "Derby/Streetcar")).ToArray();
    }

    /// <summary>
    /// One request for all given classes without an asset; anything other than a ticked pass is
    /// sent as Fail.
    /// </summary>
    private async Task SignInAsync(SelectListItemInt[] selectedClasses)
    {
        await _apiClient.SignInAsync(new SignInRequest
        {
            LicenceId = Licence.Id,
            ClassIds = selectedClasses.Select(x => x.Value).ToArray(),
            Date = Date,
            TrackId = SelectedTrack.Id,
            GearCheckState = IsGearCheckPassChecked ? PassFail.Pass : PassFail.Fail,
            Comments = Comments,
            IsTeamsRace = IsTeamsRaceYes,
            OneDayLicenceApproved = HasPromotionApproval,
            OneDayLicenceApprovedBy = OneDayLicenceApprovedBy,
            PermitType = SelectedPermitType
        });
    }
    
    /// <summary>
    /// One request binding a single class to one vehicle asset; the other fields match the
    /// multi-class overload.
    /// </summary>
    private async Task SignInAsync(SelectListItemInt selectedClass, int assetId)
    {
        await _apiClient.SignInAsync(new SignInRequest
        {
            LicenceId = Licence.Id,
            ClassIds = new[] { selectedClass.Value },
            Date = Date,
            TrackId = SelectedTrack.Id,
            GearCheckState = IsGearCheckPassChecked ? PassFail.Pass : PassFail.Fail,
            AssetId = assetId,
            Comments = Comments,
            IsTeamsRace = IsTeamsRaceYes,
            OneDayLicenceApproved = HasPromotionApproval,
            OneDayLicenceApprovedBy = OneDayLicenceApprovedBy,
            PermitType = SelectedPermitType
        });
    }

    private Track[] _tracks;

    public Track[] Tracks
    {
        get { return _tracks; }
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

    private string[] _permitTypes;

    public string[] PermitTypes
    {
        get { return _permitTypes; }
        set
        {
            if (Equals(_permitTypes, value))
            {
                return;
            }

            _permitTypes = value;
            OnPropertyChanged();
        }
    }

    private string _selectedPermitType;

    public string SelectedPermitType
    {
        get { return _selectedPermitType; }
        set
        {
            if (string.Equals(_selectedPermitType, value, StringComparison.Ordinal))
            {
                return;
            }

            _selectedPermitType = value;
            OnPropertyChanged();
        }
    }

    public ICommand SelectVehicleToRaceCommand
    {
        get
        {
            // The IsLoading guard stops a second tap from pushing the page twice. The vehicle's
            // fields are copied into a VehicleResponse for the scrutineering page.
            return new AsyncRelayCommand<VehicleToRace>(async (v) =>
            {
                if (IsLoading) return;
                IsLoading = true;
                var vehicleResponse = new VehicleResponse()
                {
                    AssetId = v.AssetId,
                    Class = v.Class,
                    Make = v.Make,
                    Model = v.Model,
                    VehicleImageUrl = v.VehicleImageUrl,
                    Vin = v.Vin,
                    ScrutineeringPassed = v.ScrutineeringPassed,
                    Year = v.Year,
                    RaceNumber = v.RaceNumber,
                };
                var page = PageFactory.ResolvePageForModel<VehicleScrutineeringCheckPageModel>(pm =>
                {
                    pm.ChangeScrutineeringStatusMode = true;
                    pm.VehicleToRace = v;
                    pm.Vehicle = vehicleResponse;
                    // When the vehicle gets approved, its class is ticked so it will be included
                    // in the sign-in.
                    pm.ApprovalStatusChanged += (object? sender, bool args) =>
                    {
                        if (args)
                        {
                            SelectClass(v.Class);
                        }
                    };
                });
                await NavigationService.PushAsync(page);
                IsLoading = false;
            });
        }
    }

    /// <summary>
    /// Exact text match only, so "Stockcar" does not tick a "Stockcar (CE)" item. With no match,
    /// nothing happens.
    /// </summary>
    private void SelectClass(string @class)
    {
        var selectClass = Classes.FirstOrDefault((x) => x.Text == @class);
        if (selectClass == null)
        {
            return;
        }

        selectClass.IsSelected = true;
    }

    private string RemoveChampionshipFromClassString(string classText)
    {
        // Removes every occurrence, not only a trailing one.
        return classText.Replace(" (CE)", "");
    }

    private async Task LoadVehiclesToRaceAsync()
    {
        // Vehicles are queried for the current licence and Date; the list is replaced whole on
        // each call.
        var response = await _apiClient.VehiclesToRaceAsync(Licence.Id, Date);

        if (RestrictToVehicle != null)
        {
            response = response
                .Where(x => x.AssetId == RestrictToVehicle.AssetId)
                .ToArray();
            VehiclesToRace = new ObservableCollection<VehicleToRace>(response);
            CheckSomethingCommand.Execute("IsTeamsRaceNo");
            CheckSomethingCommand.Execute("GearCheckPass");
        }
        else
        {
            VehiclesToRace = new ObservableCollection<VehicleToRace>(response);
        }
    }
    
    /// <summary>
    /// async void, so any failure during loading is caught here and leaves the page.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();

        try
        {
            if (_isLoaded)
            {
                await LoadVehiclesToRaceAsync();
                return;
            }

            IsLoading = true;

            // Date starts as now on the first load; later appearances keep any date the user
            // picked.
            Date = DateTime.Now;

            var allClasses = await _apiClient.AllClassesAsync();
            _allClasses = allClasses.Classes.ToList();

            var tracks = await _apiClient.TracksAsync();
            Tracks = tracks.Tracks.ToArray();

            await LoadVehiclesToRaceAsync();

            // Pre-ticks a class when an approved vehicle's class equals the class text without "
            // (CE)". This is a direct comparison and does not use the catalogue mapping.
            foreach (var selectListItem in Classes)
            {
                var classText = RemoveChampionshipFromClassString(selectListItem.Text);
                if (VehiclesToRace.FirstOrDefault((x) => x.ApprovedToRace == true && x.Class == classText) != null)
                {
                    selectListItem.IsSelected = true;
                }
            }

            // Recomputes teams-manager-only state and ShowTeams after the pre-ticking.
            OnClassOnPropertyChanged();

            if (Licence.IsOneDayOrTrainingLicence)
            {
                // One-day and training licences may only use the licence's own track. When the
                // user cannot see that track, a message shows for one second and the page closes.
                Tracks = Tracks.Where(x => x.Id == Licence.TrackId).ToArray();
                
                if (!Tracks.Any())
                {
                    DialogService.Toast("You do not have access to this users track to sign them in");
                    await Task.Delay(1000);
                    await NavigationService.PopAsync();
                    return;
                }
            }

            // The default track is chosen from the filtered list and the licence's track.
            SelectedTrack = _currentUser.GetDefaultSpeedwayTrack(Tracks, Licence.TrackId);

            IsLoading = false;
            _isLoaded = true;
            OnRebind();
        }
        catch (Exception)
        {
            await NavigationService.PopAsync();
        }
    }

    public void OnDateTapped()
    {
        DateTapped?.Invoke(this, EventArgs.Empty);
    }

    public void OnTrackTapped()
    {
        // Youth mentor licences keep their home track; the picker is not offered.
        if (Licence.LicenceType.EqualsAny("YouthMentor"))
        {
            DialogService.Toast("You may only race your home track");
            return;
        }

        TrackTapped?.Invoke(this, EventArgs.Empty);
    }

    private ObservableCollection<VehicleToRace> _vehiclesToRace;

    public ObservableCollection<VehicleToRace> VehiclesToRace
    {
        get { return _vehiclesToRace; }
        set
        {
            if (Equals(_vehiclesToRace, value))
            {
                return;
            }

            _vehiclesToRace = value;
            OnPropertyChanged();
        }
    }
}
