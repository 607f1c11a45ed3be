/*
 * Drives a page that shows, edits and submits one team's sheet for one fixture, reading the
 * fixture, its submission and its members from a local unit of work and writing changes through
 * the officials service. The constructor loads the fixture and submission and derives sport flags
 * and the position list; Load refreshes the submission, rebuilds the sheet from the API for
 * non-admins when the connection allows, then GetMembers fills Members in sorted order. Setting a
 * position takes two steps: SettingPositionFor records the member, then assigning SelectedPosition
 * applies it. Leaving the page runs ResolveDraftStatus, which asks an admin to submit or drop a
 * draft.
 */
using Acr.UserDialogs;
using CommonServiceLocator;
using CommunityToolkit.Mvvm.Input;
using DevExpress.Maui.Core;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using GardaRia.Pages.Officials;
using Sporty.Application.Services;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.Officials;
using Sporty.Maui.ViewModels.Tormetro;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Extensions;
using Sporty.Shared.Helpers;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Autofac.Core;
using Microsoft.Extensions.Logging;
using Mapster;

namespace Sporty.Shared.ViewModels.Officials;

public class TeamSheetPageViewModel : BasePageModel
{
    private readonly int _fixtureId;
    private readonly int _teamId;
    private readonly OfficialsService _officialsService;
    /// <summary>
    /// Every position or jersey entry for the fixture, read once in the constructor; SetPosition
    /// looks up the placement whose Value matches the chosen text here.
    /// </summary>
    private readonly List<PlayerPositionOrJersey> _allPositions;
    private readonly UnitOfWork _unitOfWork;
    private readonly IMediaPickerService _mediaPickerService;
    private readonly ILogger<TeamSheetPageViewModel> _logger;
    private readonly IFixtureTeamSelectService _fixtureTeamSelectService;
    /// <summary>
    /// Member the picker is currently choosing for; set by SettingPositionFor and cleared once
    /// SetPosition has written the choice, so a stray selection with no pending member does
    /// nothing.
    /// </summary>
    private TeamSheetMemberDto _memberSettingPositionFor;
    private string _selectedPosition;
    private TormetroSelectedClubKitsViewModel _clubKitsVm;
    private bool _showPersonId;
    private string _setX;
    private bool _showOriginalTeamAndGrade;
    private bool _isUploading;
    private IList<string> _availablePositions;
    private ICommand _editTeamSheetCommand;
    /// <summary>
    /// Fixture and submission start as empty instances, so getters such as CanEdit have an object
    /// to read before the constructor assigns the stored ones.
    /// </summary>
    private Fixture _fixture = new Fixture();
    private bool _hasConnectionError;
    private bool _isRugby;
    private bool _isFootballOrFutsal;
    private bool _canSetFrontRow;
    private bool _canSetGoalkeeper;
    private bool _canSetStarting;
    private TeamSheetSubmission _teamSheetSubmission = new TeamSheetSubmission();
    private ObservableCollection<TeamSheetMemberDto> _members = new ObservableCollection<TeamSheetMemberDto>();
    private string _orgShortName;
    private ICommand _removePlayerCommand;
    private ICommand _submitTeamSheetCommand;
    private string _teamName;
    private Command<object> _updateStartingCommand;
    private ICommand _viewTeamSheetCommand;
    private bool _hideIfDraftSubmission;
    /// <summary>
    /// Text shown when the list is empty; GetMembers replaces it when the team may not be viewed,
    /// and Load replaces it for a hidden draft.
    /// </summary>
    private string _message = "No Players";
    private string _subMessage;
    private bool _hasLoaded;

    /// <summary>
    /// Raised only from RemovePlayer, after a member has been taken off the sheet.
    /// </summary>
    public event EventHandler MembersUpdated;

