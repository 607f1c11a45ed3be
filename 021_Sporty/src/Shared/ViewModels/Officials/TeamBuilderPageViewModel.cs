/*
 * Backs a page where officials pick a team's members onto the team sheet for one fixture and side.
 * The constructor reads the fixture, the team and the previous team sheet from the local store.
 * Load then refreshes the fixture once and calls LoadMembers, which downloads the team and its
 * members when connected and rebuilds Members through PopulateMembersAsync. Each tap goes through
 * TeamMemberSelectedAsync, which toggles selection and adds or removes a TeamSheetMember row in
 * the shared UnitOfWork. The remaining commands open the other-team picker, the game-day player
 * web form, the team sheet or the softball sheet pages.
 */
using Sporty.Maui.Extensions;
using MatchType = Sporty.Shared.Pages.MatchType;
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using CommonServiceLocator;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Extensions;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Services;
using GardaRia.Pages.Officals;
using Sporty.Application.Services;
using System.Collections.Generic;

namespace Sporty.Shared.ViewModels.Officials;

public class TeamBuilderPageViewModel : BaseViewModel
{
    private readonly IFixtureTeamSelectService _fixtureTeamSelectService;
    private readonly OfficialsService _officialsService;
    private readonly IFixturesService _fixturesService;
    private readonly IFixturePlayerSelectService _fixturePlayerSelectService;
    
    /// <summary>
    /// Local store behind every read and write here (fixtures, teams, team sheet members, lineups);
    /// rows written through it are what the other team sheet pages later read.
    /// </summary>
    private readonly UnitOfWork _unitOfWork;
    private readonly IPage _page;
    /// <summary>
    /// Together with _teamId and _side, this keys the team sheet rows that this page reads and
    /// writes.
    /// </summary>
    private readonly int _fixtureId;
    private readonly int _teamId;
    private readonly TeamSide _side;

    /// <summary>
    /// Loaded once in the constructor; it supplies which members to preselect and the positions,
    /// captaincy and goalkeeper flags to copy onto new rows.
    /// </summary>
    private ICollection<TeamSheetMember>? _previousTeamSheet;
    /// <summary>
    /// Set after the game-day player form is opened, and consumed once by
    /// AutoSelectGameDayPlayersAsync on the next online LoadMembers.
    /// </summary>
    private bool _autoSelectGameDayPlyers;

    private double _imageContainerWidth;
    private string _teamSizeLine2;
    private bool _isParentPage;
    private Fixture? _fixture;
    private ObservableCollection<TeamMember>? _members;
    private string _orgShortName;
    private ICommand _pickFromOtherTeamsCommand;
    private Team _team;
    private ICommand _teamMemberSelectedCommand;
    private ICommand _viewTeamCommand;
    /// <summary>
    /// Stops RefreshFixture from calling the fixtures service more than once per view model; it
    /// stays false after a failed refresh, so a later Load retries.
    /// </summary>
    private bool _hasRefreshedFixture;

    /// <summary>
    /// A null Members gives false, not true: null?.Any() is null and null == false is false, so the
    /// empty message shows only once a loaded collection is empty.
    /// </summary>
    public bool HasNoPlayers => !IsLoading && Members?.Any() == false;

    public int ColumnCount => Fixture?.IsNetball() == true? 3 : 4;

    /// <summary>
    /// Runs synchronously against the local store, so the fixture must already be stored:
    /// GetShortOrgName and GetPreviousTeamSheet dereference it with no null check.
    /// </summary>
    public TeamBuilderPageViewModel(IPage page, int fixtureId, int teamId, bool showOrgDetails, bool isParentPage, TeamSide side)
    {
        _unitOfWork = new UnitOfWork();
        _officialsService = new OfficialsService();
        _fixturesService = ServiceLocator.Current.GetInstance<IFixturesService>();
        _fixturePlayerSelectService = ServiceLocator.Current.GetInstance<IFixturePlayerSelectService>();
        _fixtureTeamSelectService = ServiceLocator.Current.GetInstance<IFixtureTeamSelectService>();

        ShowOrgDetails = showOrgDetails;
        _page = page;
        _fixtureId = fixtureId;
        _teamId = teamId;
        _side = side;
        IsParentPage = isParentPage;

        // This is the stored copy; RefreshFixture later replaces it with the server version
        // through the setter, which re-raises the derived properties.
        Fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
        Team = _unitOfWork.OfficialsStore.GetTeam(teamId);
        TeamMemberSelectedCommand = new AsyncRelayCommand<TeamMember>(async tm => await TeamMemberSelectedAsync(tm));
        ViewTeamCommand = new AsyncRelayCommand(async () => await ViewTeamAsync());
        PickFromOtherTeamsCommand = new AsyncRelayCommand(async () => await PickFromOtherTeamsAsync());

        OrgShortName = Fixture.GetShortOrgName(teamId);

        // The previous team sheet is looked up by fixture id, game start and team id.
        _previousTeamSheet = _officialsService.GetPreviousTeamSheet(Fixture.Id, Fixture.GameStart, _teamId);

        var columns = Fixture.IsNetball() ? 3 : 4;
        // Matches ColumnCount so image tiles fill the row, e.g. a GetDensityWidth of 360 on a
        // non-netball fixture gives 360 / 4 = 90 per tile.
        ImageContainerWidth = DeviceDisplay.Current.GetDensityWidth() / columns;
    }

