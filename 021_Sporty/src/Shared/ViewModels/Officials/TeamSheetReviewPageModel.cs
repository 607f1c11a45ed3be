/*
 * Drives a team-sheet review screen for one fixture and one team. Setting FixtureId loads the
 * fixture and its sport-specific flags, and setting TeamId picks that team's submission.
 * OnAppearing then loads the position lists and calls Load, which fills Members from the local
 * store; for non-admins who are online, Load first pulls the sheet from the API. A position pick
 * goes through SettingPositionFor, which records the member, and then the SelectedPosition setter,
 * which calls SetPosition to save the pick and re-sort the list. The left and right buttons add or
 * edit players, submit, or view the submitted sheet, and TeamSheetSubmission.IsTeamSheetCompleted
 * decides which; softball fixtures also get tab commands that swap this page for sibling pages.
 */
using Acr.UserDialogs;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.Officials;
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
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Sporty.Shared.Views.Args;

namespace Sporty.Shared.ViewModels.Officials;

public class TeamSheetReviewPageModel : BasePageModel
{
    /// <summary>
    /// Raised only from RemovePlayer, after a confirmed removal has been written to the store;
    /// position and starting changes do not raise it.
    /// </summary>
    public event EventHandler MembersUpdated;

    /// <summary>
    /// Backing field for FixtureId; it stays zero until set, and OnAppearing treats zero as not
    /// configured.
    /// </summary>
    private int _fixtureIdOnly;
    private readonly OfficialsService _officialsService;
    private int _teamIdOnly;
    /// <summary>
    /// The member waiting for a position choice. SettingPositionFor sets it and SetPosition reads
    /// it and then clears it, so a SelectedPosition change with no pending member saves nothing.
    /// </summary>
    private TeamSheetMemberDto _memberSettingPositionFor;
    /// <summary>
    /// Every position or jersey record for the fixture, loaded in OnAppearing; SetPosition looks up
    /// the chosen value here, so the list must be filled before a position is saved.
    /// </summary>
    private List<PlayerPositionOrJersey> _allPositions;
    /// <summary>
    /// Created by this model in the constructor rather than passed in, so each instance reads and
    /// writes through its own unit of work.
    /// </summary>
    private readonly IUnitOfWork _unitOfWork;

    TeamSheetReviewPageConfig _config = new();
    /// <summary>
    /// Replacing Config raises change notices for IsSideContextMenuViewAvailable, ShowSummaryLabel
    /// and RightButtonText, because each of them reads Config flags; a new value that Equals the
    /// old one raises nothing.
    /// </summary>
    public TeamSheetReviewPageConfig Config
    {
        get => _config;
        set
        {
            if (Equals(_config, value))
                return;
            _config = value;
            OnPropertyChanged(nameof(IsSideContextMenuViewAvailable));
            OnPropertyChanged(nameof(ShowSummaryLabel));
            OnPropertyChanged(nameof(RightButtonText));
            OnPropertyChanged();
        }
    }

    private string _selectedPosition;
    private readonly ILogger<TeamSheetReviewPageModel> _logger;

    /// <summary>
    /// Bound to the position picker. A changed value calls SetPosition at once, so
    /// SettingPositionFor must have named the member first; assigning the same string again
    /// (ordinal compare) does nothing, so re-picking the current value saves nothing.
    /// </summary>
    public string SelectedPosition
    {
        get => _selectedPosition;
        set
        {
            if (string.Equals(_selectedPosition, value, StringComparison.Ordinal))
                return;
            _selectedPosition = value;
            OnPropertyChanged();
            try
            {
                // A failure while saving is logged and shown without rethrowing, so a bad position
                // never escapes a binding update. The alert is shown without waiting because a
                // property setter cannot await.
                SetPosition();
            }
            catch (Exception e)
            {
                _logger.LogError(e, e.Message);
                _ = DialogService.AlertAsync("Oops", e.Message, "OK");
            }
        }
    }

    private bool _showAdditionalPosition1;
    /// <summary>
    /// Both additional-position flags feed HasAdditionalPositions, so each setter also raises that
    /// property's change notice.
    /// </summary>
    public bool ShowAdditionalPosition1
    {
        get => _showAdditionalPosition1;
        private set
        {
            if (_showAdditionalPosition1 == value)
                return;

            _showAdditionalPosition1 = value;
            OnPropertyChanged(nameof(HasAdditionalPositions));
            OnPropertyChanged();
        }
    }

    private bool _showAdditionalPosition2;
    public bool ShowAdditionalPosition2
    {
        get => _showAdditionalPosition2;
        private set
        {
            if (_showAdditionalPosition2 == value)
                return;

            _showAdditionalPosition2 = value;
            OnPropertyChanged(nameof(HasAdditionalPositions));
            OnPropertyChanged();
        }
    }

    public bool HasAdditionalPositions => ShowAdditionalPosition1 || ShowAdditionalPosition2;

