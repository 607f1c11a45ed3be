/*
 * Lets an official pick replacement players for each position of one team's lineup in a fixture
 * and record them as substitutions. Showing the control through IsShown triggers Load, which
 * rebuilds the editable rows and the player list from the stores using the Fixture and TeamId set
 * beforehand. Tapping a row marks it as the target, choosing a player writes into that row and
 * rechecks the whole grid for duplicate picks, and HasPlayerErrors gates both save commands.
 * SaveForLaterCommand keeps pending picks as temporary lineup values, while SaveCommand records
 * off and on events, commits the picks and notifies the host through SubsLineupSavedCommand.
 */
using Sporty.Maui.Extensions;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using CommonServiceLocator;
using GarmeRen.Extensions;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Enums;
using Sporty.Shared.Services;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;

namespace Sporty.Shared.Views.Officials;

public partial class FootballLineupSubs : ContentView
{
    /// <summary>
    /// Invoked with a null parameter after SaveCommand has committed the substitutions and hidden
    /// the control.
    /// </summary>
    public static BindableProperty SubsLineupSavedCommandProperty = BindableProperty.Create(nameof(SubsLineupSavedCommand),
        typeof(ICommand),
        typeof(FootballLineupSubs));

    public static BindableProperty FixtureProperty = BindableProperty.Create(nameof(Fixture), typeof(Fixture),
        typeof(FootballLineupSubs));

    public static BindableProperty TeamIdProperty = BindableProperty.Create(nameof(TeamId), typeof(int), typeof(FootballLineupSubs));

    public static BindableProperty CurrentMinuteProperty = BindableProperty.Create(nameof(CurrentMinute), typeof(int),
        typeof(FootballLineupSubs));

    public static BindableProperty CurrentPeriodProperty = BindableProperty.Create(nameof(CurrentPeriod), typeof(int),
        typeof(FootballLineupSubs));

    private readonly OfficialsService _officialsService;
    private readonly IUnitOfWork _unitOfWork;
    /// <summary>
    /// Row that the next SelectedPlayer change writes into; it stays null until a row is tapped, so
    /// a pick made before that only updates SelectedPlayer.
    /// </summary>
    private FootballLineupSubDto? _selectedLineUp;
    private PlayerSelectListItem? _selectedPlayer;
    private bool _hasPlayerErrors;
    private FootballLineupDto[] _originalLineup;
    private PlayerSelectListItem[] _players;
    private FootballLineupSubDto[] _subsLineup;

    /// <summary>
    /// Two-way so that hiding the control from its own save commands flows back to the host's bound
    /// value.
    /// </summary>
    public static BindableProperty IsShownProperty = BindableProperty.Create(nameof(IsShown), typeof(bool),
        typeof(FootballLineupSubs), defaultBindingMode: BindingMode.TwoWay, propertyChanged: IsShownPropertyChanged);