    public double ImageContainerWidth
    {
        get => _imageContainerWidth;
        set
        {
            if (_imageContainerWidth == value)
            {
                return;
            }

            _imageContainerWidth = value;
            OnPropertyChanged(nameof(ImageContainerWidth));
        }
    }

    /// <summary>
    /// True for baseball as well as softball fixtures.
    /// </summary>
    public bool IsSoftball => Fixture?.SportType is SportType.Baseball or SportType.Softball;
    public bool IsNetball => Fixture?.SportType is SportType.Netball;

    public string TeamSizeLine2
    {
        get => _teamSizeLine2;
        set
        {
            if (string.Equals(_teamSizeLine2, value, StringComparison.Ordinal))
            {
                return;
            }

            _teamSizeLine2 = value;
            OnPropertyChanged(nameof(TeamSizeLine2));
        }
    }

    /// <summary>
    /// Rebuilds the summary line from the type counts, e.g. 12 normal players, 0 non-team and 2
    /// game-day players give "12 team members, 2 casual"; it is called after every toggle because
    /// flipping IsSelected on an item raises nothing by itself.
    /// </summary>
    private void OnMembersChanged()
    {
        OnPropertyChanged(nameof(SelectedMemberCount));

        if (Members == null)
        {
            return;
        }

        var teamMemberCount = Members.Count(x => x.TeamMemberType == TeamMemberType.NormalPlayer);
        var nonTeamMemberCount = Members.Count(x => x.TeamMemberType == TeamMemberType.NonTeam);
        var casualMemberCount = Members.Count(x => x.TeamMemberType == TeamMemberType.GameDayPlayer);
        var lines = new List<string> { $"{teamMemberCount} team members", $"{nonTeamMemberCount} non team members", $"{casualMemberCount} casual" };
        // A line starts with "0" only when its count is zero, so this drops empty categories; if
        // all three are zero the line becomes an empty string.
        var filteredLines = lines.Where(x => !x.StartsWith("0")).ToArray();
        TeamSizeLine2 = filteredLines.Any() ? string.Join(", ", filteredLines) : string.Empty;
    }

    public bool IsParentPage
    {
        get => _isParentPage;
        set
        {
            if (_isParentPage == value)
            {
                return;
            }

            _isParentPage = value;
            OnPropertyChanged(nameof(IsParentPage));
        }
    }

    public Fixture? Fixture
    {
        get => _fixture;
        set
        {
            if (Equals(_fixture, value))
            {
                return;
            }

            _fixture = value;
            // ColumnCount, IsSoftball, IsNetball and PickFromOtherSquadLabel are all computed from
            // Fixture, so each is re-announced whenever it is replaced.
            OnPropertyChanged(nameof(ColumnCount));
            OnPropertyChanged(nameof(IsSoftball));
            OnPropertyChanged(nameof(IsNetball));
            OnPropertyChanged(nameof(PickFromOtherSquadLabel));
            OnPropertyChanged(nameof(Fixture));
        }
    }

    public ObservableCollection<TeamMember>? Members
    {
        get => _members;
        set
        {
            if (Equals(_members, value))
            {
                return;
            }

            _members = value;
            // Players, TeamOfficials and the counts are computed on each read, so assigning a new
            // collection is what refreshes the lists; edits inside the existing collection do not
            // raise these notifications.
            OnPropertyChanged(nameof(HasNoPlayers));
            OnPropertyChanged(nameof(Players));
            OnPropertyChanged(nameof(TeamOfficials));
            OnPropertyChanged(nameof(SelectedMemberCount));
            OnMembersChanged();
            OnPropertyChanged(nameof(Members));
        }
    }