    /// <summary>
    /// Indicates whether the navigation (Sections) should be displayed.
    /// </summary>
    private bool _showNavigationTab;

    public bool ShowNavigationTab
    {
        get => _showNavigationTab;
        private set
        {
            if (_showNavigationTab == value)
                return;

            _showNavigationTab = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// True only while Config allows setting numbers and the sheet is still open; both the Config
    /// and TeamSheetSubmission setters raise its notice.
    /// </summary>
    public bool IsSideContextMenuViewAvailable =>
        Config.CanSetPlayerNumbers && !TeamSheetSubmission.IsTeamSheetCompleted;

    /// <summary>
    /// Setting TeamId re-reads the submission from the current Fixture, so FixtureId needs to be
    /// set first; otherwise the lookup runs against the empty Fixture made in the constructor. Load
    /// re-reads the submission from the store either way.
    /// </summary>
    public int TeamId
    {
        get => _teamIdOnly;
        set
        {
            if (_teamIdOnly == value)
                return;

            _teamIdOnly = value;
            OnPropertyChanged(nameof(CanViewTeamSheet));
            OnPropertyChanged();

            TeamSheetSubmission = Fixture.GetTeamSheetSubmission(_teamIdOnly);
        }
    }

    public int FixtureId
    {
        get => _fixtureIdOnly;
        set
        {
            if (_fixtureIdOnly == value)
                return;

            _fixtureIdOnly = value;
            OnPropertyChanged();

            // Loads the fixture from the local store and derives every sport-dependent flag from
            // it. Softball turns on the navigation tab and both additional positions; these three
            // flags are only ever set to true here, so they stay on for the life of the model.
            Fixture = _unitOfWork.FixtureStore.GetFixture(_fixtureIdOnly);
            IsRugby = Fixture.SportType == SportType.Rugby;

            if (Fixture.SportType.IsSoftball())
            {
                ShowNavigationTab = true;
                ShowAdditionalPosition1 = true;
                ShowAdditionalPosition2 = true;
            }
            CanSetStarting = Fixture.DoesSupportStartingPlayers;
            CanSetFrontRow = Fixture.DoesSupportFrontRowPlayers;
            CanSetGoalkeeper = Fixture.DoesSupportGoalkeeperPlayers;

            ShowPersonId = Fixture.IsSport(SportType.Rugby, SportType.RugbyLeague);
            ShowOriginalTeamAndGrade = Fixture.IsNetball();
            // Netball uses positions where other sports use numbers, so the action label follows
            // that split, as PositionPickerTitle does.
            SetPlayerNumberText = Fixture.IsNetball() ? "Set Position" : "Set Number";
        }
    }

    public TeamSheetReviewPageModel(ILogger<TeamSheetReviewPageModel> logger)
    {
        _logger = logger;
        _unitOfWork = new UnitOfWork();
        _officialsService = new OfficialsService();

        // Empty objects, so that getters reading TeamSheetSubmission or Fixture, such as
        // LeftButtonText and CanViewTeamSheet, have something to read before FixtureId and TeamId
        // are set.
        TeamSheetSubmission = new TeamSheetSubmission();
        Fixture = new Fixture();

        // These commands are built once here; the tab commands below are expression-bodied instead
        // and build a new command on every read.
        LeftButtonCommand = new AsyncRelayCommand(async () => await EditTeamSheetAsync());
        RightButtonCommand = new AsyncRelayCommand(async () => await RightButtonAsync());
        ViewTeamSheetCommand = new AsyncRelayCommand(async () => await ViewTeamSheetAsync());
        RemovePlayerCommand = new Command<TeamSheetMemberDto>(RemovePlayer);

        MemberSelectedCommand = new AsyncRelayCommand<TeamSheetMemberDto>(async (member) => await MemberSelected(member));
    }

    /// <summary>
    /// The softball tab commands share one pattern: check CanChangeTabsAsync, push the sibling page
    /// for the same fixture and team, then call RemovePageUnderCurrent so the new page takes this
    /// one's place rather than piling onto it.
    /// </summary>
    public ICommand LineupCommand => new AsyncRelayCommand(async () =>
    {
        if (!await CanChangeTabsAsync())
            return;

        var page = PageFactory.SoftballTeamSheetLineupPage(FixtureId, TeamId);
        await NavigationService.PushAsync(page, false, false);
        NavigationService.RemovePageUnderCurrent();
    });

    public ICommand ReviewCommand => new AsyncRelayCommand(async () =>
    {
        if (!await CanChangeTabsAsync())
            return;

        var page = PageFactory.SoftballTeamSheetReviewPage(FixtureId, TeamId);
        await NavigationService.PushAsync(page, false, false);
        NavigationService.RemovePageUnderCurrent();

    });

    public ICommand NumberCommand => new AsyncRelayCommand(async () =>
    {
        if (!await CanChangeTabsAsync())
            return;

        var page = PageFactory.SoftballTeamSheetNumberPage(FixtureId, TeamId);
        await NavigationService.PushAsync(page, false, false);
        NavigationService.RemovePageUnderCurrent();
    });

    public ICommand TeamCommand => new AsyncRelayCommand(async () =>
    {
        if (!await CanChangeTabsAsync())
            return;

        // TeamBuilderPage gets true as its third argument here, while EditTeamSheetAsync passes
        // IsAdmin; CanChangeTabsAsync has already required an admin by the time this runs.
        var page = new TeamBuilderPage(Fixture, TeamId, true);
        await NavigationService.PushAsync(page, false, false);
        NavigationService.RemovePageUnderCurrent();
    });

    /// <summary>
    /// Blocks tab changes for non-admins and for submitted sheets and tells the user why. Admin is
    /// checked first, so a non-admin never sees the 'EDIT TEAM' hint.
    /// </summary>
    private async Task<bool> CanChangeTabsAsync()
    {
        if (IsNotAdmin)
        {
            await DialogService.AlertAsync("No access", "You do not have access to edit the team.", "OK");
            return false;
        }

        if (TeamSheetSubmission.IsTeamSheetCompleted)
        {
            await DialogService.AlertAsync("Team Submitted", "Click 'EDIT TEAM' first to enable team editing.", "OK");
            return false;
        }

        return true;
    }

    /// <summary>
    /// Runs on every appearance, so returning from a pushed page reloads the positions and members.
    /// Zero ids stop it with a toast before any store or service access.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();

        if(TeamId == 0 || FixtureId == 0)
        {
            DialogService.Toast("FixtureId or TeamId is 0", true);
            return;
        }

        // The full list is kept for SetPosition's lookups; the in-use list for this team's side
        // feeds the picker.
        _allPositions = _officialsService.GetAllPlayerPositionsOrJerseyNumbers(FixtureId, true);

        AvailablePositions = 
            _officialsService.GetPositionsOrJerseyNumbersWithInUse(FixtureId, TeamId, Fixture.GetSideForTeamId(TeamId),
                true);

        OrgShortName = Fixture.GetShortOrgName(TeamId);
        // Any TeamId that is not the home team id is shown with the away team name.
        TeamName = Fixture.HomeTeamId == TeamId ? Fixture.HomeTeamName : Fixture.AwayTeamName;
        await Load();
    }

    private bool _showPersonId;
    public bool ShowPersonId
    {
        get => _showPersonId;
        set
        {
            if (_showPersonId == value)
                return;
            _showPersonId = value;
            OnPropertyChanged();
        }
    }


    private string _setPlayerNumberText;
    public string SetPlayerNumberText
    {
        get => _setPlayerNumberText;
        set
        {
            if (string.Equals(_setPlayerNumberText, value, StringComparison.Ordinal))
                return;
            _setPlayerNumberText = value;
            OnPropertyChanged();
        }
    }

    private bool _showOriginalTeamAndGrade;
    public bool ShowOriginalTeamAndGrade
    {
        get => _showOriginalTeamAndGrade;
        set
        {
            if (_showOriginalTeamAndGrade == value)
                return;
            _showOriginalTeamAndGrade = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Computed from Fixture, so its change notice is raised by the Fixture setter.
    /// </summary>
    public string PositionPickerTitle
    {
        get
        {
            if (Fixture.IsNetball())
                return "Choose position";
            return "Choose number";
        }
    }

    private IList<string> _availablePositions;
    public IList<string> AvailablePositions
    {
        get => _availablePositions;
        set
        {
            if (Equals(_availablePositions, value))
                return;
            _availablePositions = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// False for non-admins and for any submitted sheet; MemberSelected hands it to PlayerViewPage.
    /// </summary>
    public bool CanEdit => IsAdmin && !TeamSheetSubmission.IsTeamSheetCompleted;

    /// <summary>
    /// The RunsheetEntry permission opens either side. Otherwise the user must be that side's team
    /// admin or hold that side's team-sheet flag, and a side other than Home or Away yields false.
    /// </summary>
    public bool CanViewTeamSheet
    {
        get
        {
            if (Fixture == null)
                return false;

            if (Fixture.ScorerPermissions.HasFlag(ScorerPermissions.RunsheetEntry))
                return true;

            var teamSide = Fixture.GetSideForTeamId(TeamId);
            if (teamSide == TeamSide.Home)
            {
                if (Fixture.IsHomeTeamAdmin
                || Fixture.ScorerPermissions.HasFlag(ScorerPermissions.TeamSheetHome))
                    return true;
            }

            if (teamSide == TeamSide.Away)
            {
                if (Fixture.IsAwayTeamAdmin == true
                    || Fixture.ScorerPermissions.HasFlag(ScorerPermissions.TeamSheetAway))
                    return true;
            }
            return false;
        }
    }

    private ICommand _leftButtonCommand;
    public ICommand LeftButtonCommand
    {
        get => _leftButtonCommand;
        set
        {
            if (Equals(_leftButtonCommand, value))
                return;
            _leftButtonCommand = value;
            OnPropertyChanged();
        }
    }

    public string LeftButtonText
    {
        get
        {
            // On an open sheet the left button adds players; on a submitted sheet it reopens
            // editing through EditTeamSheetAsync.
            if (!TeamSheetSubmission.IsTeamSheetCompleted)
                return "ADD PLAYER";
            return "EDIT TEAM";
        }
    }

    private Fixture _fixture;
    public Fixture Fixture
    {
        get => _fixture;
        // Raises notices for PositionPickerTitle and CanViewTeamSheet, since both are computed
        // from the fixture.
        private set
        {
            if (Equals(_fixture, value))
                return;
            _fixture = value;
            OnPropertyChanged(nameof(PositionPickerTitle));
            OnPropertyChanged(nameof(CanViewTeamSheet));
            OnPropertyChanged();
        }
    }

    bool _hasConnectionError;
    /// <summary>
    /// Set when the non-admin API fetch in Load fails with ApiException, and cleared at the start
    /// of each Load that gets past the draft check.
    /// </summary>
    public bool HasConnectionError
    {
        get => _hasConnectionError;
        set
        {
            if (_hasConnectionError == value)
                return;
            _hasConnectionError = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// &amp;&amp; binds tighter than ||. The label shows while the sheet is open if Config wants
    /// the players-selected label, or once it is submitted if Config wants the submitted-by label.
    /// Example: player label on, submitted label off, sheet submitted gives false.
    /// </summary>
    public bool ShowSummaryLabel =>
        Config.HasPlayerSelectedSummaryLabel && !TeamSheetSubmission.IsTeamSheetCompleted ||
        Config.HasSubmittedBySummaryLabel && TeamSheetSubmission.IsTeamSheetCompleted;

    /// <summary>
    /// Members?.Any() is null while Members is unset, and null == false is false, so this is true
    /// only once a load has produced an empty list and IsLoading is off.
    /// </summary>
    public bool HasNoPlayers => !IsLoading && Members?.Any() == false;

    private bool _isAdmin;
    /// <summary>
    /// Set from outside this model. Load fetches from the API only when it is false, and the setter
    /// also raises CanEdit and IsNotAdmin.
    /// </summary>
    public bool IsAdmin
    {
        get => _isAdmin;
        set
        {
            if (_isAdmin == value)
                return;
            _isAdmin = value;
            OnPropertyChanged(nameof(CanEdit));
            OnPropertyChanged(nameof(IsNotAdmin));
            OnPropertyChanged();
        }
    }

    public bool IsNotAdmin => !IsAdmin;

    private bool _isRugby;
    public bool IsRugby
    {
        get => _isRugby;
        set
        {
            if (_isRugby == value)
                return;
            _isRugby = value;
            OnPropertyChanged();
        }
    }


    private bool _canSetFrontRow;
    /// <summary>
    /// Indicates front row selection is available for a rugby fixture
    /// </summary>
    public bool CanSetFrontRow
    {
        get => _canSetFrontRow;
        set
        {
            if (_canSetFrontRow == value)
                return;
            _canSetFrontRow = value;
            OnPropertyChanged();
        }
    }

    private bool _canSetGoalkeeper;
    /// <summary>
    /// Indicates goalkeeper selection is available for a fixture
    /// </summary>
    public bool CanSetGoalkeeper
    {
        get => _canSetGoalkeeper;
        set
        {
            if (_canSetGoalkeeper == value)
                return;
            _canSetGoalkeeper = value;
            OnPropertyChanged();
        }
    }


    private bool _canSetStarting;
    /// <summary>
    /// Indicates starting/reserve selection is available for a fixture
    /// </summary>
    public bool CanSetStarting
    {
        get => _canSetStarting;
        set
        {
            if (_canSetStarting == value)
                return;
            _canSetStarting = value;
            OnPropertyChanged();
        }
    }

    private TeamSheetSubmission _teamSheetSubmission;
    /// <summary>
    /// Many display properties read IsTeamSheetCompleted, so replacing the submission raises
    /// notices for all of them. Flipping IsTeamSheetCompleted on the same object, as
    /// EditTeamSheetAsync does, raises none here.
    /// </summary>
    public TeamSheetSubmission TeamSheetSubmission
    {
        get => _teamSheetSubmission;
        set
        {
            if (Equals(_teamSheetSubmission, value))
                return;
            _teamSheetSubmission = value;
            OnPropertyChanged(nameof(IsSideContextMenuViewAvailable));
            OnPropertyChanged(nameof(CanEdit));
            OnPropertyChanged(nameof(LeftButtonText));
            OnPropertyChanged(nameof(ShowSummaryLabel));
            OnPropertyChanged(nameof(RightButtonText));
            OnPropertyChanged(nameof(SummaryLabel));
            OnPropertyChanged();
        }
    }

    private System.Collections.ObjectModel.ObservableCollection<TeamSheetMemberDto> _members;
    /// <summary>
    /// Loads and sorts replace the whole collection, while RemovePlayer removes from it in place.
    /// The setter raises HasNoPlayers, SummaryLabel and OrderSelectedCommand.
    /// </summary>
    public System.Collections.ObjectModel.ObservableCollection<TeamSheetMemberDto> Members
    {
        get => _members;
        set
        {
            if (Equals(_members, value))
                return;
            _members = value;
            OnPropertyChanged(nameof(HasNoPlayers));
            OnPropertyChanged(nameof(SummaryLabel));
            OnPropertyChanged(nameof(OrderSelectedCommand));
            OnPropertyChanged();
        }
    }

    private string _orgShortName;
    public string OrgShortName
    {
        get => _orgShortName;
        set
        {
            if (string.Equals(_orgShortName, value, StringComparison.Ordinal))
                return;
            _orgShortName = value;
            OnPropertyChanged();
        }
    }

    private ICommand _removePlayerCommand;
    public ICommand RemovePlayerCommand
    {
        get => _removePlayerCommand;
        set
        {
            if (Equals(_removePlayerCommand, value))
                return;
            _removePlayerCommand = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// When submission is allowed this reads 'SUBMIT TEAM' while the sheet is open and 'VIEW TEAM'
    /// once it is submitted; otherwise it reads 'DONE', and RightButtonAsync sends that to the
    /// line-up page.
    /// </summary>
    public string RightButtonText
    {
        get
        {
            if (Config.AllowTeamSubmission)
            {
                if (!TeamSheetSubmission.IsTeamSheetCompleted)
                    return "SUBMIT TEAM";
                return "VIEW TEAM";
            }
            return "DONE";
        }
    }

    ICommand _rightButtonCommand;
    public ICommand RightButtonCommand
    {
        get => _rightButtonCommand;
        set
        {
            if (Equals(_rightButtonCommand, value))
                return;
            _rightButtonCommand = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Built fresh on each read. Submitted and sent: a bold 'Submitted By: ', then the name, ' at '
    /// and the send time formatted hh:mm, dd/MM/yyyy, where hh is the 12-hour hour. Submitted
    /// without a send time: the name plus '. Not sent'. Open: 11 members gives '11 Players
    /// Selected', and a null Members gives 0.
    /// </summary>
    public FormattedString SummaryLabel
    {
        get
        {
            var result = new FormattedString();

            if (TeamSheetSubmission == null)
                return result;

            if (TeamSheetSubmission.IsTeamSheetCompleted)
            {
                if (TeamSheetSubmission.TeamSheetSentToApi != null)
                {
                    result.Spans.Add(new Span()
                    {
                        FontSize = ResourceHelper.GetFontSizeSmall(),
                        Text = "Submitted By: ",
                        FontAttributes = FontAttributes.Bold | FontAttributes.Italic
                    });
                    result.Spans.Add(new Span()
                    {
                        FontSize = ResourceHelper.GetFontSizeSmall(),
                        Text = TeamSheetSubmission.TeamSheetSubmittedBy + " at " +
                               TeamSheetSubmission.TeamSheetSentToApi.Value.ToString("hh:mm, dd/MM/yyyy") + " ",
                        FontAttributes = FontAttributes.Italic
                    });
                }
                else
                {
                    result.Spans.Add(new Span()
                    {
                        FontSize = ResourceHelper.GetFontSizeSmall(),
                        Text = "Submitted By: ",
                        FontAttributes = FontAttributes.Bold | FontAttributes.Italic
                    });
                    result.Spans.Add(new Span()
                    {
                        FontSize = ResourceHelper.GetFontSizeSmall(),
                        Text = TeamSheetSubmission.TeamSheetSubmittedBy + ". Not sent",
                        FontAttributes = FontAttributes.Italic
                    });
                }
            }
            else
            {
                result.Spans.Add(new Span() { Text = $"{Members?.Count ?? 0} Players Selected" });
            }

            return result;
        }
    }

    private string _teamName;
    public string TeamName
    {
        get => _teamName;
        set
        {
            if (string.Equals(_teamName, value, StringComparison.Ordinal))
                return;
            _teamName = value;
            OnPropertyChanged();
        }
    }

    private ICommand _memberSelectedCommand;
    public ICommand MemberSelectedCommand
    {
        get => _memberSelectedCommand;
        set
        {
            if (Equals(_memberSelectedCommand, value))
                return;
            _memberSelectedCommand = value;
            OnPropertyChanged();
        }
    }

    private Command<object> _updateStartingCommand;
    public Command<object> UpdateStartingCommand
    {
        get => _updateStartingCommand;
        set
        {
            if (Equals(_updateStartingCommand, value))
                return;
            _updateStartingCommand = value;
            OnPropertyChanged();
        }
    }


    private ICommand _viewTeamSheetCommand;
    public ICommand ViewTeamSheetCommand
    {
        get => _viewTeamSheetCommand;
        set
        {
            if (Equals(_viewTeamSheetCommand, value))
                return;
            _viewTeamSheetCommand = value;
            OnPropertyChanged();
        }
    }

    private bool _hideIfDraftSubmission;
    /// <summary>
    /// When true, Load stops right after reading a draft submission, leaving Members as it was and
    /// only clearing IsLoading.
    /// </summary>
    public bool HideIfDraftSubmission
    {
        get => _hideIfDraftSubmission;
        set
        {
            if (_hideIfDraftSubmission == value)
                return;
            _hideIfDraftSubmission = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Sort key for members whose Position yields no number; it lies below ordinary positive
    /// numbers, so those members sort first. Example: positions '7', '' and '3' order as '', '3',
    /// '7', with ties broken by Name.
    /// </summary>
    private const int NoPositionDefault = -999;
    /// <summary>
    /// Refreshes from the store: it re-reads the fixture and submission, pulls the sheet from the
    /// API for non-admins, then rebuilds Members from the local store.
    /// </summary>
    public async Task Load()
    {
        try
        {
            var fixture = _unitOfWork.FixtureStore.GetFixture(FixtureId);
            // The submission is read from this fresh fixture before Fixture is assigned, so both
            // come from the same read.
            TeamSheetSubmission = fixture.GetTeamSheetSubmission(TeamId);

            Fixture = fixture;

            if (HideIfDraftSubmission && TeamSheetSubmission.IsDraft)
            {
                IsLoading = false;
                return;
            }
        }
        catch (Exception)
        {
        }

        HasConnectionError = false;

        // Non-admins get the sheet from the API when the connection allows, before the local read
        // below; admins read the local store only.
        if (!IsAdmin)
        {
            // The side here comes from comparing against the home id, while the local read below
            // uses GetSideForTeamId.
            var side = Fixture.HomeTeamId == TeamId ? TeamSide.Home : TeamSide.Away;
            try
            {
                if (!await IsOfflineOrHasPoorConnectionAsync())
                {
                    await _officialsService.BuildTeamSheetFromApi(FixtureId, TeamId, side);
                }
            }
            catch (ApiException ex)
            {
                // An API error is flagged and shown, but loading goes on with whatever the local
                // store holds.
                HasConnectionError = true;
                await DialogService.AlertAsync("Error", ex.Message, "OK");
            }
            catch (ApiUnauthorizedException)
            {
                // Unauthorized ends the load and leaves the page, so Members is not rebuilt.
                IsLoading = false;
                await DialogService.AlertAsync("Unauthorized",
                    "You do not have permissions to view this team.",
                    "OK");
                await NavigationService.PopAsync();
                return;
            }
        }

        // Sorted by numeric position, with NoPositionDefault for blanks, then by name; SetPosition
        // uses the same ordering.
        var teamSheetMembers = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDtos(FixtureId, TeamId, Fixture.GetSideForTeamId(TeamId));
        teamSheetMembers = teamSheetMembers.OrderBy(x => x.Position.ToNullOrInt() ?? NoPositionDefault)
            .ThenBy(x => x.Name)
            .ToArray();
        Members = new System.Collections.ObjectModel.ObservableCollection<TeamSheetMemberDto>(teamSheetMembers);
        IsLoading = false;
    }

    /// <summary>
    /// Opens the player page only when Config allows setting numbers, passing on the value of
    /// CanEdit at the moment of the tap.
    /// </summary>
    public async Task MemberSelected(TeamSheetMemberDto member)
    {
        if (!Config.CanSetPlayerNumbers)
            return;

        if (member == null)
        {
            await DialogService.AlertAsync("Error", "Member is null", "OK");
            return;
        }

        var playerViewPage = new PlayerViewPage(FixtureId, member.MemberId, TeamId, CanEdit);
        await NavigationService.PushAsync(playerViewPage, false, true);
    }

    /// <summary>
    /// Updates the selected teamsheet member's position and refreshes the team list.
    /// </summary>
    public void SetPosition()
    {
        if (_memberSettingPositionFor == null)
            return;

        var set = SelectedPosition;
        if (set.IsNullOrWhiteSpace())
            return;

        // 'N/A' is stored as an empty position, which also sorts that member to the front through
        // NoPositionDefault.
        if (set is "N/A")
            set = "";

        // The service turns the chosen text into a position value, which is matched against each
        // record's Value in the full list; with no match, result is null and is passed on as it
        // is.
        var position = _officialsService.GetPlayerPositionOnly(Fixture.Id, set);
        var result = _allPositions.FirstOrDefault(x => x.Value.EqualsAny(position));

        // Only netball passes a completion state; other sports pass null.
        bool? isComplete = null;
        //in the web it will count as started and should trigger updates in the web lineup
        if (Fixture.IsNetball())
            isComplete = FixtureExtensions.IsCompletedPosition(set);

        // The DTO is updated before the save, and the list is then re-read from the store, so the
        // screen shows the stored values.
        _memberSettingPositionFor.Position = set;
        _officialsService.SetTeamSheetMemberPositionOrJersey(result, FixtureId, _memberSettingPositionFor.MemberId,
            isComplete, false);

        var teamSheetMembers = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDtos(FixtureId, TeamId, Fixture.GetSideForTeamId(TeamId));
        teamSheetMembers = teamSheetMembers.OrderBy(x => x.Position.ToNullOrInt() ?? NoPositionDefault)
            .ThenBy(x => x.Name)
            .ToArray();
        Members = new System.Collections.ObjectModel.ObservableCollection<TeamSheetMemberDto>(teamSheetMembers);

        // Cleared before SelectedPosition is reset: that assignment re-enters the setter and
        // SetPosition, which now returns at its first guard instead of saving the first available
        // position for the same member.
        _memberSettingPositionFor = null;

        SelectedPosition = AvailablePositions.FirstOrDefault();
    }

    /// <summary>
    /// Updates the set position and the available positions.
    /// </summary>
    /// <param name="member"></param>
    public void SettingPositionFor(TeamSheetMemberDto member)
    {
        //Refetch the Positions
        AvailablePositions =
            _officialsService.GetPositionsOrJerseyNumbersWithInUse(FixtureId, TeamId, Fixture.GetSideForTeamId(TeamId),
                true);

        _memberSettingPositionFor = member;
    }

    /// <summary>
    /// Toggles the starting flag in memory, then saves it; it does nothing for submitted sheets or
    /// for fixtures without starting players. A failed save shows a toast, and the in-memory flag
    /// keeps its new value.
    /// </summary>
    public void UpdateIsStarting(TeamSheetMemberDto teamSheetMember)
    {
        if (TeamSheetSubmission.IsTeamSheetCompleted || !Fixture.DoesSupportStartingPlayers)
            return;

        teamSheetMember.IsStarting = !teamSheetMember.IsStarting;
        try
        {
            _officialsService.SetTeamSheetMemberIsStarting(teamSheetMember.IsStarting, FixtureId, teamSheetMember.MemberId);
        }
        catch (Exception e)
        {
            DialogService.Toast(e.Message, true);
        }
    }

    /// <summary>
    /// Left button action. A submitted sheet is reopened: the completed flag and send time are
    /// cleared, the submission is saved and reloaded, and any TeamBuilderPage beneath is dropped.
    /// An open sheet goes to team building: softball through TeamCommand's tab swap, other sports
    /// by popping back to a TeamBuilderPage beneath or pushing a new one.
    /// </summary>
    async Task EditTeamSheetAsync()
    {
        if (IsNotAdmin)
        {
            await DialogService.AlertAsync("No access", "You do not have access to edit the team.", "OK");
            return;
        }

        if (TeamSheetSubmission.IsTeamSheetCompleted)
        {
            //Enable Editing
            TeamSheetSubmission.IsTeamSheetCompleted = false;
            TeamSheetSubmission.TeamSheetSentToApi = null;
            TeamSheetSubmission.Save();

            await Load();

            if (PageHelper.UnderCurrentIsType<TeamBuilderPage>())
                PageHelper.RemovePageUnderCurrent();
        }
        else
        {
            if (Fixture.SportType.IsSoftball())
            {
                // TeamCommand checks CanChangeTabsAsync again and passes it, because admin and
                // open state were just checked; Execute starts the command without awaiting it.
                TeamCommand.Execute(default);
            }
            else
            {
                if (PageHelper.UnderCurrentIsType<TeamBuilderPage>())
                    await NavigationService.PopAsync();
                else
                    await NavigationService.PushAsync(new TeamBuilderPage(Fixture, TeamId, IsAdmin), false, true);
            }
        }
    }

    /// <summary>
    /// Asks for confirmation through a callback, so this method returns before the user answers.
    /// Only an OK removes the member from the list and the store, refreshes the count label and
    /// raises MembersUpdated.
    /// </summary>
    private void RemovePlayer(TeamSheetMemberDto member)
    {
        UserDialogs.Instance.Confirm(new ConfirmConfig()
        {
            CancelText = "Cancel",
            Title = "Remove Player",
            OkText = "Remove",
            Message = $"Are you sure you want to Remove this player from the team?",
            OnAction = result =>
            {
                if (!result) return;

                try
                {
                    // A failure to remove from the on-screen list is ignored, and the store
                    // removal below still runs.
                    Members.Remove(member);
                }
                catch (Exception)
                {
                }

                _unitOfWork.TeamSheetMemberStore.RemovePlayerFromTeamSheet(FixtureId, member.MemberId, member.Side);
                OnPropertyChanged(nameof(SummaryLabel));
                OnMembersUpdated();
            }
        });
    }
    private void OnMembersUpdated()
    {
        MembersUpdated?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Sorts the current Members by the chosen column and builds a new command on each read.
    /// 'Number' sorts by Position, 'Order' by AdditionalPosition1 and 'Position' by
    /// AdditionalPosition2, which passes the same fallbacks to MatchInt. Missing values get 999
    /// ascending and 0 descending, so for positive numbers they land last both ways: 4, blank, 9
    /// gives 4, 9, blank ascending and 9, 4, blank descending. An unknown name leaves Members
    /// unchanged.
    /// </summary>
    public ICommand OrderSelectedCommand => new Command<OrderBarItemSelected>(arg =>
    {
        switch (arg.Name)
        {
            case "Number":
            {
                if (arg.IsDesc)
                    Members = new System.Collections.ObjectModel.ObservableCollection<TeamSheetMemberDto>(
                        Members.OrderByDescending(x => x.Position.ToNullOrInt() ?? 0));
                else
                    Members = new System.Collections.ObjectModel.ObservableCollection<TeamSheetMemberDto>(
                        Members.OrderBy(x => x.Position.ToNullOrInt() ?? 999));
                break;
            }
            case "Order":
            {
                if (arg.IsDesc)
                    Members = new System.Collections.ObjectModel.ObservableCollection<TeamSheetMemberDto>(
                        Members.OrderByDescending(x => x.AdditionalPosition1.ToNullOrInt() ?? 0));
                else
                    Members = new System.Collections.ObjectModel.ObservableCollection<TeamSheetMemberDto>(
                        Members.OrderBy(x => x.AdditionalPosition1.ToNullOrInt() ?? 999));
                break;
            }

            case "Position":
            {
                if (arg.IsDesc)
                    Members = new System.Collections.ObjectModel.ObservableCollection<TeamSheetMemberDto>(
                        Members.OrderByDescending(x => x.AdditionalPosition2.MatchInt(0)));
                else
                    Members = new System.Collections.ObjectModel.ObservableCollection<TeamSheetMemberDto>(
                        Members.OrderBy(x => x.AdditionalPosition2.MatchInt(999)));
                break;
            }
        }
    });

    /// <summary>
    /// Right button action. Without team submission in Config it opens the line-up tab; on a
    /// submitted sheet it shows the PDF; otherwise it submits.
    /// </summary>
    async Task RightButtonAsync()
    {
        if (!Config.AllowTeamSubmission)
        {
            LineupCommand.Execute(default);
            return;
        }
        if (!TeamSheetSubmission.IsTeamSheetCompleted)
        {
            if (Fixture.SportType.IsSoftball())
            {
                // Completed players are a constraint for scoring
                var lineupMembers = _unitOfWork.SoftballLineupStore.LineupForTeamFixtureOrDefault(FixtureId, TeamId);
                if (Fixture.TeamSheetRequiredForScoring)
                {
                    // Softball fixtures that need a team sheet for scoring must have at least 8
                    // line-up slots with a member: 7 filled slots stops here with an alert, and 8
                    // passes.
                    var completed = lineupMembers.Count(x => x.MemberId != null);
                    if (completed < 8)
                    {
                        await DialogService.AlertAsync("Line-up incomplete",
                            $"You must assign a minimum of 8 players in the line-up to proceed.",
                            "OK");
                        return;
                    }
                }

                // Blank numbers only warn; choosing SUBMIT TEAM carries on with the submit.
                if (Members.Any(x => x.Position.IsNullOrWhiteSpace()))
                {
                    if (!await DialogService.ConfirmAsync("Warning",
                            "You have not assigned numbers to all players.  You risk defaulting the game if your grade requires player numbers",
                            "SUBMIT TEAM", "CANCEL"))
                        return;
                }
            }

            // IsLoading is also reset in finally, so a failed submit does not leave the page
            // loading.
            IsLoading = true;
            try
            {
                await _officialsService.SubmitTeamSheetAsync(FixtureId, TeamId);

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

            // 'RefreshGames' is sent through the message hub after the try block, so it goes out
            // whether or not the submit succeeded.
            CommonServiceLocator.ServiceLocator.Current.GetInstance<Sporty.Shared.Services.IMessageHub>().Send(this, "RefreshGames");
        }
        else
        {
            await ViewTeamSheetAsync();
        }
    }

    /// <summary>
    /// The permission check fails silently: a user without view rights gets no page and no message.
    /// </summary>
    async Task ViewTeamSheetAsync()
    {
        if (!CanViewTeamSheet)
            return;

        var page = new GardaRia.Pages.Officials.TeamSheetPdfPage(FixtureId, TeamId);
        await NavigationService.PushAsync(page, false, true);
    }
}