    /// <summary>
    /// Fixture has to be assigned before the submission, side, org name and flags are read, and
    /// before ClubKitsVm is built, because each of them reads Fixture or CanViewTeam.
    /// </summary>
    public TeamSheetPageViewModel(int fixtureId, int teamId, bool isAdmin)
    {
        _logger = ServiceLocator.Current.GetInstance<ILogger<TeamSheetPageViewModel>>();
        IsAdmin = isAdmin;
        _fixtureId = fixtureId;
        _teamId = teamId;
        _unitOfWork = new UnitOfWork();
        _officialsService = new OfficialsService();
        _mediaPickerService = ServiceLocator.Current.GetInstance<IMediaPickerService>();
        _fixtureTeamSelectService = ServiceLocator.Current.GetInstance<IFixtureTeamSelectService>();

        EditTeamSheetCommand = new AsyncRelayCommand(async () => await EditTeamSheetAsync());
        SubmitTeamSheetCommand = new AsyncRelayCommand(async () => await SubmitTeamSheetAsync());
        ViewTeamSheetCommand = new AsyncRelayCommand(async () => await ViewTeamSheetAsync());
        RemovePlayerCommand = new Command<TeamSheetMemberDto>(RemovePlayer);
        UpdateStartingCommand = new Command<object>(o =>
        {
            UpdateStarting(o);
        });
        
        
        
        Fixture = _unitOfWork.FixtureStore.GetFixture(_fixtureId);
        
        TeamSheetSubmission = Fixture.GetTeamSheetSubmission(teamId);
        
        // Read once here and never refreshed; AvailablePositions, by contrast, is fetched again
        // each time SettingPositionFor runs.
        _allPositions = _officialsService.GetAllPlayerPositionsOrJerseyNumbers(_fixtureId);

        AvailablePositions = _officialsService.GetPositionsOrJerseyNumbersWithInUse(
                _fixtureId,
                _teamId,
                Fixture.GetSideForTeamId(_teamId), true
            );
       
        OrgShortName = Fixture.GetShortOrgName(_teamId);


        // Any team id that is not the home id is treated as the away team.
        TeamName = Fixture.HomeTeamId == _teamId ? Fixture.HomeTeamName : Fixture.AwayTeamName;
        IsRugby = Fixture.IsRugby();
        IsFootballOrFutsal = Fixture.IsFootballOrFutsal();
        CanSetStarting = Fixture.DoesSupportStartingPlayers;
        CanSetFrontRow = Fixture.DoesSupportFrontRowPlayers;
        CanSetGoalkeeper = Fixture.DoesSupportGoalkeeperPlayers;
        ShowPersonId = Fixture.IsSport(SportType.iSportPersonIdOnly, SportType.iSportPersonIdNameOnly);
        ShowOriginalTeamAndGrade = Fixture.IsNetball();
        // CanViewTeam is evaluated now and handed over as a plain bool, so the kits view model
        // does not see later changes to it.
        ClubKitsVm = new TormetroSelectedClubKitsViewModel(_teamId, _fixtureId, CanViewTeam);
        
        // Netball sheets assign positions and other sports assign jersey numbers, which is why
        // this label and PositionPickerTitle switch wording on the same check.
        SetX = Fixture.IsNetball() ? "Set Position" : "Set Number";
    }

    /// <summary>
    /// Assigning a new value applies it at once through SetPosition. Because an identical string
    /// returns early, picking the same entry as the previous pick does not call SetPosition.
    /// Exceptions are logged and shown in an alert that is not awaited, so the setter never throws.
    /// </summary>
    public string SelectedPosition
    {
        get => _selectedPosition;
        set
        {
            if (string.Equals(_selectedPosition, value, StringComparison.Ordinal)) return;
            _selectedPosition = value;

            OnPropertyChanged(nameof(SelectedPosition));
            try
            {
                
                SetPosition();
            }
            catch (Exception e)
            {
                _logger.LogError(e, e.Message);
                DialogService.AlertAsync("Oops", e.Message, "OK");
            }
        }
    }

    /// <summary>
    /// Recomputed through the service on every read, since the answer depends on the fixture and
    /// may change over time.
    /// </summary>
    public bool CanViewTeam => _fixtureTeamSelectService.CanViewTeam(Fixture, _teamId);

    public TormetroSelectedClubKitsViewModel ClubKitsVm
    {
        get => _clubKitsVm;
        set
        {
            if (Equals(_clubKitsVm, value)) return;
            _clubKitsVm = value;
            OnPropertyChanged(nameof(ClubKitsVm));
        }
    }

    public bool ShowPersonId
    {
        get => _showPersonId;
        set
        {
            if (_showPersonId == value) return;
            _showPersonId = value;
            OnPropertyChanged(nameof(ShowPersonId));
        }
    }