    public string OrgShortName
    {
        get => _orgShortName;
        set
        {
            if (string.Equals(_orgShortName, value, StringComparison.Ordinal))
            {
                return;
            }

            _orgShortName = value;
            OnPropertyChanged(nameof(OrgShortName));
        }
    }

    public ICommand PickFromOtherTeamsCommand
    {
        get => _pickFromOtherTeamsCommand;
        set
        {
            if (Equals(_pickFromOtherTeamsCommand, value))
            {
                return;
            }

            _pickFromOtherTeamsCommand = value;
            OnPropertyChanged(nameof(PickFromOtherTeamsCommand));
        }
    }

    public bool ShowOrgDetails { get; }

    public Team Team
    {
        get => _team;
        set
        {
            if (Equals(_team, value))
            {
                return;
            }

            _team = value;
            OnPropertyChanged(nameof(Team));
        }
    }

    public ICommand TeamMemberSelectedCommand
    {
        get => _teamMemberSelectedCommand;
        set
        {
            if (Equals(_teamMemberSelectedCommand, value))
            {
                return;
            }

            _teamMemberSelectedCommand = value;
            OnPropertyChanged(nameof(TeamMemberSelectedCommand));
        }
    }

    

    public ICommand ViewTeamCommand
    {
        get => _viewTeamCommand;
        set
        {
            if (Equals(_viewTeamCommand, value))
            {
                return;
            }

            _viewTeamCommand = value;
            OnPropertyChanged(nameof(ViewTeamCommand));
        }
    }

    /// <summary>
    /// Members are split by IsNonPlayer and each half is sorted by name; with a null Members both
    /// are empty.
    /// </summary>
    public IEnumerable<TeamMember> Players => Members?.Where(m => !m.IsNonPlayer).OrderBy(m=>m.Name) ?? Enumerable.Empty<TeamMember>();
    public IEnumerable<TeamMember> TeamOfficials => Members?.Where(m => m.IsNonPlayer).OrderBy(m => m.Name) ?? Enumerable.Empty<TeamMember>();

    public int SelectedMemberCount => Members?.Count(x => x.IsSelected) ?? 0;
    
    /// <summary>
    /// The fixture is refreshed before the members load so that LoadMembers and the selection rules
    /// work on the updated fixture.
    /// </summary>
    public async Task Load()
    {
        IsLoading = true;
        await RefreshFixture();
        await LoadMembers();
        IsLoading = false;
    }

    public bool HasRefreshedFixture
    {
        get => _hasRefreshedFixture;
        set
        {
            if (_hasRefreshedFixture == value)
            {
                return;
            }

            _hasRefreshedFixture = value;
            OnPropertyChanged(nameof(HasRefreshedFixture));
        }
    }

    /// <summary>
    /// Returns early when the fixture is already refreshed or the device is offline or on a poor
    /// connection. On success it stores the fixture and re-reads it. An unauthorized response
    /// alerts the user and pops the page, while any other error only alerts.
    /// </summary>
    public async Task RefreshFixture()
    {
        if (HasRefreshedFixture)
        {
            return;
        }

        if (await IsOfflineOrHasPoorConnectionAsync(false))
        {
            return;
        }
        
        try
        {
            await _fixturesService.UpdateFixturesAsync(new List<int> { Fixture.Id });
            Fixture = _unitOfWork.FixtureStore.GetFixture(Fixture.Id);
            HasRefreshedFixture = true;
        }
        catch (ApiUnauthorizedException)
        {
            await _page.DisplayAlert("No Access", "You are not authorized to access this fixture", "OK");
            await NavigationService.PopAsync(true);
        }
        catch (Exception _)
        {
            await _page.DisplayAlert("Error", "There was a problem updating the fixture data.", "OK");
        }
    }


