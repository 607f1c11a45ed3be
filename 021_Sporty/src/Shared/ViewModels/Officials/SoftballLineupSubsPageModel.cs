/*
 * Lets an official change a softball team's lineup during a fixture: swap players, change fielding
 * positions and name a designated runner, then record each change as a game event and store the
 * substitutes. OnAppearing reads FixtureId and TeamId, so both are set before the page appears. It
 * loads the fixture, the stored lineup, the team sheet players and the fielding positions, and
 * copies each lineup row into an editable sub row whose current and new values start out equal.
 * Tap commands remember the tapped row and raise an event for the view. The view then sets
 * SelectedPlayer or SelectedFieldingPosition, which write into that row and re-run duplicate
 * validation. SaveCommand checks the lineup rules, adds linked off/on points through AddPoint,
 * writes the sub fields back to the stored lineup and pops the page.
 */
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using GarmeRen.EventsArgs;
using GarmeRen.Extensions;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Enums;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.Officials;

public class SoftballLineupSubsPageModel : BasePageModel
{
    readonly IUnitOfWork _unitOfWork;
    readonly OfficialsService _officialsService;
    readonly ILogger<SoftballLineupSubsPageModel> _logger;
    string _selectedPosition;
    PlayerSelectListItem _selectedPlayer;
    /// <summary>
    /// Row last passed to PlayerTappedCommand or FieldingPositionTappedCommand; SelectedPlayer and
    /// SelectedFieldingPosition write their picks into this row.
    /// </summary>
    SoftballLineupSubDto _selectedLineUp;
    int _fixtureId;

    public int FixtureId
    {
        get => _fixtureId;
        set
        {
            if (_fixtureId == value)
            {
                return;
            }
            _fixtureId = value;
            OnPropertyChanged();
        }
    }

    int _teamId;