    public string SetX
    {
        get => _setX;
        set
        {
            if (string.Equals(_setX, value, StringComparison.Ordinal)) return;
            _setX = value;
            OnPropertyChanged(nameof(SetX));
        }
    }


    public bool ShowOriginalTeamAndGrade
    {
        get => _showOriginalTeamAndGrade;
        set
        {
            if (_showOriginalTeamAndGrade == value) return;
            _showOriginalTeamAndGrade = value;
            OnPropertyChanged(nameof(ShowOriginalTeamAndGrade));
        }
    }

    /// <summary>
    /// A new command is built on every read. Members that already have an image, or any member on a
    /// completed sheet, are skipped. The default picture is shown while uploading and stays in
    /// place if the upload fails; IsUploading is reset after either outcome, because the catch
    /// handles every exception.
    /// </summary>
    public ICommand UploadImageCommand
    {
        get
        {
            return new AsyncRelayCommand<TeamSheetMemberDto>(
                async m =>
                {
                    if(m.HasPlayerImage)
                        return;
                    if(TeamSheetSubmission.IsTeamSheetCompleted)
                        return;
                    
                    
                    
                    
                    var file = await _mediaPickerService.GetImageFromDevice();
                    if (file?.FullPath == null) return;
                    IsUploading = true;
                    m.PlayerImage = PlayerImageBase.DefaultProfilePic;

                    try
                    {
                        // The resized stream is copied whole into memory and sent as one Base64
                        // string together with the member id and the original file name.
                        var image = _mediaPickerService.ResizeImage(file.FullPath); 
                        string imageContent;
                        await using (var ms = new MemoryStream())
                        {
                            await image.CopyToAsync(ms);
                            imageContent = Convert.ToBase64String(ms.ToArray());
                        }
                        var imageUrl = await _officialsService.UploadMemberImageAsync(
                            m.MemberId,
                            file.FileName,
                            imageContent
                        );
                        m.PlayerImage = imageUrl.CacheBuster();
                    }
                    catch (Exception exception)
                    {
                        DialogService.Toast(exception.Message, true);
                    }
                    
                    IsUploading = false;
                }
            );
        }
    }

    public bool IsUploading
    {
        get => _isUploading;
        set
        {
            if (_isUploading == value) return;
            _isUploading = value;
            OnPropertyChanged(nameof(IsUploading));
        }
    }

    public string PositionPickerTitle => Fixture.IsNetball() ? "Choose position" : "Choose number";

    public IList<string> AvailablePositions
    {
        get => _availablePositions;
        set
        {
            if (Equals(_availablePositions, value)) return;
            _availablePositions = value;
            OnPropertyChanged(nameof(AvailablePositions));
        }
    }


    /// <summary>
    /// Only admins may change the sheet, and only while it has not been completed; the
    /// TeamSheetSubmission setter raises this when the submission is replaced.
    /// </summary>
    public bool CanEdit => IsAdmin && !TeamSheetSubmission.IsTeamSheetCompleted;

    /// <summary>
    /// Checks run in order: no fixture denies, scorer permission for both teams allows even when
    /// CanViewTeam is false, otherwise the team must be viewable and the user must be admin of that
    /// side or have scorer rights for it. Example: away team, not away admin, ScorerPermissions
    /// HomeOnly, so neither side branch matches and the result is false.
    /// </summary>
    public bool CanViewTeamSheet
    {
        get
        {
            if (Fixture == null) return false;
            if(Fixture.ScorerPermissions == ScorerPermissions.BothTeams)
                return true;
            
            if (!CanViewTeam) return false;

            var permission = Fixture.GetSideForTeamId(_teamId);

            if (permission == TeamSide.Home)
                if (Fixture.IsHomeTeamAdmin || Fixture.ScorerPermissions == ScorerPermissions.HomeOnly)
                    return true;

            if (permission == TeamSide.Away)
                if (Fixture.IsAwayTeamAdmin || Fixture.ScorerPermissions == ScorerPermissions.AwayOnly)
                    return true;
            return false;
        }
    }

    public ICommand EditTeamSheetCommand
    {
        get => _editTeamSheetCommand;
        set
        {
            if (Equals(_editTeamSheetCommand, value)) return;
            _editTeamSheetCommand = value;
            OnPropertyChanged(nameof(EditTeamSheetCommand));
        }
    }

    public string EditTeamText => TeamSheetSubmission.IsTeamSheetCompleted ? "EDIT TEAM" : "ADD PERSON";