    /// <summary>
    /// Reads the stored players first so the offline branch still has data. When connected it
    /// downloads the team if it is missing, then the members, and re-reads them from the store.
    /// After populating, it prunes sheet rows and runs the pending game-day auto-selection.
    /// </summary>
    public async Task LoadMembers()
    {
        await Task.Delay(200);

        var members = _unitOfWork.OfficialsStore.GetTeamPlayers(_teamId);
        if (!await IsOfflineOrHasPoorConnectionAsync(false))
        {
            if (Team == null)
            {
                try
                {
                    await _officialsService.StoreTeamForFixturesAsync(new[] { Fixture });
                    Team = _unitOfWork.OfficialsStore.GetTeam(_teamId);
                }
                catch
                {
                    await _page.DisplayAlert("No Team", $"The local team details are unable to be downloaded at this time. Please check your connection and try again.", "OK");
                    await NavigationService.PopAsync(true);
                }
            }

            // Only an unauthorized response ends the load; any other download error is reported
            // and the load continues with whatever players are already stored.
            try
            {
                await _officialsService.StoreTeamMembersForFixtureAsync(Fixture.Id, _teamId);
            }
            catch (ApiUnauthorizedException)
            {
                await _page.DisplayAlert("No Access", "You are not authorized to access this team", "OK");
                await NavigationService.PopAsync(true);
                return;
            }
            catch (Exception _)
            {
                await _page.DisplayAlert("Error", "There was a problem updating the team data.", "OK");
            }


            members = _unitOfWork.OfficialsStore.GetTeamPlayers(_teamId);
            await PopulateMembersAsync(members);
            
            // Receives the members that PopulateMembersAsync marked selected, including any
            // promoted players it appended to the same list.
            _officialsService.RemoveDeletedTeamSheetMembers(_fixtureId, _teamId, _side,
                members?.Where(x => x.IsSelected));

            await AutoSelectGameDayPlayersAsync();
        }
        else
        {
            await PopulateMembersAsync(members);
        }

        return;

    }

    /// <summary>
    /// Runs only after the game-day player form was opened, and clears the flag first so a later
    /// load does not repeat it. Each unselected game-day player goes through the normal toggle, so
    /// the team and player selection checks still apply. Members is non-null here because
    /// PopulateMembersAsync has just assigned it.
    /// </summary>
    private async Task AutoSelectGameDayPlayersAsync()
    {
        if (_autoSelectGameDayPlyers == false)
        {
            return;
        }

        _autoSelectGameDayPlyers = false;
        
        foreach (var teamMember in Members)
        {
            if (!teamMember.IsSelected && teamMember.TeamMemberType == TeamMemberType.GameDayPlayer)
            {
                await TeamMemberSelectedAsync(teamMember);
            }
        }
    }
    
    /// <summary>
    /// SelectedMemberCount is raised here because callers change IsSelected on the item directly;
    /// the row is removed by fixture id, member id and side.
    /// </summary>
    private void RemoveTeamMemberFromTeamSheet(TeamMember teamMember)
    {
        OnPropertyChanged(nameof(SelectedMemberCount));

        _unitOfWork.TeamSheetMemberStore.RemovePlayerFromTeamSheet(Fixture.Id, teamMember.Id, _side);
    }

    /// <summary>
    /// Works in three passes over the current sheet: mark members already on it, add players
    /// promoted from other teams, and preselect when the sheet is empty. Suspended members found on
    /// the sheet are removed instead of marked. Members is assigned only at the end.
    /// </summary>
    private async Task PopulateMembersAsync(List<TeamMember> members)
    {
        var currentTeamSheetMembers = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMembers(_fixtureId, _teamId, _side);


        foreach (var member in members)
        {
            if (currentTeamSheetMembers.Any(x => x.MemberId == member.Id))
            {
                if (member.IsSuspended())
                {
                    RemoveTeamMemberFromTeamSheet(member);
                }
                else
                {
                    member.IsSelected = true;
                }
            }
        }

        if (IsParentPage)
        {
            // Pull in any players that have been promoted to the higher level team
            foreach (var playerWhoHasBeenMoved in currentTeamSheetMembers
                         .Where(x => x.OrginalTeamId != x.GameTeamId && x.OrginalTeamId != 0).ToArray())
            {
                var extraTeamMember = _unitOfWork.TeamSheetMemberStore.GetTeamMember(playerWhoHasBeenMoved.MemberId);

                // Make sure the player they were registered as, is no longer suspended, because of a recent changes in grade suspensions
                if (extraTeamMember.IsSuspended())
                {
                    RemoveTeamMemberFromTeamSheet(extraTeamMember);
                    continue;
                }
                
                extraTeamMember.IsSelected = true;
                members.Add(extraTeamMember);
            }
        }

        // Runs only for a fresh sheet on the parent page, so the first pass marked nothing and
        // each toggle below turns selection on. Eligible members are those not suspended, and for
        // rugby league only those with an active registration. TeamMemberSelectedAsync checks them
        // against the old Members value, because the new collection is assigned only after this
        // loop.
        if (currentTeamSheetMembers.Any() == false && IsParentPage)
        {
            foreach (var teamMember in members)
            {
                if (teamMember.IsRegistrationActive || Fixture.SportType != SportType.RugbyLeague)
                {
                    if (teamMember.IsSuspended())
                    {
                        continue;
                    }

                    // With a previous sheet, only members who were on it are selected, and they
                    // keep their old settings; without one, every eligible member is selected
                    // unless the sport is football or futsal.
                    if (_previousTeamSheet.Any())
                    {
                        var p = _previousTeamSheet.FirstOrDefault(x => x.MemberId == teamMember.Id);
                        if (p != null)
                        {
                            // Adding player in order from before 
                            await TeamMemberSelectedAsync(teamMember, p);
                        }
                    }
                    else if(Fixture.SportType.IsFootballFutsal() == false)
                    {
                        await TeamMemberSelectedAsync(teamMember);
                    }
                }
            }

            // Called after the selections above so that IsSelected already reflects the new picks.
            PopulateDefaultLineup(members);
        }

        // Assigning the new collection raises the list, count and summary notifications through
        // the Members setter.
        Members = new ObservableCollection<TeamMember>(members);
    }

