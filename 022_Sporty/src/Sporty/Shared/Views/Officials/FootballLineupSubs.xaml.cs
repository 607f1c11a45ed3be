/*
 * Backs a pop-up view where an official picks substitutes for one team's football or futsal
 * lineup. Setting IsShown to true makes the view visible and calls Load. Load reads the fixture,
 * the lineup and the team-sheet players, and builds one editable FootballLineupSubDto row per
 * position. Tapping a row selects it. Choosing a player writes that player into the row and
 * re-checks the rows for duplicates. SaveForLaterCommand stores the picks as temporary subs, and
 * SaveCommand records sub-off/sub-on timeline points, commits the subs, hides the view and
 * notifies the host.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Ardalis.SmartEnum;
using CommonServiceLocator;
using GarmeRen.Extensions;
using GarmeRen.General;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Enums;
using Sporty.Shared.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FootballLineupSubs : ContentView
    {
        /// <summary>
        /// Executed with a null parameter only after SaveCommand has committed the lineup, so the
        /// host can react to a finished substitution.
        /// </summary>
        public static BindableProperty SubsLineupSavedCommandProperty =
            BindableProperty.Create(nameof(SubsLineupSavedCommand), typeof(ICommand), typeof(FootballLineupSubs), defaultBindingMode: BindingMode.TwoWay);

        public static BindableProperty FixtureProperty =
            BindableProperty.Create(nameof(Fixture), typeof(Fixture), typeof(FootballLineupSubs), defaultBindingMode: BindingMode.TwoWay);

        public static BindableProperty TeamIdProperty =
            BindableProperty.Create(nameof(TeamId), typeof(int), typeof(FootballLineupSubs), defaultBindingMode: BindingMode.TwoWay);

        public static BindableProperty CurrentMinuteProperty =
            BindableProperty.Create(nameof(CurrentMinute), typeof(int), typeof(FootballLineupSubs), defaultBindingMode: BindingMode.TwoWay);

        public static BindableProperty CurrentPeriodProperty =
            BindableProperty.Create(nameof(CurrentPeriod), typeof(int), typeof(FootballLineupSubs), defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// One-way from the host, but SaveCommand also sets it to false locally. The change
        /// callback, not the getter, drives visibility and loading.
        /// </summary>
        public static BindableProperty IsShownProperty = BindableProperty.Create(nameof(IsShown), typeof(bool),
            typeof(FootballLineupSubs), propertyChanged: IsShownPropertyChanged, defaultBindingMode: BindingMode.OneWay);

        private static void IsShownPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            // Static callback shared by all instances, so the owning control is recovered from the
            // bindable argument.
            var control = (FootballLineupSubs) bindable;
            control.IsVisible = control.IsShown;
            if (control.IsShown)
            {
                // load the players from the database when opening view
                control.Load();
            }
        }

        private readonly OfficialsService _officialsService;
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Row the official last tapped; SelectedPlayer writes into this row, so a pick made before
        /// any tap changes nothing in the lineup.
        /// </summary>
        private FootballLineupSubDto _selectedLineUp;
        private PlayerSelectListItem _selectedPlayer;
        private bool _hasPlayerErrors;
        private FootballLineupDto[] _originalLineup;
        private PlayerSelectListItem[] _players;
        /// <summary>
        /// Working copy of the lineup shown in the list; both save commands read from it, and
        /// ValidatePlayers marks error flags on its rows.
        /// </summary>
        private FootballLineupSubDto[] _subsLineup;

        public FootballLineupSubs()
        {
            InitializeComponent();
            // Only the inner content binds to this control, leaving the control's own
            // BindingContext inherited so the host page's bindings on Fixture, TeamId and the
            // other properties still resolve.
            Content.BindingContext = this;
            // Hidden until IsShown becomes true.
            IsVisible = false;
            // Both services come from the global ServiceLocator, so they must be registered before
            // this view is constructed.
            _unitOfWork = ServiceLocator.Current.GetInstance<IUnitOfWork>();
            _officialsService = ServiceLocator.Current.GetInstance<OfficialsService>();
        }

        public Fixture Fixture
        {
            get => (Fixture) GetValue(FixtureProperty);
            set
            {
                if (object.Equals(Fixture, value)) return;
                SetValue(FixtureProperty, value);
                // The command getters build new Command objects, so raising their names makes
                // bindings fetch fresh commands that capture the new state.
                OnPropertyChanged(nameof(SaveForLaterCommand));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(Fixture));
            }
        }

        public ICommand PlayerTappedCommand
        {
            // Opens the player picker for the tapped row; the picker's selection then arrives
            // through SelectedPlayer.
            get { return new Command<FootballLineupSubDto>((e) => { _selectedLineUp = e; PlayerPicker.Focus(); }); }
        }

        public ICommand SaveForLaterCommand
        {
            get
            {
                return new Command(() =>
                {
                    // load the subs information from the db and apply changes
                    // reload lineup from db to avoid any save issues
                    var lineUp = _unitOfWork.FootballLineupStore.LineupForTeamFixtureOrDefault(Fixture.Id);
                    // Only rows flagged HasMemberChanged are written; other positions keep
                    // whatever temporary sub the database already holds.
                    var updatedRows = SubsLineup.Where(x => x.HasMemberChanged).ToArray();

                    // apply changes  
                    for (var i = 0; i < updatedRows.Length; i++)
                    {
                        var row = updatedRows[i];
                        // Database rows are matched to edited rows by PositionNumber, not by Id.
                        var position = lineUp.FirstOrDefault(x => x.PositionNumber == row.PositionNumber);
                        // Only the temporary sub is set, so nothing appears in the match timeline
                        // and SubMemberId stays as it was until SaveCommand runs.
                        position.TempSubMemberId = row.NewMemberId;
                    }

                    _unitOfWork.FootballLineupStore.UpdateLineUpForFixture(lineUp);
                    IsShown = false;
                }, () => !HasPlayerErrors);
            }
        }

        public PlayerSelectListItem SelectedPlayer
        {
            get { return _selectedPlayer; }
            set
            {
                // Re-selecting the same player is ignored, which is why Load clears the selection
                // first.
                if (Equals(_selectedPlayer, value))
                    return;
                _selectedPlayer = value;
                OnPropertyChanged();
                // apply any changes to the list
                if (_selectedLineUp != null && value != null)
                {
                    // A null value (a cleared picker) leaves the row untouched, so clearing cannot
                    // wipe an existing choice.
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
                    return;
                _hasPlayerErrors = value;
                // Both commands' CanExecute reads HasPlayerErrors, so announcing new commands lets
                // bound buttons re-evaluate whether saving is allowed.
                OnPropertyChanged(nameof(SaveForLaterCommand));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(HasPlayerErrors));
            }
        }

        public ICommand SaveCommand
        {
            get
            {
                return new Command(() =>
                {
                    // load the subs information from the db and apply changes
                    var subOffType = Fixture.SportType == SportType.Football
                        ? GameEventType.FootballSubOff
                        : GameEventType.FutsalSubOff;
                    // Any sport type other than Football gets the futsal event types, for both the
                    // off and on events.
                    var subOnType = Fixture.SportType == SportType.Football
                        ? GameEventType.FootballSubOn
                        : GameEventType.FutsalSubOn;

                    // get all changed rows
                    foreach (var row in SubsLineup.Where(x => x.IsSub))
                    {
                        // For a sub row with MemberId 12 and NewMemberId 15, the sub-off point for
                        // 12 is added first, and its id becomes RelatedPointId of the sub-on point
                        // for 15. With no current member, only an unlinked sub-on point is added.
                        int? relatedPointId = null;
                        if (row.MemberId != null)
                        {
                            //inform match timeline of subs changes
                            relatedPointId = AddPoint(subOffType, row.MemberId.Value, string.Empty, string.Empty, null, null);
                        }

                        if (row.NewMemberId != null)
                        {
                            AddPoint(subOnType, row.NewMemberId.Value, string.Empty, string.Empty, null, relatedPointId);
                        }
                    }

                    // update db with latest information about the lineup
                    // reload lineup from db to avoid any save issues
                    var lineUp = _unitOfWork.FootballLineupStore.LineupForTeamFixtureOrDefault(Fixture.Id);
                    // Unlike SaveForLaterCommand, every row is written, so each position's sub is
                    // set to the row's new member.
                    var updatedRows = SubsLineup;
                    // apply changes  
                    for (var i = 0; i < updatedRows.Length; i++)
                    {
                        var row = updatedRows[i];
                        var position = lineUp.FirstOrDefault(x => x.PositionNumber == row.PositionNumber);
                        position.SubMemberId = row.NewMemberId;
                        // Clearing the temporary sub means a later Load no longer shows a pending
                        // choice for this position.
                        position.TempSubMemberId = null;
                    }

                    _unitOfWork.FootballLineupStore.UpdateLineUpForFixture(lineUp);
                    IsShown = false;
                    // Runs after the lineup is stored, so the host sees the committed subs.
                    SubsLineupSavedCommand?.Execute(null);
                }, () => !HasPlayerErrors);
            }
        }

        public bool IsShown
        {
            get { return (bool) GetValue(IsShownProperty); }
            set
            {
                // SetValue triggers IsShownPropertyChanged, which shows or hides the view and
                // loads data on show.
                if (IsShown == value)
                    return;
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
                    return;
                _originalLineup = value;
                OnPropertyChanged(nameof(OriginalLineup));
            }
        }

        public PlayerSelectListItem[] Players
        {
            get { return _players; }
            set
            {
                if (Equals(_players, value))
                    return;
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
                    return;
                _subsLineup = value;
                OnPropertyChanged(nameof (SaveForLaterCommand));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(SubsLineup)); 
            }
        }

        public int TeamId
        {
            get { return (int) GetValue(TeamIdProperty); }
            set
            {
                if (TeamId == value)
                    return;
                SetValue(TeamIdProperty, value);
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(TeamId));
            }
        }

        public int CurrentPeriod
        {
            get { return (int) GetValue(CurrentPeriodProperty); }
            set
            {
                if (CurrentPeriod == value)
                    return;
                SetValue(CurrentPeriodProperty, value);
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(CurrentPeriod));
            }
        }

        public int CurrentMinute
        {
            get { return (int) GetValue(CurrentMinuteProperty); }
            set
            {
                if (CurrentMinute == value)
                    return;
                SetValue(CurrentMinuteProperty, value);
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(CurrentMinute));
            }
        }

        public ICommand SubsLineupSavedCommand
        {
            get => (ICommand) GetValue(SubsLineupSavedCommandProperty);
            set
            {
                if (object.Equals(SubsLineupSavedCommand, value))
                    return;
                SetValue(SubsLineupSavedCommandProperty, value);
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(SubsLineupSavedCommand));
            }
        }

        /// <summary>
        /// Returns true when no two rows share a NewMemberId, and updates HasPlayerErrors, which
        /// enables or disables both save commands.
        /// </summary>
        private bool ValidatePlayers()
        {
            if (SubsLineup == null)
                return false;
            // Every flag is cleared first so rows fixed by the latest pick lose their error
            // marking.
            SubsLineup.With(x => x.HasError = false);
            // find duplicates
            HasPlayerErrors = SubsLineup.Select(x => x.NewMemberId).HasDuplicates(true);

            if (HasPlayerErrors)
            {
                // Example: new member ids 4, 9, 4 set HasPlayerErrors and flag the first and third
                // rows.
                SubsLineup.Duplicates(x => x.NewMemberId, true).With(x => x.HasError = true);
            }

            return !HasPlayerErrors;
        }

        /// <summary>
        /// Adds a point to the database, returns the id of the new point or null when no member is given
        /// </summary>
        /// <param name="gameEventType">event to be logged</param>
        /// <param name="memberId">member upon whom the related event occurred</param>
        /// <param name="relatedPoint">optional : signifies some linked inclusion scenario with another existing point <see cref="Point"/></param>
        private int? AddPoint(GameEventType gameEventType, int memberId, string additionalPosition1,
            string additionalPosition2, string forPlayer = null, int? relatedPoint = null)
        {
            // A member id of 0 adds no point and returns null, so the caller links nothing to it.
            if (memberId == 0)
                return null;

            // load player from team sheet
            var teamSheetMember = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDto(Fixture.Id, memberId);
            // A member with a team-sheet position shows as "#9 Name" in the timeline; otherwise
            // just the name is used.
            var memberNamePosition = teamSheetMember.Position.HasValue()
                ? $"#{teamSheetMember.Position} {teamSheetMember.Name}"
                : teamSheetMember.Name;

            // adding point with know member, set fields accordingly
            var memberPosition = teamSheetMember.Position;

            // Minute, period and team come from the bindable properties at the moment of saving,
            // and the event id, label and point value come from the smart enum.
            var point = new Point
            {
                FixtureId = Fixture.Id,
                TeamId = TeamId,
                ScoreType = gameEventType.DisplayName ?? gameEventType.Name,
                EventId = gameEventType.Value,
                PointValue = gameEventType.Points,
                SystemTime = DateTime.Now,
                PlayerName = teamSheetMember.Name,
                PlayerNumberName = memberNamePosition,
                PlayerPosition = memberPosition,
                GameEventMinute = CurrentMinute,
                MemberId = teamSheetMember?.MemberId,
                Period = CurrentPeriod,
                AdditionalPosition1 = additionalPosition1,
                AdditionalPosition2 = additionalPosition2,
                ForPlayer = forPlayer,
                RelatedPointId = relatedPoint
            };

            _officialsService.AddPoint(point);

            // The id is read after the service call, and SaveCommand passes it on as the related
            // point of the matching sub-on.
            return point.Id;
        }

        /// <summary>
        /// Needs Fixture already set, since its Id is used to reload the fixture and the lineup.
        /// </summary>
        public void Load()
        {
            // load all lineup dtos
            Fixture = _unitOfWork.OfficialsStore.GetFixture(Fixture.Id);
            OriginalLineup = _unitOfWork.FootballLineupStore.LineupForTeamFixtureDto(Fixture.Id);
            // Per position, MemberId is the player now on the pitch (sub, else starter).
            // NewMemberId also prefers a temporary sub, so with starter 7, sub 12 and temporary
            // 15, the row shows 12 replaced by 15.
            SubsLineup = OriginalLineup.Select(x => new FootballLineupSubDto
            {
                Id = x.Id,
                PositionNumber = x.PositionNumber,
                FixtureId = x.FixtureId,
                TeamId = x.TeamId,
                MemberId = x.SubMemberId ?? x.MemberId,
                PlayerDisplayText = x.SubPlayerDisplayText ?? x.PlayerDisplayText,
                NewMemberId = x.TempSubMemberId ?? x.SubMemberId ?? x.MemberId,
                NewPlayerDisplayText =
                    x.TempSubPlayerDisplayText ?? x.SubPlayerDisplayText ?? x.PlayerDisplayText,
            }).ToArray();

            try
            {
                // Cleared before the players are reloaded so that picking the same player as last
                // time still reaches the setter.
                SelectedPlayer = null;
                // load all players in the team
                Players = _unitOfWork.TeamSheetMemberStore
                    .GetTeamSheetMembers(Fixture.Id, TeamId, Fixture.GetSideForTeamId(TeamId)).Select(tm =>
                        new PlayerSelectListItem
                        {
                            DisplayText = tm.Position.HasValue() ? $"({tm.Position}) {tm.Name}" : tm.Name,
                            MemberId = tm.MemberId
                        }).ToArray();
            }
            catch (Exception e)
            {
            }
        }
    }
}