    /// <summary>
    /// Raises the computed properties that read Fixture; the sport flags set in the constructor are
    /// plain copies and are not refreshed by a later fixture change.
    /// </summary>
    public Fixture Fixture
    {
        get => _fixture;
        private set
        {
            if (Equals(_fixture, value)) return;
            _fixture = value;
            OnPropertyChanged(nameof(CanViewTeam));
            OnPropertyChanged(nameof(CanViewTeamSheet));
            OnPropertyChanged(nameof(PositionPickerTitle));
            OnPropertyChanged(nameof(Fixture));
        }
    }

    public bool HasConnectionError
    {
        get => _hasConnectionError;
        set
        {
            if (_hasConnectionError == value) return;
            _hasConnectionError = value;
            OnPropertyChanged(nameof(HasConnectionError));
        }
    }

    /// <summary>
    /// A null Members gives null == false, which is false, so only a loaded, non-null, empty
    /// collection counts as having no players.
    /// </summary>
    public bool HasNoPlayers => !IsLoading && Members?.Any() == false;

    public bool IsAdmin { get; }
    public bool IsNotAdmin => !IsAdmin;
    public bool IsRugby
    {
        get => _isRugby;
        set
        {
            if (_isRugby == value) return;
            _isRugby = value;
            OnPropertyChanged(nameof(IsRugby));
        }
    }
    public bool IsFootballOrFutsal
    {
        get => _isFootballOrFutsal;
        set
        {
            if (_isFootballOrFutsal == value) return;
            _isFootballOrFutsal = value;
            OnPropertyChanged(nameof(IsFootballOrFutsal));
        }
    }
    public bool CanSetFrontRow
    {
        get => _canSetFrontRow;
        set
        {
            if (_canSetFrontRow == value) return;
            _canSetFrontRow = value;
            OnPropertyChanged(nameof(CanSetFrontRow));
        }
    }

    public bool CanSetGoalkeeper
    {
        get => _canSetGoalkeeper;
        set
        {
            if (_canSetGoalkeeper == value) return;
            _canSetGoalkeeper = value;
            OnPropertyChanged(nameof(CanSetGoalkeeper));
        }
    }

    public bool CanSetStarting
    {
        get => _canSetStarting;
        set
        {
            if (_canSetStarting == value) return;
            _canSetStarting = value;
            OnPropertyChanged(nameof(CanSetStarting));
        }
    }

    public TeamSheetSubmission TeamSheetSubmission
    {
        get => _teamSheetSubmission;
        set
        {
            if (Equals(_teamSheetSubmission, value)) return;
            _teamSheetSubmission = value;
            OnPropertyChanged(nameof(CanEdit));
            OnPropertyChanged(nameof(EditTeamText));
            OnPropertyChanged(nameof(SubmitTeamBtnText));
            OnPropertyChanged(nameof(SummaryLabel));
            OnPropertyChanged(nameof(TeamSheetSubmission));
        }
    }

    /// <summary>
    /// Only replacing the collection raises these dependents; adding or removing items inside it
    /// does not, which is why RemovePlayer raises SummaryLabel and Players itself.
    /// </summary>
    public ObservableCollection<TeamSheetMemberDto> Members
    {
        get => _members;
        set
        {
            if (Equals(_members, value)) return;
            _members = value;
            OnPropertyChanged(nameof(HasNoPlayers));
            OnPropertyChanged(nameof(Players));
            OnPropertyChanged(nameof(TeamOfficials));
            OnPropertyChanged(nameof(SummaryLabel));
            OnPropertyChanged(nameof(Members));
        }
    }

    /// <summary>
    /// Players and TeamOfficials split Members on IsNonPlayer; both are lazy queries that re-run
    /// each time they are read.
    /// </summary>
    public IEnumerable<TeamSheetMemberDto> Players => Members?.Where(m => !m.IsNonPlayer) ?? [];
    
    public IEnumerable<TeamSheetMemberDto> TeamOfficials => Members?.Where(m => m.IsNonPlayer) ?? [];
    
    

    public string OrgShortName
    {
        get => _orgShortName;
        set
        {
            if (string.Equals(_orgShortName, value, StringComparison.Ordinal)) return;
            _orgShortName = value;
            OnPropertyChanged(nameof(OrgShortName));
        }
    }