    /// <summary>
    /// For selected members who appear in the previous lineup, their row is copied onto the current
    /// lineup row with the same slot, and the lineup is saved. For example, member 42 previously
    /// batting 3rd is written into the current batting position 3 row with the old fielding
    /// position. First throws if the current lineup lacks a slot that the previous lineup used.
    /// </summary>
    private void PopulateDefaultLineup(List<TeamMember> members)
    {
        if (Fixture.SportType.IsSoftball())
        {
            var previousLineUp = _officialsService.GetPreviousSoftballLineUp(Fixture.Id, Fixture.GameStart, _teamId);
            if (!previousLineUp.Any())
            {
                return;
            }
            
            var currentLineUp = _unitOfWork.SoftballLineupStore.LineupForTeamFixtureOrDefault(Fixture.Id, _teamId);

            foreach (var teamMember in members)
            {
                if (!teamMember.IsSelected)
                {
                    continue;
                }
                
                var oldRow = previousLineUp.FirstOrDefault(x => x.MemberId == teamMember.Id);
                if (oldRow == null)
                {
                    continue;
                }
                
                var newRow = currentLineUp.First(x => x.BattingPosition == oldRow.BattingPosition);

                // IMPORTANT - only apply if we have a match on a teams player
                if (oldRow.MemberId.HasValue)
                {
                    newRow.FieldingPosition = oldRow.FieldingPosition;
                    newRow.MemberId = oldRow.MemberId;
                }
            }

            _unitOfWork.SoftballLineupStore.UpdateLineUpForFixture(currentLineUp);
        }
        else if (Fixture.SportType == SportType.RugbyLeague || Fixture.SportType == SportType.PhoenixJunior || Fixture.SportType == SportType.RugbyLeagueRnd3)
        {
            var previousLineUp = _officialsService.GetPreviousRugbyLeagueLineUp(Fixture.Id, Fixture.GameStart, _teamId);
            if (!previousLineUp.Any())
            {
                return;
            }

            // Unlike the softball store, this lineup is fetched by fixture id only, without the
            // team id.
            var currentLineUp = _unitOfWork.RugbyLeagueLineupStore.LineupForTeamFixtureOrDefault(Fixture.Id);

            foreach (var teamMember in members)
            {
                if (!teamMember.IsSelected)
                {
                    continue;
                }

                var oldRow = previousLineUp.FirstOrDefault(x => x.MemberId == teamMember.Id);
                if (oldRow == null)
                {
                    continue;
                }

                // Rugby league rows are matched by position number and only the member is copied;
                // there is no fielding position to carry over.
                var newRow = currentLineUp.First(x => x.PositionNumber == oldRow.PositionNumber);

                // IMPORTANT - only apply if we have a match on a teams player
                if (oldRow.MemberId.HasValue)
                {
                    newRow.MemberId = oldRow.MemberId;
                }
            }

            _unitOfWork.RugbyLeagueLineupStore.UpdateLineUpForFixture(currentLineUp);
        }
    }

