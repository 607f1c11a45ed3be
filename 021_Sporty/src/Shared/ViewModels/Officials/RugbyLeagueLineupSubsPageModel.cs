/*
 * Records rugby league substitutions for one team in one fixture. OnAppearing loads the fixture,
 * the stored lineup and the team sheet, then builds one editable row per position plus a picker
 * list of players. Tapping a row remembers it and raises PlayerTapped; a pick through
 * SelectedPlayer writes the new player into that row and rechecks for repeated players.
 * SaveCommand, enabled only while no repeats are flagged, logs sub-off and sub-on points, writes
 * each row's new player back as the stored lineup's sub, raises SubsLineupSaved and leaves the
 * page.
 */
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using GarmeRen;
using GarmeRen.EventsArgs;
using GarmeRen.Extensions;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Enums;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.Officials;

public class RugbyLeagueLineupSubsPageModel : BasePageModel
{
    private readonly UnitOfWork _unitOfWork;
    private readonly OfficialsService _officialsService;

    /// <summary>
    /// Holds the picker's last pick.
    /// </summary>
    private PlayerSelectListItem _selectedPlayer;
    /// <summary>
    /// Holds the row being edited, set only by PlayerTappedCommand; until a row is tapped, picks
    /// are stored but change no row.
    /// </summary>
    private RugbyLeagueLineupSubDto _selectedLineUp;

    
    public int FixtureId
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    }

    public int TeamId
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    }

    public RugbyLeagueLineupSubsPageModel(UnitOfWork unitOfWork, OfficialsService officialsService)
    {
        _unitOfWork = unitOfWork;
        _officialsService = officialsService;
    }

    public Fixture Fixture
    {
        get => field;
        private set
        {
            if (Equals(field, value)) return;
            field = value;
            OnPropertyChanged();
        }
    }

    public ICommand PlayerTappedCommand => new Command<RugbyLeagueLineupSubDto>((e) =>
    {
        _selectedLineUp = e;
        // The picker's last pick is cleared, so picking the same entry for this row is a change.
        _selectedPlayer = null;
        OnPropertyChanged(nameof(SelectedPlayer));
        PlayerTapped?.Invoke(this, new EventArgs<RugbyLeagueLineupSubDto>(e));
    });

    public ICommand CancelCommand => new AsyncRelayCommand(async () =>
    {
        await NavigationService.PopAsync(animated: true);
    });

    public PlayerSelectListItem SelectedPlayer
    {
        get => _selectedPlayer;
        set
        {
            if (Equals(_selectedPlayer, value))
                return;
            
            _selectedPlayer = value;
            OnPropertyChanged();

            // A null pick, or a pick made before any row was tapped, only updates the picker state
            // and leaves every row and the error flags untouched.
            if (_selectedLineUp is not null && value is not null)
            {
                _selectedLineUp.NewMemberId = value.MemberId;
                _selectedLineUp.NewPlayerDisplayText = value.DisplayText;

                ValidatePlayers();
            }
        }
    }

    public bool HasPlayerErrors
    {
        get => field;
        set
        {
            if (field == value)
                return;

            field = value;
            // SaveCommand builds a new command on each read, so this notification makes bindings
            // fetch one whose CanExecute sees the new flag.
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Returns false when SubsLineup is not loaded yet.
    /// </summary>
    private bool ValidatePlayers()
    {
        if (SubsLineup is null)
        {
            return false;
        }

        // Flags are cleared first so that a row whose repeat has been resolved loses its error
        // mark before the duplicate rows are flagged again.
        SubsLineup.With(x => x.HasError = false);
        HasPlayerErrors = SubsLineup.Select(x => x.NewMemberId).HasDuplicates();
        if (HasPlayerErrors)
        {
            SubsLineup.Duplicates(x => x.NewMemberId)
                .With(x => x.HasError = true);
        }

        return !HasPlayerErrors;
    }

    public ICommand SaveCommand => new AsyncRelayCommand(async () =>
    {
        // For each row, the sub-off point is written first so its id can be passed as
        // relatedPoint, linking the sub-on point to the player it replaced.
        foreach (var row in SubsLineup.Where(x => x.IsSub))
        {
            //Add Points for subs
            int? relatedPoint = null;
            if (row.MemberId.HasValue)
            {
                relatedPoint = AddPoint(
                    GameEventType.RugbyLeagueSubOff,
                    row.MemberId.Value,
                    row.PositionName,
                    string.Empty
                );
            }

            if (row.NewMemberId.HasValue)
            {
                AddPoint(
                    GameEventType.RugbyLeagueSubOn,
                    row.NewMemberId.Value,
                    row.PositionName,
                    string.Empty,
                    relatedPoint: relatedPoint
                );
            }
        }

        // The stored lineup is reloaded here rather than reusing OriginalLineup, and each edited
        // row is matched to it by PositionNumber.
        var originalLineup = _unitOfWork.RugbyLeagueLineupStore.LineupForTeamFixtureOrDefault(FixtureId);
        foreach (var row in SubsLineup)
        {
            var rugbyLeagueLineup = originalLineup.FirstOrDefault(x => x.PositionNumber == row.PositionNumber);
            // Every row is written back, not only sub rows, so an unchanged row simply stores its
            // current player again as SubMemberId.
            rugbyLeagueLineup.SubMemberId = row.NewMemberId;
        }

        _unitOfWork.RugbyLeagueLineupStore.UpdateLineUpForFixture(originalLineup);
        DialogService.Toast("Subs saved");
        SubsLineupSaved?.Invoke(this, EventArgs.Empty);
        await NavigationService.PopAsync(animated: true);
    }, () => !HasPlayerErrors);

    /// <summary>
    /// Returns null without adding anything when memberId is 0; otherwise returns the point's Id as
    /// read after the service call, which the caller uses as RelatedPointId.
    /// </summary>
    private int? AddPoint(GameEventType gameEventType, int memberId, string additionalPosition1, string additionalPosition2, string forPlayer = null, int? relatedPoint = null)
    {
        if (memberId == 0)
        {
            return null;
        }

        var player = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDto(FixtureId, memberId);
        // For example, Position "9" and Name "Smith" give "#9 Smith"; with no position only the
        // name is used.
        var playerNumberName = player.Position.HasValue()
            ? $"#{player.Position} {player.Name}"
            : player.Name;
        var playerPosition = player.Position;

        var point = new Point
        {
            FixtureId = FixtureId,
            TeamId = TeamId,
            ScoreType = gameEventType.Name,
            EventId = gameEventType.Value,
            PointValue = gameEventType.Points,
            SystemTime = DateTime.Now,
            PlayerName = player.Name,
            PlayerNumberName = playerNumberName,
            PlayerPosition = playerPosition,
            GameEventMinute = (int)CurrentMinute,
            MemberId = player?.MemberId,
            Period = CurrentPeriod,
            AdditionalPosition1 = additionalPosition1,
            AdditionalPosition2 = additionalPosition2,
            ForPlayer = forPlayer,
            RelatedPointId = relatedPoint
        };

        _officialsService.AddPoint(point);
        return point.Id;
    }

    
    public double CurrentMinute
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    }


    public override void OnAppearing()
    {
        base.OnAppearing();
        Fixture = _unitOfWork.FixtureStore.GetFixture(FixtureId);

        OriginalLineup = _unitOfWork.RugbyLeagueLineupStore.LineupForTeamFixtureDto(FixtureId);

        // Each row starts with MemberId equal to NewMemberId, taken from the sub when one is
        // stored, so a row counts as changed only after a new pick; for example a starter 12
        // replaced earlier by 20 opens showing 20 in both fields.
        SubsLineup = OriginalLineup
            .Select(x => new RugbyLeagueLineupSubDto
            {
                Id = x.Id,
                MemberId = x.SubMemberId ?? x.MemberId,
                NewMemberId = x.SubMemberId ?? x.MemberId,
                PlayerDisplayText = x.SubPlayerDisplayText ?? x.PlayerDisplayText,
                NewPlayerDisplayText = x.SubPlayerDisplayText ?? x.PlayerDisplayText,
                PositionName = x.PositionName,
                PositionNumber = x.PositionNumber,
                FixtureId = x.FixtureId,
                TeamId = x.TeamId
            })
            .ToArray();
        
        // Players are ordered by numeric position, and labels use the form "(9) Smith", unlike the
        // "#9 Smith" text stored on points.
        Players = _unitOfWork.TeamSheetMemberStore
            .GetTeamSheetMembers(FixtureId, TeamId, Fixture.GetSideForTeamId(TeamId))
            .OrderBy(x => x.Position.ToInt())
            .Select(tm => new PlayerSelectListItem
            {
                DisplayText = tm.Position.HasValue() ? $"({tm.Position}) {tm.Name}" : tm.Name,
                MemberId = tm.MemberId
            })
            .ToArray();
    }

    public RugbyLeagueLineupDto[] OriginalLineup
    {
        get => field;
        set
        {
            if (Equals(field, value)) return;
            field = value;
            OnPropertyChanged();
        }
    }

    public PlayerSelectListItem[] Players
    {
        get => field;
        set
        {
            if (Equals(field, value)) return;
            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Raised after a row is tapped so the view can open the player picker for that row.
    /// </summary>
    public event EventHandler<EventArgs<RugbyLeagueLineupSubDto>> PlayerTapped;

    public RugbyLeagueLineupSubDto[] SubsLineup
    {
        get => field;
        set
        {
            if (Equals(field, value)) return;
            field = value;
            OnPropertyChanged();
        }
    }

    public int CurrentPeriod
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Raised after the lineup is stored and the toast shown, before the page is popped.
    /// </summary>
    public event EventHandler SubsLineupSaved;
}