    public ICommand RemovePlayerCommand
    {
        get => _removePlayerCommand;
        set
        {
            if (Equals(_removePlayerCommand, value)) return;
            _removePlayerCommand = value;
            OnPropertyChanged(nameof(RemovePlayerCommand));
        }
    }

    public string SubmitTeamBtnText => TeamSheetSubmission.IsTeamSheetCompleted ? "View Team" : "Submit Team";

    public ICommand SubmitTeamSheetCommand
    {
        get => _submitTeamSheetCommand;
        set
        {
            if (Equals(_submitTeamSheetCommand, value)) return;
            _submitTeamSheetCommand = value;
            OnPropertyChanged(nameof(SubmitTeamSheetCommand));
        }
    }

    /// <summary>
    /// Built fresh on every read. A completed sheet shows who submitted it, followed by the send
    /// time when TeamSheetSentToApi has a value, or by "Not sent" when it does not. An open sheet
    /// counts every member, officials included; for example, 15 members give "15 Players Selected",
    /// and a null collection gives 0.
    /// </summary>
    public FormattedString SummaryLabel
    {
        get
        {
            var formattedString = new FormattedString();
            if (TeamSheetSubmission.IsTeamSheetCompleted)
            {
                if (TeamSheetSubmission.TeamSheetSentToApi.HasValue)
                {
                    formattedString.Spans.Add(new Span
                    {
                        FontSize = ResourceHelper.GetFontSizeSmall(),
                        Text = "Submitted By: ",
                        FontAttributes = FontAttributes.Bold | FontAttributes.Italic
                    });
                    formattedString.Spans.Add(new Span
                    {
                        FontSize = ResourceHelper.GetFontSizeSmall(),
                        Text = TeamSheetSubmission.TeamSheetSubmittedBy + " at " +
                               TeamSheetSubmission.TeamSheetSentToApi.Value.ToString("hh:mm, dd/MM/yyyy") + " ",
                        FontAttributes = FontAttributes.Italic
                    });
                    
                }
                else
                {
                    formattedString.Spans.Add(new Span
                    {
                        FontSize = ResourceHelper.GetFontSizeSmall(),
                        Text = "Submitted By: ",
                        FontAttributes = FontAttributes.Bold | FontAttributes.Italic
                    });
                    formattedString.Spans.Add(new Span
                    {
                        FontSize = ResourceHelper.GetFontSizeSmall(),
                        Text = TeamSheetSubmission.TeamSheetSubmittedBy + ". Not sent",
                        FontAttributes = FontAttributes.Italic
                    });
                   
                }
            }
            else
            {
                formattedString.Spans.Add(new Span {Text = $"{Members?.Count ?? 0} Players Selected"});
            }
            return formattedString;
        }
    }

    public string TeamName
    {
        get => _teamName;
        set
        {
            if (string.Equals(_teamName, value, StringComparison.Ordinal)) return;
            _teamName = value;
            OnPropertyChanged(nameof(TeamName));
        }
    }

    public Command<object> UpdateStartingCommand
    {
        get => _updateStartingCommand;
        set
        {
            if (Equals(_updateStartingCommand, value)) return;
            _updateStartingCommand = value;
            OnPropertyChanged(nameof(UpdateStartingCommand));
        }
    }

    public ICommand ViewTeamSheetCommand
    {
        get => _viewTeamSheetCommand;
        set
        {
            if (Equals(_viewTeamSheetCommand, value)) return;
            _viewTeamSheetCommand = value;
            OnPropertyChanged(nameof(ViewTeamSheetCommand));
        }
    }

    public bool HideIfDraftSubmission
    {
        get => _hideIfDraftSubmission;
        set
        {
            if (_hideIfDraftSubmission == value) return;
            _hideIfDraftSubmission = value;
            OnPropertyChanged(nameof(HideIfDraftSubmission));
        }
    }