    /// <summary>
    /// A new command is created on each read; it opens the player view for the held member.
    /// </summary>
    public ICommand HoldPlayerCommand => new AsyncRelayCommand<TeamMember>(async member =>
    {
        var page = new PlayerViewPage(Fixture.Id, member.Id, member.TeamId, false);
        var vm = page.BindingContext;
        await NavigationService.PushAsync(page, false);
    });

    /// <summary>
    /// Does nothing when the team may not be selected. Otherwise it flips IsSelected and lets
    /// CanSelectPlayer veto a selection. A selected member gets a new team sheet row built from any
    /// previous settings. A deselected or vetoed member has its row removed.
    /// </summary>
    public async Task TeamMemberSelectedAsync(TeamMember member, TeamSheetMember previousSettings = null)
    {
        if (!await _fixtureTeamSelectService.CanSelectTeamAsync(Fixture))
        {
            return;
        }

        member.IsSelected = !member.IsSelected;

        if (member.IsSelected)
        {
            if (!_fixturePlayerSelectService.CanSelectPlayer(Fixture, member, Members?.ToList()))
            {
                member.IsSelected = false;
            }
        }

        // A vetoed selection was reset to false above, so it falls through to the removal branch.
        if (member.IsSelected)
        {
            if (previousSettings == null)
            {
                if(_previousTeamSheet != null)
                {
                    // When no settings were passed in, the previous team sheet is used, so
                    // individual taps also restore the member's last position and flags.
                    previousSettings = _previousTeamSheet.FirstOrDefault(x => x.MemberId == member.Id);
                }
            }

            var t = _unitOfWork.OfficialsStore.GetTeam(member.TeamId);
            var memberType = member.TeamMemberType;

            // On a page showing another team's squad, the picked member is always recorded as
            // NonTeam, whatever their own type is.
            if(IsParentPage == false)
            {
                memberType = TeamMemberType.NonTeam;
            }

            // GameTeamId is the fixture's own side, while OrginalTeamId is the team shown on this
            // page; PopulateMembersAsync compares the two to find promoted players. With no
            // previous settings, Position is null, PositionOrder is 0 and both flags are false.
            var teamSheet = new TeamSheetMember
            {
                FixtureId = _fixtureId,
                GameTeamId = Fixture.GetMySideTeamId(),
                MemberId = member.Id,
                OrginalTeamId = _teamId,
                Side = _side,
                Name = member.Name,
                Position = previousSettings?.Position,
                StartingPosition = previousSettings?.StartingPosition,
                PositionOrder = previousSettings?.PositionOrder ?? 0,
                RegisteredTeamId = member.TeamId,
                RegisteredTeamName = t?.TeamName,
                RegisteredTeamGrade = t?.Grade,
                TeamMemberType = memberType,
                IsGoalkeeper = previousSettings?.IsGoalkeeper ?? false,
                IsCaptain = previousSettings?.IsCaptain ?? false
            };

            // A netball starter gets the order of the position whose value matches the old
            // starting position, or 0 when none matches; a non-starter has the copied position
            // cleared.
            if (Fixture.IsNetball() && previousSettings != null)
            {
                if (previousSettings.IsStarting)
                {
                    var possions =
                        _officialsService.GetAllPlayerPositionsOrJerseyNumbers(Fixture.Id, true)
                            .ToList();

                    var newPosition =
                        possions.FirstOrDefault(x => x.Value == previousSettings.StartingPosition);
                    
                    teamSheet.PositionOrder = newPosition?.Order ?? 0;
                    teamSheet.Position = previousSettings.StartingPosition;
                    teamSheet.IsStarting = previousSettings.IsStarting;
                }
                else
                {
                    teamSheet.Position = null;
                }
            }
            else if (Fixture.IsRugby())
            {
                // The position order for rugby is actually just the position
                teamSheet.PositionOrder = teamSheet.Position.IsNullOrWhiteSpace() ? 0 : teamSheet.Position.MatchInt();
            }

            _unitOfWork.OfficialsStore.AddPlayerToTeamSheet(teamSheet);

            OnPropertyChanged(nameof(SelectedMemberCount));

        }
        else
        {
            RemoveTeamMemberFromTeamSheet(member);
        }

        OnMembersChanged();
    }

