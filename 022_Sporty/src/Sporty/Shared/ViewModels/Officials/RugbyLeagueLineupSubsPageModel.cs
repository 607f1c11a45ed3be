/*
 * Records rugby league substitutions for one team's lineup in a fixture. OnAppearing loads the
 * fixture, the stored lineup and the team sheet players, then builds one editable row per
 * position. Tapping a row remembers it as the target; setting SelectedPlayer writes the chosen
 * member into that row and reruns the duplicate check, which enables or disables saving. Saving
 * writes sub-off and sub-on game events, stores each row's new member back into the lineup, raises
 * SubsLineupSaved and pops the page. FixtureId and TeamId must be set before the page appears, and
 * CurrentMinute and CurrentPeriod before saving, because those steps read them.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Ardalis.SmartEnum;
using GarmeRen.EventsArgs;
using GarmeRen.Extensions;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Enums;
using Sporty.Shared.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using FFImageLoading.Forms;
using Humanizer;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Officials
{
    public class RugbyLeagueLineupSubsPageModel : BasePageModel
    {
        private readonly UnitOfWork _unitOfWork;
        private readonly OfficialsService _officialsService;
        private PlayerSelectListItem _selectedPlayer;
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


        public RugbyLeagueLineupSubsPageModel(UnitOfWork unitOfWork, OfficialsService officialsService)
        {
            _unitOfWork = unitOfWork;
            _officialsService = officialsService;
        }

        private Fixture _fixture;
        private int _fixtureId;
        private int _teamId;

        public Fixture Fixture
        {
            get => _fixture;
            private set
            {
                if (Equals(_fixture, value)) return;
                _fixture = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Each read builds a new command; the tapped row becomes the target for the next
        /// SelectedPlayer, and PlayerTapped passes it on to listeners.
        /// </summary>
        public ICommand PlayerTappedCommand => new Command<RugbyLeagueLineupSubDto>(e =>
        {
            _selectedLineUp = e;
            // The picker's last pick is cleared, so picking the same entry for this row is a change.
            _selectedPlayer = null;
            OnPropertyChanged(nameof(SelectedPlayer));
            PlayerTapped?.Invoke(this, new EventArgs<RugbyLeagueLineupSubDto>(e));
        });

        public ICommand CancelCommand => new AsyncCommand(async () =>
        {
            await NavigationService.PopAsync(true);
        });


        /// <summary>
        /// The row is changed only when a row has been tapped and the new value is not null, so
        /// clearing the pick leaves the row as it was.
        /// </summary>
        public PlayerSelectListItem SelectedPlayer
        {
            get => _selectedPlayer;
            set
            {
                if (Equals(_selectedPlayer, value)) return;
                _selectedPlayer = value;
                OnPropertyChanged();
                if (_selectedLineUp != null && value != null)
                {
                    _selectedLineUp.NewMemberId = value.MemberId;
                    _selectedLineUp.NewPlayerDisplayText = value.DisplayText;
                    ValidatePlayers();
                }
            }
        }

        private bool _hasPlayerErrors;

        public bool HasPlayerErrors
        {
            get => _hasPlayerErrors;
            set
            {
                if (_hasPlayerErrors == value) return;
                _hasPlayerErrors = value;
                // Raising a change for SaveCommand makes bindings read the property again, which
                // builds a new AsyncCommand whose can-execute check sees the current error state.
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// Every flag is cleared first, then each row whose NewMemberId matches another row's is
        /// flagged; with new members 7, 7 and 12, both rows holding 7 get HasError and saving is
        /// disabled.
        /// </summary>
        private bool ValidatePlayers()
        {
            if (SubsLineup == null) return false;
            SubsLineup.With(x => x.HasError = false);
            HasPlayerErrors = SubsLineup.Select(x => x.NewMemberId).HasDuplicates(true);
            if (HasPlayerErrors) SubsLineup.Duplicates(x => x.NewMemberId, true).With(x => x.HasError = true);
            return !HasPlayerErrors;
        }


        /// <summary>
        /// The can-execute check stops saving while duplicates exist, and allowsMultipleExecutions
        /// false keeps a second tap from running the save again while the page is popping.
        /// </summary>
        public ICommand SaveCommand => new AsyncCommand(async () =>
        {
            foreach (var sub in SubsLineup.Where(x => x.IsSub))
            {
                // Holds the id of the sub-off event so the sub-on event can point back to it
                // through RelatedPointId; it stays null when the row had no current member.
                int? onId = null;
                if (sub.MemberId != null)
                    onId= AddPoint(GameEventType.RugbyLeagueSubOff, sub.MemberId.Value, sub.PositionName, string.Empty);
                if (sub.NewMemberId != null)
                    AddPoint(GameEventType.RugbyLeagueSubOn, sub.NewMemberId.Value, sub.PositionName, string.Empty, relatedPoint: onId);
            }

            // Each row's new member is copied into the SubMemberId of the stored row with the same
            // PositionNumber, so the next OnAppearing starts from these substitutions.
            var lineups = _unitOfWork.RugbyLeagueLineupStore.LineupForTeamFixtureOrDefault(FixtureId);
            foreach (var row in SubsLineup)
            {
                lineups.FirstOrDefault(x => x.PositionNumber == row.PositionNumber).SubMemberId = row.NewMemberId;

            }

            _unitOfWork.RugbyLeagueLineupStore.UpdateLineUpForFixture(lineups);
            DialogService.Toast("Subs saved", false);
            // Listeners hear of the save after the store is updated and before the page is popped.
            SubsLineupSaved?.Invoke(this, EventArgs.Empty);
            await NavigationService.PopAsync(true);
        }, () => !HasPlayerErrors, allowsMultipleExecutions: false);

        /// <summary>
        /// Returns null and records nothing when memberId is 0; otherwise it builds the event from
        /// the team sheet entry and returns the Id the point holds after the service has added it.
        /// </summary>
        private int? AddPoint(GameEventType gameEventType, int memberId, string additionalPosition1, string additionalPosition2, string forPlayer = null, int? relatedPoint = null)
        {
            if (memberId == 0) return null;
            var teamSheetMember = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDto(FixtureId, memberId);
            // A member at position "9" named Smith is shown as "#9 Smith"; with no position only
            // the name is used.
            var playerNumberText = teamSheetMember.Position.HasValue() ? "#" + teamSheetMember.Position + " " + teamSheetMember.Name : teamSheetMember.Name;
            var position = teamSheetMember.Position;

            // Name, event id and points come from the game event type; the cast drops the fraction
            // of the minute, so 23.8 is stored as 23.
            var point = new Point()
            {
                FixtureId = FixtureId,
                TeamId = TeamId,
                ScoreType = gameEventType.Name,
                EventId = gameEventType.Value,
                PointValue = gameEventType.Points,
                SystemTime = DateTime.Now,
                PlayerName = teamSheetMember.Name,
                PlayerNumberName = playerNumberText,
                PlayerPosition = position,
                GameEventMinute = (int) CurrentMinute,
                MemberId = teamSheetMember?.MemberId,
                Period = CurrentPeriod,
                AdditionalPosition1 = additionalPosition1,
                AdditionalPosition2 = additionalPosition2,
                ForPlayer = forPlayer,
                RelatedPointId = relatedPoint,
            };
                _officialsService.AddPoint(point);
            return point.Id;
        }

        private double _currentMinute;

        public double CurrentMinute
        {
            get => _currentMinute;
            set
            {
                if (_currentMinute == value) return;
                _currentMinute = value;
                OnPropertyChanged("CurrentMinute");
            }
        }

        /// <summary>
        /// Every appearance rebuilds the rows from the store, so picks that were not saved are
        /// dropped.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            Fixture = _unitOfWork.OfficialsStore.GetFixture(FixtureId);
            OriginalLineup =
                _unitOfWork.RugbyLeagueLineupStore.LineupForTeamFixtureDto(FixtureId);
            // MemberId and NewMemberId start equal, taking the recorded sub if there is one and
            // otherwise the starter, so a row only differs once a pick sets NewMemberId.
            SubsLineup = OriginalLineup.Select(x => new RugbyLeagueLineupSubDto
            {
                Id = x.Id,
                PositionName = x.PositionName,
                PositionNumber = x.PositionNumber,
                FixtureId = x.FixtureId,
                TeamId = x.TeamId,
                MemberId = x.SubMemberId ?? x.MemberId,
                NewMemberId = x.SubMemberId ?? x.MemberId,
                PlayerDisplayText = x.SubPlayerDisplayText ?? x.PlayerDisplayText,
                NewPlayerDisplayText = x.SubPlayerDisplayText ?? x.PlayerDisplayText
            }).ToArray();

            // The picker lists the team sheet for this team's side of the fixture, shown as "(9)
            // Smith" when a position exists.
            Players =
                _unitOfWork.TeamSheetMemberStore.GetTeamSheetMembers(FixtureId, TeamId, Fixture.GetSideForTeamId(TeamId))
                    .Select(tm => new PlayerSelectListItem
                {
                    DisplayText = tm.Position.HasValue() ? "(" + tm.Position + ") " + tm.Name : tm.Name,
                    MemberId = tm.MemberId
                }).ToArray();
        }

        public RugbyLeagueLineupDto[] OriginalLineup
        {
            get => _originalLineup;
            set
            {
                if (Equals(_originalLineup, value)) return;
                _originalLineup = value;
                OnPropertyChanged();
            }
        }

        public PlayerSelectListItem[] Players
        {
            get => _players;
            set
            {
                if (Equals(_players, value)) return;
                _players = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Raised with the tapped row each time PlayerTappedCommand runs.
        /// </summary>
        public event EventHandler<EventArgs<RugbyLeagueLineupSubDto>> PlayerTapped;
        private RugbyLeagueLineupSubDto _selectedLineUp;
        private RugbyLeagueLineupDto[] _originalLineup;
        private PlayerSelectListItem[] _players;
        private RugbyLeagueLineupSubDto[] _subsLineup;

        public RugbyLeagueLineupSubDto[] SubsLineup
        {
            get => _subsLineup;
            set
            {
                if (Equals(_subsLineup, value)) return;
                _subsLineup = value;
                OnPropertyChanged();
            }
        }

        public event EventHandler SubsLineupSaved;
        private int _currentPeriod;

        /// <summary>
        /// Stamped as the Period of every event that SaveCommand writes.
        /// </summary>
        public int CurrentPeriod
        {
            get => _currentPeriod;
            set
            {
                if (_currentPeriod == value) return;
                _currentPeriod = value;
                OnPropertyChanged();
            }
        }
    }
}