    /// <summary>
    /// The first block reloads the submission from the store before Fixture, so the draft check
    /// sees current data. When a draft is hidden, the method returns before the second block, so
    /// HasLoaded is not set and Members is left as it was.
    /// </summary>
    public async Task Load()
    {
        try
        {
            var fixture = _unitOfWork.FixtureStore.GetFixture(_fixtureId);
            TeamSheetSubmission = fixture.GetTeamSheetSubmission(_teamId);
            Fixture = fixture;
            if (HideIfDraftSubmission && TeamSheetSubmission.IsDraft)
            {
                Message = "Team edit in progress.";
                SubMessage = "Please submit your team.";
                IsLoading = false;
                return;
            }
        }
        catch (Exception e)
        {
            
        }
        // In the second block, admins work from the local store only, while non-admins first
        // rebuild the local sheet from the API if the connection check passes. An API error flags
        // HasConnectionError and carries on with local data; an unauthorized error closes the
        // page, and the finally block still marks the load as done.
        try
        {
            HasConnectionError = false;
            var side = Fixture.HomeTeamId == _teamId ? TeamSide.Home : TeamSide.Away;
            
            if (!IsAdmin)
                try
                {
                    if (!await IsOfflineOrHasPoorConnectionAsync(false))
                    {
                        await _officialsService.BuildTeamSheetFromApi(_fixtureId, _teamId,side);
                    }
                }
                catch (ApiException exception)
                {
                    HasConnectionError = true;
                    await DialogService.DisplayAlert("Error", exception.Message, "OK");
                }
                catch (ApiUnauthorizedException exception)
                {
                    IsLoading = false;
                    await DialogService.DisplayAlert("Unauthorized", "You do not have permissions to view this team.", "OK");
                    await NavigationService.PopAsync();
                    return ;
                }
            // Club kits are loaded only for football and futsal fixtures; other sports leave
            // ClubKitsVm unloaded.
            if (IsFootballOrFutsal)
            {
                await ClubKitsVm.Load();
            }

            GetMembers();

            IsLoading = false;
            // The Members setter inside GetMembers raised HasNoPlayers while IsLoading was still
            // true, so it is raised again now that loading has ended.
            OnPropertyChanged(nameof(HasNoPlayers));
        }
        catch (Exception exception)
        {
            DialogService.AlertAsync("Error", exception.Message, "OK");
        }
        finally
        {
            HasLoaded = true;
        }
    }

    /// <summary>
    /// When the team may not be viewed, only the messages are set and Members keeps its previous
    /// contents.
    /// </summary>
    private void GetMembers()
    {
        if (!CanViewTeam)
        {
            Message = "Unable to view opposition team";
            SubMessage = _fixtureTeamSelectService.GetTimeWhenCanViewOppositionString(Fixture);
            return;
        }


        var side = Fixture.HomeTeamId == _teamId ? TeamSide.Home : TeamSide.Away;
        // Members with PositionOrder 0 are sorted as int.MaxValue, so they go last, and ties are
        // broken by name. Example: orders 2, 0, 1 for Amy, Ben and Cat give Cat, Amy, Ben.
        var teamSheetMembers = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDtos(_fixtureId, _teamId, side)
            .OrderBy(x => x.PositionOrder == 0 ? int.MaxValue : x.PositionOrder)
            .ThenBy(x => x.Name)
            .ToArray();

        Members = new ObservableCollection<TeamSheetMemberDto>(teamSheetMembers);
    }

    public string Message
    {
        get => _message;
        set
        {
            if (string.Equals(_message, value, StringComparison.Ordinal)) return;
            _message = value;
            OnPropertyChanged(nameof(Message));
        }
    }

    public string SubMessage
    {
        get => _subMessage;
        set
        {
            if (string.Equals(_subMessage, value, StringComparison.Ordinal)) return;
            _subMessage = value;
            OnPropertyChanged(nameof(SubMessage));
        }
    }

    /// <summary>
    /// CanEdit is read when the player page is built, so that page keeps the edit right that held
    /// at the moment it opened. Each MemberChanged with non-null args reloads the list, and any
    /// failure during that reload is swallowed.
    /// </summary>
    public async Task MemberSelected(TeamSheetMemberDto member)
    {
        if (member == null)
        {
            await DialogService.DisplayAlert("Error", "Member is null", "OK");
            return;
        }

        ErrorWrapper(async () =>
        {
            var playerViewPage = new PlayerViewPage(_fixtureId, member.MemberId, _teamId, CanEdit);

            playerViewPage.MemberChanged += (sender, args) =>
            {
                try
                {
                    if (args != null)
                           GetMembers();
                }
                catch (Exception e)
                {
                    // ignored
                }
            };
            await NavigationService.PushAsync(playerViewPage);
        });
    }

