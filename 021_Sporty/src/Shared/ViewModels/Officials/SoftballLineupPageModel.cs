/*
 * Edits a softball team's lineup for one fixture. OnAppearing loads the fixture, the stored lineup
 * rows and the team-sheet players, then builds player and fielding-position choice lists that each
 * start with a "None" entry. Tapping a row stores it in _selectedLineUp, clears the matching
 * picker choice and raises PlayerTapped or PositionTapped. The next SelectedPlayer or
 * SelectedFieldingPosition value is written into that row and marks the page as changed.
 * SaveCommand checks the whole lineup before storing it and opening the review page, while the tab
 * commands go through NavigateAwayAsync, which asks before dropping unsaved edits.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using GarmeRen.EventsArgs;
using GarmeRen.Extensions;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Pages.Officials;

namespace Sporty.Shared.ViewModels.Officials;

public class SoftballLineupPageModel : BasePageModel
{
    private readonly UnitOfWork _unitOfWork;

    public SoftballLineupPageModel(UnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    private int _fixtureId;
    public int FixtureId
    {
        get => _fixtureId;
        set
        {
            if (_fixtureId == value) return;
            _fixtureId = value;
            OnPropertyChanged();
        }
    }

    private int _teamId;
    public int TeamId
    {
        get => _teamId;
        set
        {
            if (_teamId == value) return;
            _teamId = value;
            OnPropertyChanged();
        }
    }

    private Fixture? _fixture;

    public Fixture? Fixture
    {
        get => _fixture;
        private set
        {
            if (Equals(_fixture, value)) return;
            _fixture = value;
            OnPropertyChanged();
        }
    }

    public ICommand PlayerTappedCommand => new Command<SoftballLineupDto>(e =>
    {
        // Remembers the tapped row so that the next SelectedPlayer value is written into it.
        _selectedLineUp = e;
        // The picker's last pick is cleared, so picking the same entry for this row is a change.
        _selectedPlayer = null;
        OnPropertyChanged(nameof(SelectedPlayer));
        // Listeners receive the tapped row; the chosen player comes back later through
        // SelectedPlayer.
        PlayerTapped?.Invoke(this, new EventArgs<SoftballLineupDto>(e));
    });

    public ICommand FieldingPositionTappedCommand => new Command<SoftballLineupDto>(e =>
    {
        _selectedLineUp = e;
        // As with players, the last position is cleared so that picking the same position again
        // still reaches the setter.
        _selectedPosition = null;
        OnPropertyChanged(nameof(SelectedFieldingPosition));
        PositionTapped?.Invoke(this, new EventArgs<SoftballLineupDto>(e));
    });

    private PlayerSelectListItem? _selectedPlayer;
    public PlayerSelectListItem? SelectedPlayer
    {
        get => _selectedPlayer;
        set
        {
            // Setting the same item again returns here without touching the row or the change
            // flag.
            if (Equals(_selectedPlayer, value)) return;
            _selectedPlayer = value;
            OnPropertyChanged();
            if (_selectedLineUp != null && value != null)
            {
                // MemberId 0 is the "None" entry that OnAppearing inserts; choosing it empties the
                // row, including its fielding position.
                if (value.MemberId == 0)
                {
                    _selectedLineUp.MemberId = null;
                    _selectedLineUp.PlayerDisplayText = null;
                    _selectedLineUp.FieldingPosition = null;
                }
                else
                {
                    _selectedLineUp.MemberId = value.MemberId;
                    _selectedLineUp.PlayerDisplayText = value.DisplayText;
                }
            }

            // Set even when no row is selected or the value is null, so any change in the picker
            // makes NavigateAwayAsync ask before leaving.
            _changesInProgress = true;
        }
    }

    public ICommand SkipCommand => new AsyncRelayCommand(async () =>
    {
        await NavigateAwayAsync("review");
    });

    public ICommand SaveCommand => new AsyncRelayCommand(async () =>
    {
        // Error flags from an earlier save attempt are cleared first, so only the duplicates found
        // now stay marked.
        Lineup.With(x => x.HasFieldingError =false);
        Lineup.With(x => x.HasPlayerError = false);
        // Any row whose IsDataSetCorrectly is false stops the save with an alert and nothing is
        // stored.
        if (Lineup.Any(x => x.IsDataSetCorrectly == false))
        {
            await DialogService.AlertAsync(null, "Please ensure both player and position are set.", "OK");
            return;
        }

        // Both columns are checked before returning, so player and position errors can show at the
        // same time; for example, two rows fielding "P" both get HasFieldingError even when every
        // member is different.
        var positionsRepeat = Lineup.Select(x => x.FieldingPosition).HasDuplicates();
        var membersRepeat = Lineup.Select(x => x.MemberId).HasDuplicates();
        if (positionsRepeat) Lineup.Duplicates(x => x.FieldingPosition).With(x => x.HasFieldingError =true);
        if (membersRepeat) Lineup.Duplicates(x => x.MemberId).With(x => x.HasPlayerError = true);
        if (positionsRepeat || membersRepeat) return;

        // A Flex batting row that has a member needs some row fielding "DP"; for example, a filled
        // Flex with no DP row shows an alert and the save is cancelled.
        if (Lineup.Any(x => x.BattingPosition == "Flex" && x.MemberId != null) && Lineup.All(x => x.FieldingPosition != "DP"))
        {
            await DialogService.AlertAsync(null, "A DP fielding position should always be named when a Flex is named.", "OK");
            return;
        }

        // Reached only after every check above has passed.
        _unitOfWork.SoftballLineupStore.UpdateLineUpForFixture(Lineup);
        DialogService.Toast("Lineup saved");

        var page = PageFactory.SoftballTeamSheetReviewPage(FixtureId, TeamId);
        await NavigationService.PushAsync(page, false, true);
        // The review page replaces this one, so going back skips the lineup editor.
        NavigationService.RemovePageUnderCurrent();
    });

    /// <summary>
    /// Choosing Cancel keeps the user on this page, and a tabName outside the three cases leaves
    /// targetPage null, so nothing happens after the prompt.
    /// </summary>
    public async Task NavigateAwayAsync(string tabName)
    {
        if (_changesInProgress)
        {
            if (await DialogService.ConfirmAsync("Are you sure?", "If you proceed, the changes you have made will not be saved.", "Proceed", "Cancel") == false)
            {
                return;
            }
        }

        ContentPage? targetPage = null;

        switch (tabName)
        {
            case "review":
                targetPage = PageFactory.SoftballTeamSheetReviewPage(FixtureId, TeamId);
                break;
            case "number":
                targetPage = PageFactory.SoftballTeamSheetNumberPage(FixtureId, TeamId);
                break;
            case "team":
                // The team tab receives the loaded Fixture object instead of FixtureId.
                targetPage = new TeamBuilderPage(Fixture, TeamId, true);
                break;
        }

        if (targetPage != null)
        {
            await NavigationService.PushAsync(targetPage, false, false);
            NavigationService.RemovePageUnderCurrent();
        }
    }

    private string? _selectedPosition;

    public string? SelectedFieldingPosition
    {
        get => _selectedPosition;
        set
        {
            if (string.Equals(_selectedPosition, value)) return;
            _selectedPosition = value;
            OnPropertyChanged();
            if (_selectedLineUp != null)
            {
                // Picking "None" sets the row's position to null; any other string is stored as it
                // is.
                _selectedLineUp.FieldingPosition = value.EqualsAny("None") ? null : value;
            }

            _changesInProgress = true;
        }
    }

    public override void OnAppearing()
    {
        base.OnAppearing();

        // Runs each time the page appears, so Lineup is set again from the store and all the
        // choice lists are rebuilt.
        Fixture = _unitOfWork.FixtureStore.GetFixture(FixtureId);
        var lineup = _unitOfWork.SoftballLineupStore.LineupForTeamFixtureDto(FixtureId, TeamId);
        Lineup = lineup;
        // Players sort on position then name; for example, "Smith" with position "C" sorts as "C
        // Smith" and shows "Smith (C)", while a player with no position sorts and shows by name
        // alone, because Trim removes the leading space.
        var players = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMembers(FixtureId, TeamId, Fixture.GetSideForTeamId(TeamId))
            .OrderBy(tm => (tm.Position + " " + tm.Name).Trim())
            .Select(tm => new PlayerSelectListItem
            {
                DisplayText = tm.Position.HasValue()
                    ? $"{tm.Name} ({tm.Position})"
                    : tm.Name,
                MemberId = tm.MemberId
            }).ToList();
        // MemberId 0 marks this entry, which the SelectedPlayer setter treats as clearing the row.
        players.Insert(0, new PlayerSelectListItem
        {
            DisplayText = "None",
            MemberId = 0
        });
        Players = players.ToArray();
        var positions = _unitOfWork.SoftballLineupStore.DefaultFieldingPositions().ToList();
        // "OPO" is removed from the choices and "None" goes first; SelectedFieldingPosition turns
        // "None" into null.
        positions.Remove("OPO");
        positions.Insert(0, "None");
        FieldingPositions = positions.ToArray();
        OrgShortName = Fixture.GetShortOrgName(TeamId);
        // Any TeamId that does not match HomeTeamId is treated as the away team.
        TeamName = Fixture.HomeTeamId == TeamId ? Fixture.HomeTeamName : Fixture.AwayTeamName;
    }

    private string? _teamName;

    public string? TeamName
    {
        get => _teamName;
        set
        {
            if (string.Equals(_teamName, value)) return;
            _teamName = value;
            OnPropertyChanged();
        }
    }

    private string? _orgShortName;

    public string? OrgShortName
    {
        get => _orgShortName;
        set
        {
            if (string.Equals(_orgShortName, value)) return;
            _orgShortName = value;
            OnPropertyChanged();
        }
    }

    private string[]? _fieldingPositions;

    public string[]? FieldingPositions
    {
        get => _fieldingPositions;
        set
        {
            if (Equals(_fieldingPositions, value)) return;
            _fieldingPositions = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Set by both picker setters and read by NavigateAwayAsync to decide whether to ask for
    /// confirmation.
    /// </summary>
    private bool _changesInProgress;
    private PlayerSelectListItem[]? _players;
    public PlayerSelectListItem[]? Players
    {
        get => _players;
        set
        {
            if (Equals(_players, value)) return;
            _players = value;
            OnPropertyChanged();
        }
    }

    public event EventHandler<EventArgs<SoftballLineupDto>>? PlayerTapped, PositionTapped;
    private SoftballLineupDto[]? _lineup;
    /// <summary>
    /// The row that was tapped last; the picker setters change this object directly.
    /// </summary>
    private SoftballLineupDto? _selectedLineUp;

    public SoftballLineupDto[]? Lineup
    {
        get => _lineup;
        set
        {
            if (Equals(_lineup, value)) return;
            _lineup = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Review and Skip both go to the review page through the same unsaved-changes prompt.
    /// </summary>
    public ICommand ReviewCommand => new AsyncRelayCommand(async () =>
    {
        await NavigateAwayAsync("review");
    });

    public ICommand NumberCommand => new AsyncRelayCommand(async () =>
    {
        await NavigateAwayAsync("number");
    });

    public ICommand TeamCommand => new AsyncRelayCommand(async () =>
    {
        await NavigateAwayAsync("team");
    });
}