    private static void IsShownPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        var control = (FootballLineupSubs)bindable;
        // Visibility follows IsShown, and each change to true reloads from the stores, so picks
        // left unsaved when the control was hidden are dropped on the next show.
        control.IsVisible = control.IsShown;
        if (control.IsShown)
        {
            control.Load();
        }
    }

    public FootballLineupSubs()
    {
        InitializeComponent();
        // The inner content binds to this control's own properties, while the control's
        // BindingContext stays with the host so its bindings to Fixture, TeamId and the others
        // still resolve.
        Content.BindingContext = this;
        IsVisible = false;
        _unitOfWork = ServiceLocator.Current.GetInstance<IUnitOfWork>();
        _officialsService = ServiceLocator.Current.GetInstance<OfficialsService>();
    }

    public Fixture? Fixture
    {
        get => (Fixture)GetValue(FixtureProperty);
        set
        {
            // Bindings write a BindableProperty through SetValue directly, so the extra
            // notifications in this setter run only when code assigns Fixture, as Load does.
            if (Equals(Fixture, value))
            {
                return;
            }

            SetValue(FixtureProperty, value);
            OnPropertyChanged(nameof(SaveForLaterCommand));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// A new command is built on each read; it stores the tapped row as the pick target and moves
    /// focus to the player picker through FocusFix.
    /// </summary>
    public ICommand PlayerTappedCommand => new Command<FootballLineupSubDto>(e =>
    {
        _selectedLineUp = e;
        PlayerPicker.FocusFix();
    });

    /// <summary>
    /// Built anew on every read, so raising a change for this property makes bindings fetch a
    /// command whose CanExecute reflects the current HasPlayerErrors.
    /// </summary>
    public ICommand? SaveForLaterCommand
    {
        get => new RelayCommand(() =>
        {
            var lineup = _unitOfWork.FootballLineupStore.LineupForTeamFixtureOrDefault(Fixture.Id);
            // Only rows flagged HasMemberChanged are written, and only as TempSubMemberId, so the
            // committed SubMemberId is untouched until SaveCommand runs; Load prefers the
            // temporary value, so these picks reappear when the control is shown again.
            var changedLineups = SubsLineup.Where(x => x.HasMemberChanged).ToArray();
            foreach (var row in changedLineups)
            {
                // Rows are matched to stored lineup entries by PositionNumber, not by Id.
                var actualLineup = lineup.FirstOrDefault(x => x.PositionNumber == row.PositionNumber);
                actualLineup.TempSubMemberId = row.NewMemberId;
            }

            _unitOfWork.FootballLineupStore.UpdateLineUpForFixture(lineup);
            IsShown = false;
        }, () => !HasPlayerErrors);
    }

    public PlayerSelectListItem? SelectedPlayer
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
            // The pick is applied only when a row has been tapped; a null value, as Load sets,
            // clears the selection without touching any row.
            if (_selectedLineUp != null && value != null)
            {
                _selectedLineUp.NewMemberId = value.MemberId;
                _selectedLineUp.NewPlayerDisplayText = value.DisplayText;
                ValidatePlayers();
            }
        }
    }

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
            // Both command properties are re-raised so bindings pick up new instances whose
            // CanExecute reflects this flag.
            OnPropertyChanged(nameof(SaveForLaterCommand));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    public ICommand? SaveCommand
    {
        get => new RelayCommand(() =>
        {
            // Any sport type other than Football is recorded with the Futsal event types.
            var gameEventTypeOff = Fixture.SportType == GarmeRen.General.SportType.Football
                ? GameEventType.FootballSubOff
                : GameEventType.FutsalSubOff;

            var gameEventTypeOn = Fixture.SportType == GarmeRen.General.SportType.Football
                ? GameEventType.FootballSubOn
                : GameEventType.FutsalSubOn;

            // For each row flagged IsSub, an off event is recorded for the player currently in the
            // position and an on event for the chosen one; the on event carries the off event's id
            // as RelatedPointId, or null when the position had no current player or AddPoint
            // recorded nothing.
            foreach (var playerrowToAdd in SubsLineup.Where(x => x.IsSub))
            {
                int? relatedId = null;
                if (playerrowToAdd.MemberId != null)
                {
                    relatedId = AddPoint(gameEventTypeOff, playerrowToAdd.MemberId.Value, string.Empty, string.Empty);
                }

                if (playerrowToAdd.NewMemberId != null)
                {
                    AddPoint(gameEventTypeOn, playerrowToAdd.NewMemberId.Value, string.Empty, string.Empty,
                        null, relatedId);
                }
            }

            // Every row, changed or not, gets SubMemberId set to NewMemberId and its
            // TempSubMemberId cleared; since Load defaults NewMemberId to the current player, a
            // row with MemberId 10 and no pick stays at 10.
            var lineup = _unitOfWork.FootballLineupStore.LineupForTeamFixtureOrDefault(Fixture.Id);
            foreach (var row in SubsLineup)
            {
                var actualLineup = lineup.FirstOrDefault(x => x.PositionNumber == row.PositionNumber);
                actualLineup.SubMemberId = row.NewMemberId;
                actualLineup.TempSubMemberId = null;
            }

            _unitOfWork.FootballLineupStore.UpdateLineUpForFixture(lineup);
            IsShown = false;

            // IsShown is already false here, so the host sees the control hidden before the
            // callback runs.
            SubsLineupSavedCommand?.Execute(null);
        }, () => !HasPlayerErrors);
    }

    public bool IsShown
    {
        get => (bool)GetValue(IsShownProperty);
        set
        {
            if (IsShown == value)
            {
                return;
            }

            SetValue(IsShownProperty, value);
            OnPropertyChanged();
        }
    }

    public FootballLineupDto[] OriginalLineup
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

    public PlayerSelectListItem[] Players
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

    public FootballLineupSubDto[] SubsLineup
    {
        get => _subsLineup;
        set
        {
            if (Equals(_subsLineup, value))
            {
                return;
            }

            _subsLineup = value;
            OnPropertyChanged(nameof(SaveForLaterCommand));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    public int TeamId
    {
        get => (int)GetValue(TeamIdProperty);
        set
        {
            if (TeamId == value)
            {
                return;
            }

            SetValue(TeamIdProperty, value);
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    public int CurrentPeriod
    {
        get => (int)GetValue(CurrentPeriodProperty);
        set
        {
            if (CurrentPeriod == value)
            {
                return;
            }

            SetValue(CurrentPeriodProperty, value);
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    public int CurrentMinute
    {
        get => (int)GetValue(CurrentMinuteProperty);
        set
        {
            if (CurrentMinute == value)
            {
                return;
            }

            SetValue(CurrentMinuteProperty, value);
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    public ICommand SubsLineupSavedCommand
    {
        get => (ICommand)GetValue(SubsLineupSavedCommandProperty);
        set
        {
            if (Equals(SubsLineupSavedCommand, value))
            {
                return;
            }

            SetValue(SubsLineupSavedCommandProperty, value);
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Clears every row's HasError, then flags all rows sharing a NewMemberId; for picks 5, 7 and
    /// 5, both rows holding 5 are marked and HasPlayerErrors becomes true, disabling both saves.
    /// Returns true when no duplicates exist, and false without changes when SubsLineup is not
    /// loaded.
    /// </summary>
    private bool ValidatePlayers()
    {
        if (SubsLineup == null)
        {
            return false;
        }

        SubsLineup.With(x => x.HasError = false);
        HasPlayerErrors = SubsLineup.Select(x => x.NewMemberId).HasDuplicates(true);
        if (HasPlayerErrors)
        {
            SubsLineup.Duplicates(x => x.NewMemberId, true).With(x => x.HasError = true);
        }

        return HasPlayerErrors == false;
    }

    /// <summary>
    /// Records one game event for a team sheet member of this fixture, stamped with TeamId,
    /// CurrentMinute, CurrentPeriod and the local time, and returns the Id read from the Point
    /// after OfficialsService.AddPoint so a later event can link to it.
    /// </summary>
    private int? AddPoint(GameEventType gameEventType, int memberId, string additionalPosition1,
        string additionalPosition2, string? forPlayer = null, int? relatedPoint = null)
    {
        // A member id of 0 records nothing and returns null, so an on event that follows gets no
        // related id.
        if (memberId == 0)
        {
            return null;
        }

        var teamSheetMember = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDto(Fixture.Id, memberId);

        // A member with a position value is labelled like "#9 Name"; otherwise the plain name is
        // used.
        var numberedName = teamSheetMember.Position.HasValue()
            ? $"#{teamSheetMember.Position} {teamSheetMember.Name}"
            : $"{teamSheetMember.Name}";

        var position = teamSheetMember.Position;

        var point = new Point
        {
            FixtureId = Fixture.Id,
            TeamId = TeamId,
            ScoreType = gameEventType.DisplayName ?? gameEventType.Name,
            EventId = gameEventType.Value,
            PointValue = gameEventType.Points,
            SystemTime = DateTime.Now,
            PlayerName = teamSheetMember.Name,
            PlayerNumberName = numberedName,
            PlayerPosition = position,
            GameEventMinute = CurrentMinute,
            MemberId = teamSheetMember?.MemberId,
            Period = CurrentPeriod,
            AdditionalPosition1 = additionalPosition1,
            AdditionalPosition2 = additionalPosition2,
            ForPlayer = forPlayer,
            RelatedPointId = relatedPoint
        };
        _officialsService.AddPoint(point);
        return point.Id;
    }

    /// <summary>
    /// Requires Fixture to be set, since its Id is read to refetch the fixture itself, the lineup
    /// and the team sheet.
    /// </summary>
    public void Load()
    {
        Fixture = _unitOfWork.FixtureStore.GetFixture(Fixture.Id);
        OriginalLineup = _unitOfWork.FootballLineupStore.LineupForTeamFixtureDto(Fixture.Id);
        // Each row takes the player now in the position (the committed sub, else the original) as
        // MemberId and the proposed player as NewMemberId, preferring a saved-for-later pick;
        // original 4, SubMemberId 9 and TempSubMemberId 12 give MemberId 9 and NewMemberId 12.
        SubsLineup = OriginalLineup.Select(x => new FootballLineupSubDto
        {
            Id = x.Id,
            PositionNumber = x.PositionNumber,
            FixtureId = x.FixtureId,
            TeamId = x.TeamId,
            MemberId = x.SubMemberId ?? x.MemberId,
            PlayerDisplayText = x.SubPlayerDisplayText ?? x.PlayerDisplayText,
            NewMemberId = x.TempSubMemberId ?? x.SubMemberId ?? x.MemberId,
            NewPlayerDisplayText = x.TempSubPlayerDisplayText ?? x.SubPlayerDisplayText ?? x.PlayerDisplayText
        }).ToArray();

        // SelectedPlayer is reset so that choosing the same player again after reopening counts as
        // a change and reaches the setter's row update; an exception while building the list
        // leaves Players at its previous value.
        try
        {
            SelectedPlayer = null;
            Players = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMembers(Fixture.Id, TeamId,
                Fixture.GetSideForTeamId(TeamId)).Select(tm =>
                new PlayerSelectListItem
                {
                    DisplayText = tm.Position.HasValue() ? $"({tm.Position}) {tm.Name}" : tm.Name,
                    MemberId = tm.MemberId
                }).ToArray();
        }
        catch (Exception)
        {
        }
    }
}