    /// <summary>
    /// This only acts after SettingPositionFor has set a pending member and a non-blank position
    /// has been selected. The entry "N/A" becomes an empty string before lookup. The placement may
    /// be null when no entry matches. Only netball passes a completion value; other sports pass
    /// null.
    /// </summary>
    public void SetPosition()
    {
        if (_memberSettingPositionFor == null) return;
        var positionTemp = SelectedPosition;
        if (positionTemp.IsNullOrWhiteSpace()) return;
        if (positionTemp == "N/A") positionTemp = "";

        var position = _officialsService.GetPlayerPositionOnly(Fixture.Id, positionTemp);
        var placement = _allPositions.FirstOrDefault(x => x.Value.EqualsAny(position));

        bool? isComplete = null;
        
        if(Fixture.IsNetball()) 
            isComplete =positionTemp.IsCompletedPosition();
        _officialsService.SetTeamSheetMemberPositionOrJersey(
            placement,
            _fixtureId,
             _memberSettingPositionFor.MemberId, isComplete, false);
        // The list is reloaded so the new position and sort order show, and then the pending
        // member is cleared so the next pick needs a new SettingPositionFor.
        GetMembers();
        _memberSettingPositionFor = null;
    }

    /// <summary>
    /// Refreshes the picker list first, so entries already in use reflect every assignment made
    /// since the page opened.
    /// </summary>
    public void SettingPositionFor(TeamSheetMemberDto member)
    {
        AvailablePositions = _officialsService.GetPositionsOrJerseyNumbersWithInUse(
            _fixtureId, 
            _teamId,
            Fixture.GetSideForTeamId(_teamId), true
        );
        _memberSettingPositionFor = member;
    }


    /// <summary>
    /// Does nothing on a completed sheet or for sports without starting players. The DTO is flipped
    /// only after the service call returns, so a failure leaves the shown state unchanged and only
    /// raises a toast.
    /// </summary>
    public void UpdateIsStarting(TeamSheetMemberDto teamSheetMember)
    {
        if (TeamSheetSubmission.IsTeamSheetCompleted)
            return;

        
        if (!Fixture.DoesSupportStartingPlayers) return;
        var newStarting = !teamSheetMember.IsStarting;
        try
        {
            _officialsService.SetTeamSheetMemberIsStarting(newStarting, _fixtureId, teamSheetMember.MemberId);
            teamSheetMember.IsStarting = newStarting;
        }
        catch (Exception exception)
        {
            DialogService.Toast(exception.Message, true);
        }
    }

    /// <summary>
    /// On a completed sheet this reopens it by clearing the completed flag and the send time,
    /// saving and reloading, then removes a team builder page sitting directly underneath. On an
    /// open sheet it returns to a builder already underneath instead of stacking a second one, or
    /// pushes a new builder after resetting HasLoaded.
    /// </summary>
    private async Task EditTeamSheetAsync()
    {
        if (IsNotAdmin)
        {
            await DialogService.DisplayAlert("No access", "You do not have access to edit the team.", "OK");
            return;
        }

        if (TeamSheetSubmission.IsTeamSheetCompleted)
        {
            TeamSheetSubmission.IsTeamSheetCompleted = false;
            TeamSheetSubmission.TeamSheetSentToApi = null;
            TeamSheetSubmission.Save();
            await Load();
            
            if(PageHelper.UnderCurrentIsType<TeamBuilderPage>())
                PageHelper.RemovePageUnderCurrent();
        }
        else
        {
            if(PageHelper.UnderCurrentIsType<TeamBuilderPage>())
                await NavigationService.PopAsync();
            else
            {
                HasLoaded = false;
                await NavigationService.PushAsync(new TeamBuilderPage(Fixture, _teamId, IsAdmin));
            }
        }
    }

    /// <summary>
    /// The work runs in the confirm callback. The member is removed from the store even if removing
    /// it from the local collection throws, and then the dependents that the collection change does
    /// not raise are notified.
    /// </summary>
    private void RemovePlayer(TeamSheetMemberDto member)
    {
        UserDialogs.Instance.Confirm(new ConfirmConfig
        {
            CancelText = "Cancel",
            Title = "Remove Player",
            OkText = "Remove",
            Message = "Are you sure you want to Remove this player from the team?",
            OnAction = result =>
            {
                if (!result) return;
                try
                {
                    Members.Remove(member);
                }
                catch (Exception e)
                {
                    // ignored
                }

                _unitOfWork.TeamSheetMemberStore.RemovePlayerFromTeamSheet(_fixtureId, member.MemberId,member.Side);
                OnPropertyChanged(nameof(SummaryLabel));
                OnPropertyChanged(nameof(Players));
                OnMembersUpdated();
            }
        });
    }