    public int TeamId
    {
        get => _teamId;
        set
        {
            if (_teamId == value)
            {
                return;
            }
            _teamId = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Lineup rows as loaded from the store; SaveCommand compares its player count against this.
    /// </summary>
    ObservableCollection<SoftballLineupDto> _originalLineup = new();
    ObservableCollection<string> _fieldingPositions = new();
    ObservableCollection<PlayerSelectListItem> _players = new();
    ObservableCollection<PlayerSelectListItem> _drPlayers = new();
    ObservableCollection<PlayerSelectListItem> _drRunningForPlayers = new();

    public SoftballLineupSubsPageModel(IUnitOfWork unitOfWork, OfficialsService officialsService,
        ILogger<SoftballLineupSubsPageModel> logger)
    {
        _unitOfWork = unitOfWork;
        _officialsService = officialsService;
        _logger = logger;
    }

    Fixture _fixture;

    public Fixture Fixture
    {
        get => _fixture;
        private set
        {
            if (Equals(_fixture, value))
            {
                return;
            }
            _fixture = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Each read of a command property builds a new command. The row is stored before the event is
    /// raised, so a picker opened by a handler writes its selection to this row.
    /// </summary>
    public ICommand PlayerTappedCommand => new RelayCommand<SoftballLineupSubDto>(e =>
    {
        _selectedLineUp = e;
        PlayerTapped?.Invoke(this, new EventArgs<SoftballLineupSubDto>(e));
    });

    /// <summary>
    /// The designated-runner commands only raise events; the picks land in SelectedDrPlayer and
    /// SelectedDrRunningForPlayer, which SaveCommand reads.
    /// </summary>
    public ICommand DrPlayerTappedCommand => new RelayCommand(() => DrPlayerTapped?.Invoke(this, EventArgs.Empty));

    public ICommand DrRunningForPlayerTappedCommand =>
        new RelayCommand(() => DrRunningForPlayerTapped?.Invoke(this, EventArgs.Empty));

    public ICommand FieldingPositionTappedCommand => new RelayCommand<SoftballLineupSubDto>(e =>
    {
        _selectedLineUp = e;
        PositionTapped?.Invoke(this, new EventArgs<SoftballLineupSubDto>(e));
    });

    public event EventHandler<EventArgs<SoftballLineupSubDto>> PlayerTapped;
    public event EventHandler<EventArgs<SoftballLineupSubDto>> PositionTapped;
    public event EventHandler DrPlayerTapped;
    public event EventHandler DrRunningForPlayerTapped;

    public PlayerSelectListItem SelectedPlayer
    {
        get => _selectedPlayer;
        set
        {
            if (Equals(_selectedPlayer, value))
            {
                return;
            }
            _selectedPlayer = value;
            OnPropertyChanged();
            // The picked player goes to the row last tapped; with no row tapped, or a null pick (the
            // picker reset), the selection is only stored.
            if (_selectedLineUp != null && value != null)
            {
                _selectedLineUp.NewMemberId = value.MemberId;
                _selectedLineUp.NewPlayerDisplayText = value.DisplayText;
                ValidatePlayers();
            }
        }
    }

    PlayerSelectListItem _selectedDrPlayer;

    public PlayerSelectListItem SelectedDrPlayer
    {
        get => _selectedDrPlayer;
        set
        {
            if (Equals(_selectedDrPlayer, value))
            {
                return;
            }
            _selectedDrPlayer = value;
            OnPropertyChanged();
        }
    }

    PlayerSelectListItem _selectedDrRunningForPlayer;

    public PlayerSelectListItem SelectedDrRunningForPlayer
    {
        get => _selectedDrRunningForPlayer;
        set
        {
            if (Equals(_selectedDrRunningForPlayer, value))
            {
                return;
            }
            _selectedDrRunningForPlayer = value;
            OnPropertyChanged();
        }
    }

    bool _hasFieldingErrors;

    public bool HasFieldingErrors
    {
        get => _hasFieldingErrors;
        set
        {
            if (_hasFieldingErrors == value)
            {
                return;
            }
            _hasFieldingErrors = value;
            // SaveCommand is rebuilt on each read, so raising its change makes bound views fetch a
            // fresh command whose CanExecute sees the new error flags.
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Marks every sub row that shares its NewFieldingPosition with another row and sets
    /// HasFieldingErrors. For example, two rows both set to "P" are both flagged, and Save is
    /// disabled until one changes. It returns false when SubsLineup is null as well as when
    /// duplicates are found.
    /// </summary>
    bool ValidateFieldingPosition()
    {
        if (SubsLineup == null)
        {
            return false;
        }

        // Flags are cleared first, so a row that was corrected since the last check loses its mark
        // before the duplicates are flagged again.
        SubsLineup.With(x => x.HasFieldingError = false);

        HasFieldingErrors = SubsLineup
            .Select(x => x.NewFieldingPosition)
            .HasDuplicates(true);

        if (HasFieldingErrors)
        {
            SubsLineup.Duplicates(x => x.NewFieldingPosition, true).With(x => x.HasFieldingError = true);
        }

        return !HasFieldingErrors;
    }

    bool _hasPlayerErrors;

    public bool HasPlayerErrors
    {
        get => _hasPlayerErrors;
        set
        {
            if (_hasPlayerErrors == value)
            {
                return;
            }
            _hasPlayerErrors = value;
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Same scheme as ValidateFieldingPosition, but keyed on NewMemberId, so one team member cannot
    /// fill two batting slots.
    /// </summary>
    bool ValidatePlayers()
    {
        if (SubsLineup == null)
        {
            return false;
        }

        SubsLineup.With(x => x.HasPlayerError = false);

        HasPlayerErrors = SubsLineup
            .Select(x => x.NewMemberId)
            .HasDuplicates(true);

        if (HasPlayerErrors)
        {
            SubsLineup.Duplicates(x => x.NewMemberId, true).With(x => x.HasPlayerError = true);
        }

        return !HasPlayerErrors;
    }

    /// <summary>
    /// Runs its checks in order; the first that fails shows an alert and returns before any point
    /// or lineup change is written. The command can execute only while neither error flag is set.
    /// </summary>
    public ICommand SaveCommand => new AsyncRelayCommand(async () =>
        {
            if (SubsLineup.Any(x => !x.IsDataSetCorrectly))
            {
                await DialogService.AlertAsync(null, "Please ensure both player and position are set.", "OK");
                return;
            }

            // Rows with a member must match the original count. Example: the original lineup had
            // 10 rows with a MemberId and the subs now have 9; the alert names 10 and nothing is
            // saved.
            if (SubsLineup.Count(x => x.NewMemberId.HasValue) != 
                OriginalLineup.Count(x => x.MemberId.HasValue))
            {
                await DialogService.AlertAsync(null,
                    $"Your player count must match your original lineup which started with {OriginalLineup.Count(x=>x.MemberId.HasValue)}.", "OK");
                return;
            }

            // OPO and DP may not both appear among the new fielding positions.
            if (SubsLineup.Any(x => x.NewFieldingPosition == "OPO"))
            {
                if (SubsLineup.Any(x => x.NewFieldingPosition == "DP"))
                {
                    await DialogService.AlertAsync(null, "A DP fielding position OPO can not be named.", "OK");
                    return;
                }
            }
            
            // If a Flex batting row has a current member, some row must be given the DP position.
            if (SubsLineup.Any(x => x.BattingPosition == "Flex" && x.MemberId.HasValue))
            {
                if (!SubsLineup.Any(x => x.NewFieldingPosition == "DP"))
                {
                    await DialogService.AlertAsync(null, "A DP fielding position should always be named when a Flex is named.", "OK");
                    return;
                }
            }

            // The designated-runner pair is all or nothing; each half-filled case is rejected.
            if (SelectedDrPlayer != null && SelectedDrRunningForPlayer == null)
            {
                await DialogService.AlertAsync(null, "Both DR players must be provided.", "OK");
                return;
            }
            if (SelectedDrRunningForPlayer != null && SelectedDrPlayer == null)
            {
                await DialogService.AlertAsync(null, "Both DR players must be provided.", "OK");
                return;
            }

            // For rows the DTO marks as substitutions, a new member gets an off point and an on
            // point that points back to it. A row left without a member gets only the off point.
            // offPointId is null when AddPoint skips the off side, and the on point then carries
            // no related id.
            foreach (var row in SubsLineup
                         .Where(x => x.IsSub))
            {
                if (row.NewMemberId.HasValue)
                {
                    // point for both on and off.
                    var offPointId =  AddPoint($"{GameEventType.SoftballBattingSubstitutionOff.DisplayName}", row.MemberId.GetValueOrDefault(), row.BattingPosition, string.Empty);
                    AddPoint($"{GameEventType.SoftballBattingSubstitutionOn.DisplayName}", row.NewMemberId.GetValueOrDefault(), row.BattingPosition, string.Empty, relatedPoint: offPointId);
                }
                else
                {
                    AddPoint($"{GameEventType.SoftballBattingSubstitutionOff.DisplayName}", row.MemberId.GetValueOrDefault(), row.BattingPosition, string.Empty);
                }
            }

            foreach (var row in SubsLineup
                         .Where(x => x.IsFieldingPositionChange))
            {
                // Finds the row where the incoming member currently plays. Its FieldingPosition is
                // the position that member held before, or null when that member is not yet in the
                // lineup.
                var currentRow = SubsLineup
                    .FirstOrDefault(x => x.MemberId == row.NewMemberId);

                if (row.NewMemberId.HasValue)
                {
                    // a change in player which could also include a change in batting position.
                    if (currentRow?.FieldingPosition != row.NewFieldingPosition)
                    {
                        // point for both on and off.
                        var offPointId = AddPoint($"{GameEventType.SoftballFieldingSubstitutionOff.DisplayName}", row.MemberId.GetValueOrDefault(),
                            string.Empty, currentRow?.FieldingPosition);
                        AddPoint($"{GameEventType.SoftballFieldingSubstitutionOn.DisplayName}", row.NewMemberId.GetValueOrDefault(), string.Empty,
                            row.NewFieldingPosition, relatedPoint: offPointId);
                    }
                }
            }

            if (SelectedDrPlayer != null && SelectedDrRunningForPlayer != null)
            {
                // point for both on and off.
                // use existing lineup dr row as it is relevant to the team member not team sheet member.
                var offPointId = AddPoint($"{GameEventType.SoftballDesignatedRunnerOff.DisplayName}", 
                    SelectedDrRunningForPlayer.MemberId, string.Empty, string.Empty);
                // The on point's ForPlayer text is built as "position | name" from the team sheet
                // entry of the player being run for.
                var drTeamSheetMemberDto = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDto(FixtureId, SelectedDrRunningForPlayer.MemberId);
                var relatedPlayerText = string.Join(" | ", drTeamSheetMemberDto.Position, drTeamSheetMemberDto.Name);
                AddPoint($"{GameEventType.SoftballDesignatedRunnerOn.DisplayName}",
                    SelectedDrPlayer.MemberId, string.Empty, string.Empty, relatedPlayerText, relatedPoint: offPointId);
            }

            // The stored lineup is read again and matched to sub rows by BattingPosition, which
            // the sub rows copied from the same store in OnAppearing. Only the Sub fields are
            // overwritten, so the original member and position stay as they were.
            var currentLineups = _unitOfWork.SoftballLineupStore
                .LineupForTeamFixtureOrDefault(FixtureId, TeamId);

            foreach (var row in SubsLineup)
            {
                var orgRow = currentLineups.FirstOrDefault(x => x.BattingPosition == row.BattingPosition);
                orgRow.SubMemberId = row.NewMemberId;
                orgRow.SubFieldingPosition = row.NewFieldingPosition;
            }

            _unitOfWork.SoftballLineupStore.UpdateLineUpForFixture(currentLineups);

            // Listeners get SubsLineupSaved after the store update and before the page is popped.
            DialogService.Toast("Subs saved", false);
            SubsLineupSaved?.Invoke(this, EventArgs.Empty);
            await NavigationService.PopAsync(true);
        },
        () => !HasFieldingErrors && !HasPlayerErrors);

    /// <summary>
    /// Records one game event for a team member. It returns null without writing when memberId is
    /// 0, which is what a missing MemberId becomes through GetValueOrDefault. It also returns null
    /// when no GameEventType matches both the fixture's sport and the display name. Otherwise it
    /// builds a Point from the team sheet entry, hands it to the officials service and returns
    /// point.Id as read after that call.
    /// </summary>
    int? AddPoint(string gameEventName, int memberId, string battingPosition, string fieldingPosition, string forPlayer = null, int? relatedPoint = null)
    {
        // check it was a real player and not just left blank.
        if (memberId == 0)
        {
            return null;
        }
            
        var gameEvent = GameEventType.List.FirstOrDefault(x =>
            x.SportType == Fixture.SportType && x.DisplayName == gameEventName);
        if (gameEvent == null)
        {
            return null;
        }

        var teamSheetMemberDto = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDto(FixtureId, memberId);

        // With team sheet position "7" and name "Name", this gives "#7 Name"; with no position it
        // gives just the name.
        var playerNumberName = teamSheetMemberDto.Position.HasValue() ? $"#{teamSheetMemberDto.Position} {teamSheetMemberDto.Name}" : teamSheetMemberDto.Name;
        var playerPosition = teamSheetMemberDto.Position;

        // GameEventMinute truncates CurrentMinute through the int cast: 12.8 becomes 12. Period is
        // taken from CurrentInnings.
        var point = new Point
            {
                FixtureId = FixtureId, TeamId = TeamId, ScoreType = gameEvent.Name,
                EventId = gameEvent.Value,
                PointValue = gameEvent.Points, SystemTime = DateTime.Now,
                PlayerName = teamSheetMemberDto.Name,
                PlayerNumberName = playerNumberName,
                PlayerPosition = playerPosition,
                GameEventMinute = (int) CurrentMinute,
                MemberId = teamSheetMemberDto?.MemberId,
                Period = CurrentInnings,
                AdditionalPosition1 = battingPosition,
                AdditionalPosition2 = fieldingPosition,
                ForPlayer = forPlayer,
                RelatedPointId = relatedPoint
            };
        _officialsService.AddPoint(point);
        
        return point.Id;
    }

    double _currentMinute;

    /// <summary>
    /// Set by the caller; AddPoint stamps it, truncated, on every point it writes.
    /// </summary>
    public double CurrentMinute
    {
        get => _currentMinute;
        set
        {
            if (_currentMinute == value)
            {
                return;
            }
            _currentMinute = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Writes the picked position into the last tapped row and revalidates positions. The
    /// comparison is ordinal, so "dp" and "DP" count as different values.
    /// </summary>
    public string SelectedFieldingPosition
    {
        get => _selectedPosition;
        set
        {
            if (string.Equals(_selectedPosition, value, StringComparison.Ordinal))
            {
                return;
            }
            _selectedPosition = value;
            OnPropertyChanged();
            _selectedLineUp.NewFieldingPosition = value;
            ValidateFieldingPosition();
        }
    }


    /// <summary>
    /// Fills the collections in a fixed order. Fixture is loaded first because GetSideForTeamId and
    /// AddPoint read from it, and OriginalLineup is filled before SubsLineup is projected from it.
    /// </summary>
    public override void OnAppearing()
    {
        base.OnAppearing();
        Fixture = _unitOfWork.FixtureStore.GetFixture(FixtureId);
        OriginalLineup.AddRange(_unitOfWork.SoftballLineupStore.LineupForTeamFixtureDto(FixtureId, TeamId));
        // Current values prefer earlier sub values over the originals, so a previous substitution
        // is the starting point. New values start equal to current ones, so untouched rows save
        // back the same values.
        SubsLineup.AddRange(OriginalLineup.Select(x => new SoftballLineupSubDto
            {
                Id = x.Id,
                BattingPosition = x.BattingPosition,
                FieldingPosition = x.SubFieldingPosition ?? x.FieldingPosition,
                NewFieldingPosition = x.SubFieldingPosition ?? x.FieldingPosition,
                FixtureId = x.FixtureId,
                TeamId = x.TeamId,
                MemberId = x.SubMemberId ?? x.MemberId,
                NewMemberId = x.SubMemberId ?? x.MemberId,
                PlayerDisplayText = x.SubPlayerDisplayText ?? x.PlayerDisplayText,
                NewPlayerDisplayText = x.SubPlayerDisplayText ?? x.PlayerDisplayText
            })
            .ToArray());
        // Picker entries show "Name (Position)" when the team sheet has a position, and otherwise
        // just the name.
        Players.AddRange(_unitOfWork.TeamSheetMemberStore.GetTeamSheetMembers(FixtureId, TeamId,
                Fixture.GetSideForTeamId(TeamId))
            .Select(tm => new PlayerSelectListItem
            {
                DisplayText = tm.Position.HasValue() ? $"{tm.Name} ({tm.Position})" : tm.Name,
                MemberId = tm.MemberId
            })
            .ToArray());
        // The two designated-runner lists are copies of the same item objects that fill Players.
        DrPlayers.AddRange(Players.ToArray());
        DrRunningForPlayers.AddRange(Players.ToArray());

        FieldingPositions.AddRange(_unitOfWork.SoftballLineupStore.DefaultFieldingPositions());

        // Logs the counts to show whether lineup, team sheet and positions loaded for this fixture
        // and team.
        _logger.LogInformation($"Loaded {SubsLineup.Count} subs for fixture {FixtureId} and team {TeamId}.");
        _logger.LogInformation($"OriginalLineup with memberIds - {OriginalLineup.Count(x=>x.MemberId.HasValue)}. SubsLineup - {SubsLineup.Count}. Players - {Players.Count}. DrPlayers - {DrPlayers.Count}. FieldingPositions - {FieldingPositions.Count}");
    }

    public ObservableCollection<SoftballLineupDto> OriginalLineup
    {
        get => _originalLineup;
        set
        {
            if (Equals(_originalLineup, value))
            {
                return;
            }
            _originalLineup = value;
            OnPropertyChanged();
        }
    }

    public ObservableCollection<string> FieldingPositions
    {
        get => _fieldingPositions;
        set
        {
            if (Equals(_fieldingPositions, value))
            {
                return;
            }
            _fieldingPositions = value;
            OnPropertyChanged();
        }
    }

    public ObservableCollection<PlayerSelectListItem> Players
    {
        get => _players;
        set
        {
            if (Equals(_players, value))
            {
                return;
            }
            _players = value;
            OnPropertyChanged();
        }
    }

    public ObservableCollection<PlayerSelectListItem> DrPlayers
    {
        get => _drPlayers;
        set
        {
            if (Equals(_drPlayers, value))
            {
                return;
            }
            _drPlayers = value;
            OnPropertyChanged();
        }
    }

    public ObservableCollection<PlayerSelectListItem> DrRunningForPlayers
    {
        get => _drRunningForPlayers;
        set
        {
            if (Equals(_drRunningForPlayers, value))
            {
                return;
            }
            _drRunningForPlayers = value;
            OnPropertyChanged();
        }
    }

    ObservableCollection<SoftballLineupSubDto> _subsLineup= new();
    private int _currentInnings;

    public ObservableCollection<SoftballLineupSubDto> SubsLineup
    {
        get => _subsLineup;
        set
        {
            if (Equals(_subsLineup, value))
            {
                return;
            }
            _subsLineup = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Set by the caller; AddPoint stores it as the Period of each point.
    /// </summary>
    public int CurrentInnings
    {
        get => _currentInnings;
        set
        {
            if (_currentInnings == value)
            {
                return;
            }
            _currentInnings = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Raised only by SaveCommand, after the lineup store has been updated.
    /// </summary>
    public event EventHandler SubsLineupSaved;
}