    /// <summary>
    /// Fixtures with walk-on registrations ask first: adding a game-day player opens the
    /// registration form, picking falls through to the team picker, and any other choice returns.
    /// Fixtures without walk-on registrations go straight to the picker for this team's side.
    /// </summary>
    private async Task PickFromOtherTeamsAsync()
    {
        if (Fixture.HasGameDayWalkOnPlayerRegistrations)
        {
            const string AddPlayer = "Add game day player";
            const string PickTeam = "Pick from other teams";
            var response =
                await DialogService.ActionSheetAsync(null, "Cancel", null, AddPlayer,
                    PickTeam);


            switch (response)
            {
                case AddPlayer:
                    var config = new WebPageWithAd.Config(Fixture.GameDayPlayerFormUrl.AddHttpsToUrl());
                    var page = new WebPageWithAd(config);
                    // The web page closes itself once the form redirects to a URL containing this
                    // completion path.
                    page.CloseOnUrlRules.Add(new CloseRule
                    {
                        Match = MatchType.Contains, Value = "/processform/complete/"
                    });

                    await NavigationService.PushAsync(page);
                    // Makes the next online LoadMembers select the game-day players who are
                    // unselected at that point, through AutoSelectGameDayPlayersAsync.
                    _autoSelectGameDayPlyers = true;

                    
                    return;
                  case PickTeam:
                      break;
                  default:
                      return;
            }
        }
        
        await NavigationService.PushAsync(new TeamPickerPage(_fixtureId, Fixture!.GetSideForTeamId(_teamId)));
    }


    /// <summary>
    /// Stops when CanSubmitTeamsheet rejects the current members. An unfinished submission is saved
    /// as a draft before leaving. It then returns to a TeamSheetPage directly underneath, switches
    /// softball fixtures to the number page, or otherwise opens a new TeamSheetPage.
    /// </summary>
    private async Task ViewTeamAsync()
    {
        if (!_fixturePlayerSelectService.CanSubmitTeamsheet(Fixture, Members!.ToList()))
        {
            return;
        }

        var ts = Fixture!.GetTeamSheetSubmission(_teamId);
        if (ts.IsTeamSheetCompleted == false)
        {
            ts.IsDraft = true;
            ts.Save();
        }

        if (PageHelper.UnderCurrentIsType<TeamSheetPage>())
        {
            await NavigationService.PopAsync();
        }
        else if (Fixture.SportType.IsSoftball())
        {
            NumberCommand.Execute(null);
            return;
        }
        else
        {
            await NavigationService.PushAsync(new TeamSheetPage(_fixtureId, _teamId, true));
        }

    }

    /// <summary>
    /// The label follows the same walk-on check that PickFromOtherTeamsAsync uses to choose its
    /// flow.
    /// </summary>
    public string PickFromOtherSquadLabel => Fixture.HasGameDayWalkOnPlayerRegistrations ? "ADD PLAYER" : "PICK FROM OTHER SQUAD";

    /// <summary>
    /// Each softball step command pushes its page and then removes the page beneath it, so the
    /// stack keeps one step page rather than a chain of them.
    /// </summary>
    public ICommand LineupCommand => new AsyncRelayCommand(async () =>
    {
        var page = PageFactory.SoftballTeamSheetLineupPage(_fixtureId, _teamId );
        await NavigationService.PushAsync(page, false, false);
    NavigationService.RemovePageUnderCurrent();
    });

    public ICommand ReviewCommand => new AsyncRelayCommand(async () =>
    {
        var page = PageFactory.SoftballTeamSheetReviewPage(_fixtureId, _teamId );
        await NavigationService.PushAsync(page, false, false);
    NavigationService.RemovePageUnderCurrent();
    });

    public ICommand NumberCommand => new AsyncRelayCommand(async () =>
    {
        var page = PageFactory.SoftballTeamSheetNumberPage(_fixtureId, _teamId );
        await NavigationService.PushAsync(page, false, false);
        NavigationService.RemovePageUnderCurrent();
    });

    /// <summary>
    /// Opens a fresh TeamBuilderPage for the same fixture and team, passing true, and drops the
    /// page beneath it in the same way.
    /// </summary>
    public ICommand TeamCommand => new AsyncRelayCommand(async () =>
    {
        var page = new TeamBuilderPage(Fixture, _teamId , true);
        await NavigationService.PushAsync(page, false, false);
        NavigationService.RemovePageUnderCurrent();
    });
}