    /// <summary>
    /// The draft prompt is always awaited before the page pops, and both back paths rebuild their
    /// command on every read.
    /// </summary>
    public ICommand GoBackCommand =>
        new AsyncRelayCommand(async () =>
        {
            await ResolveDraftStatus();
            await NavigationService.PopAsync(true);
        });

    
    public override ICommand PopToOfficialsHomeCommand => new AsyncRelayCommand(async () =>
    {
        await ResolveDraftStatus();
        base.PopToOfficialsHomeCommand.Execute(null);
    });
    
    public bool HasLoaded
    {
        get => _hasLoaded;
        set
        {
            if (_hasLoaded == value) return;
            _hasLoaded = value;
            OnPropertyChanged(nameof(HasLoaded));
        }
    }

    private void OnMembersUpdated()
    {
        MembersUpdated?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Acts only for admins whose submission is marked draft. Submit sends the sheet and reloads; a
    /// failure shows a toast, and RefreshGames is still sent afterwards. Cancel reads the
    /// submission from Fixture, clears only its draft flag and saves it.
    /// </summary>
    public async Task ResolveDraftStatus()
    {
        if(!IsAdmin) return;
        if(!TeamSheetSubmission.IsDraft) return;
        var res = await DialogService.ConfirmAsync(null,
            "Your team has not been submitted.  Click Submit to confirm your team, or cancel to discard your changes.", "Submit", "Cancel");
        if (res)
        {
            IsLoading = true;
            try
            {
                await _officialsService.SubmitTeamSheetAsync(_fixtureId, _teamId, false);
                await Load();
            }
            catch (Exception exception)
            {
                DialogService.Toast(exception.Message, true);
            }
            finally
            {
                IsLoading = false;
            }
            CommonServiceLocator.ServiceLocator.Current.GetInstance<Sporty.Shared.Services.IMessageHub>().Send(this, "RefreshGames");
        }
        else
        {
            var teamSheet = Fixture.GetTeamSheetSubmission(_teamId);
            teamSheet.IsDraft = false;
            teamSheet.Save();
        }
    }

    /// <summary>
    /// A completed sheet makes this button act as view, matching SubmitTeamBtnText. For softball,
    /// any member with a blank position, officials included, triggers a warning that can cancel the
    /// submission. After submitting, Load runs again so the completed state and summary refresh,
    /// and RefreshGames is sent whether or not the submission succeeded.
    /// </summary>
    private async Task SubmitTeamSheetAsync()
    {
        if (!TeamSheetSubmission.IsTeamSheetCompleted)
        {
            if (Fixture.IsSoftball())
            {
                if (Members.Any(x => x.Position.IsNullOrWhiteSpace()))
                {
                    if (!await DialogService.ConfirmAsync("Warning",
                            "You have not assigned numbers to all players.  You risk defaulting the game if your grade requires player numbers",
                            "SUBMIT TEAM", "CANCEL")) return;
                }
            }
            IsLoading = true;
            try
            {
                await _officialsService.SubmitTeamSheetAsync(_fixtureId, _teamId, false);
                await Load();
            }
            catch (Exception exception)
            {
                DialogService.Toast(exception.Message, true);
            }
            finally
            {
                IsLoading = false;
            }
            CommonServiceLocator.ServiceLocator.Current.GetInstance<Sporty.Shared.Services.IMessageHub>().Send(this, "RefreshGames");
        }
        else
        {
            await ViewTeamSheetAsync();
        }
    }

    private void UpdateStarting(object o)
    {
    }

    /// <summary>
    /// Returns silently when CanViewTeamSheet is false, so the button does nothing for users
    /// without rights to see this team.
    /// </summary>
    private async Task ViewTeamSheetAsync()
    {
        if (!CanViewTeamSheet)
            return;
        var sheet = new TeamSheetPdfPage(_fixtureId, _teamId);
        await NavigationService.PushAsync(sheet);
    }
}
