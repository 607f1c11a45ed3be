/*
 * Backs a softball lineup editing page. On appearing it loads the fixture, the team's lineup rows,
 * a player list and a fielding-position list, each list headed by a "None" entry. Tapping a row's
 * player or position remembers that row and raises an event so the view can show a picker. The
 * picker's choice comes back through SelectedPlayer or SelectedFieldingPosition, which write into
 * the remembered row and mark the page as changed. Saving checks the rows, flags duplicates,
 * enforces the Flex/DP rule, stores the lineup and moves to the review page, while the tab
 * commands ask for confirmation once a change has been made.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using GarmeRen.EventsArgs;
using GarmeRen.Extensions;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Models;
using Sporty.Shared.Pages.Officials;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Officials
{
    public class SoftballLineupPageModel : BasePageModel
    {
        private readonly UnitOfWork _unitOfWork;
        private int _fixtureId;
        private int _teamId;
        private Fixture _fixture;
        private string _selectedPosition;

        /// <summary>
        /// FixtureId and TeamId must be set before OnAppearing runs, because every load there is
        /// keyed by them.
        /// </summary>
        public int FixtureId
        {
            get => _fixtureId;
            set
            {
                if (_fixtureId == value)
                    return;

                _fixtureId = value;
                OnPropertyChanged();
            }
        }

        private PlayerSelectListItem _selectedPlayer;

        public int TeamId
        {
            get => _teamId;
            set
            {
                if (_teamId == value)
                    return;

                _teamId = value;
                OnPropertyChanged();
            }
        }

        public SoftballLineupPageModel(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public Fixture Fixture
        {
            get => _fixture;
            private set
            {
                if (Equals(_fixture, value))
                    return;

                _fixture = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Makes the tapped row the target of the next SelectedPlayer value, then raises
        /// PlayerTapped so the view can open its picker. The reset writes the field, not the
        /// setter, so the row keeps its player and the changed flag is left alone.
        /// </summary>
        public ICommand PlayerTappedCommand => new Command<SoftballLineupDto>(
            e =>
            {
                _selectedLineUp = e;
                // The picker's last pick is cleared, so picking the same entry for this row is a change.
                _selectedPlayer = null;
                OnPropertyChanged(nameof(SelectedPlayer));
                PlayerTapped?.Invoke(this, new EventArgs<SoftballLineupDto>(e));
            });

        /// <summary>
        /// Same pattern as PlayerTappedCommand, but for the position picker. Clearing
        /// _selectedPosition lets the same position be picked again for a new row.
        /// </summary>
        public ICommand FieldingPositionTappedCommand => new Command<SoftballLineupDto>(
            e =>
            {
                _selectedLineUp = e;
                _selectedPosition = null;
                OnPropertyChanged(nameof(SelectedFieldingPosition));
                PositionTapped?.Invoke(this, new EventArgs<SoftballLineupDto>(e));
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

                // A null value, or no tapped row, only updates the selection and still marks the
                // page as changed below.
                if (_selectedLineUp != null && value != null)
                {
                    // MemberId 0 is the "None" entry added in OnAppearing. Picking it empties the
                    // row's player, display text and fielding position together.
                    if (value.MemberId == 0)
                    {
                        ((ISoftballLineup) _selectedLineUp).MemberId = null;
                        _selectedLineUp.PlayerDisplayText = null;
                        _selectedLineUp.FieldingPosition = null;
                    }
                    else
                    {
                        ((ISoftballLineup) _selectedLineUp).MemberId = value.MemberId;
                        _selectedLineUp.PlayerDisplayText = value.DisplayText;
                    }
                    
                    
                }

                // Set on any actual change of value, even a null one or one with no row selected.
                _changesInProgress = true;
            }
        }

        /// <summary>
        /// Same as ReviewCommand: it goes to the review page without saving, asking first if there
        /// are changes.
        /// </summary>
        public ICommand SkipCommand => new AsyncCommand(async () =>
        {
            await NavigateAwayAsync("review");

        });

        public ICommand SaveCommand => new AsyncCommand(async () =>
        {
            // Clears error flags left by an earlier attempt, so only the current duplicates end up
            // marked.
            Lineup.With(x => x.HasFieldingError = false);
            Lineup.With(x => x.HasPlayerError = false);
            // Any row that fails IsDataSetCorrectly stops the save with an alert, before the
            // duplicate checks run.
            if (Lineup.Any(x => !x.IsDataSetCorrectly))
            {
                await DialogService
                    .AlertAsync(null,
                    "Please ensure both player and position are set.",
                    "OK");
                return;
            }

            // Both checks run before returning, so player and position duplicates are flagged in
            // one pass. For example, two rows both at "SS" both get HasFieldingError.
            var v1 = Lineup.Select(x => x.FieldingPosition).HasDuplicates();
            var v2 = Lineup.Select(x => x.MemberId).HasDuplicates();

            if (v1)
            {
                Lineup.Duplicates(x => x.FieldingPosition)
                .With(x => x.HasFieldingError = true);
            }

            if (v2)
            {
                Lineup.Duplicates(x => x.MemberId)
                    .With(x => x.HasPlayerError = true);
            }

            if (v1 || v2)
            {
                return;
            }

            // A Flex row counts only when it has a member. In that case some row must hold the
            // "DP" fielding position, or the save stops.
            if (Lineup.Any(x => x.BattingPosition == "Flex" && x.MemberId.HasValue))
            {
                if (!Lineup.Any(x => x.FieldingPosition == "DP"))
                {
                    await DialogService
                    .AlertAsync(null,
                    "A DP fielding position should always be named when a Flex is named.",
                    "OK");
                    return;
                }
            }


            // Reached only when every check has passed; the rows are stored as they are.
            _unitOfWork.SoftballLineupStore.UpdateLineUpForFixture(Lineup);

            DialogService.Toast("Lineup saved");

            var page = PageFactory.SoftballTeamSheetReviewPage(FixtureId, TeamId);

            await NavigationService.PushAsync(page, false, true);
            // Removing the lineup page under the review page stops Back from returning to unsaved
            // picker state.
            NavigationService.RemovePageUnderCurrent();
        });

        /// <summary>
        /// After the confirmation, an unknown tabName leaves page null, so nothing happens.
        /// </summary>
        public async Task NavigateAwayAsync(string tabName)
        {
            if (_changesInProgress)
            {
                var response = await DialogService.
                    ConfirmAsync("Are you sure?", "If you proceed, the changes you have made will not be saved.", "Proceed",
                    "Cancel");
                if (!response)
                    return;
            }

            ContentPage page = null;
            switch (tabName)
            {
                case "review":
                    page = PageFactory.SoftballTeamSheetReviewPage(FixtureId, TeamId);
                    break;
                case "number":
                    page = PageFactory.SoftballTeamSheetNumberPage(FixtureId, TeamId);
                    break;
                case "team":
                    // Uses the Fixture loaded in OnAppearing, so it depends on that having run.
                    page = new TeamBuilderPage(Fixture, TeamId, true);
                    break;
            }

            if (page != null)
            {
                await NavigationService.PushAsync(page, false);
                NavigationService.RemovePageUnderCurrent();
            }
        }

        public string SelectedFieldingPosition
        {
            get => _selectedPosition;
            set
            {
                if (string.Equals(_selectedPosition, value, StringComparison.Ordinal))
                    return;

                _selectedPosition = value;
                OnPropertyChanged();

                if (_selectedLineUp != null)
                {
                    // The "None" entry is stored as a null position, not as the text "None".
                    _selectedLineUp.FieldingPosition = value.EqualsAny("None") ? null : value;
                }

                _changesInProgress = true;
            }
        }

        public override void OnAppearing()
        {
            base.OnAppearing();

            // Loaded first, because the player query, OrgShortName and TeamName below all call
            // methods on Fixture.
            Fixture = _unitOfWork.OfficialsStore.GetFixture(FixtureId);

            Lineup = _unitOfWork.SoftballLineupStore.LineupForTeamFixtureDto(FixtureId, TeamId);

            // Members come from the team's side of the fixture. A member named "Lee" with Position
            // "C" shows as "Lee (C)", and one with no position shows just "Lee".
            var players = _unitOfWork.TeamSheetMemberStore
                .GetTeamSheetMembers(FixtureId,
                    TeamId,
                    Fixture.GetSideForTeamId(TeamId))
                .Select(tm => new PlayerSelectListItem
                {
                    DisplayText = tm.Position.HasValue()
                        ? $"{tm.Name} ({tm.Position})"
                        : tm.Name,
                    MemberId = tm.MemberId
                }).ToList();
            // The MemberId 0 sentinel sits at index 0, and the SelectedPlayer setter treats it as
            // clearing the row.
            players.Insert(0,
                new PlayerSelectListItem
                {
                    DisplayText = "None",
                    MemberId = 0
                });
            Players = players.ToArray();


            var fieldingPositions = _unitOfWork.SoftballLineupStore.DefaultFieldingPositions().ToList();
            // "OPO" is removed from the choices, then "None" is put first, where
            // SelectedFieldingPosition maps it to null.
            fieldingPositions.Remove("OPO");
            fieldingPositions.Insert(0, "None");

            FieldingPositions = fieldingPositions.ToArray();
            OrgShortName = Fixture.GetShortOrgName(TeamId);
            // Any TeamId that is not the home team's takes the away team's name.
            TeamName = Fixture.HomeTeamId == TeamId
                ? Fixture.HomeTeamName
                : Fixture.AwayTeamName;

        }

        private string _teamName;
        private string _orgShortName;
        private string[] _fieldingPositions;
        private PlayerSelectListItem[] _players;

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

        public string[] FieldingPositions
        {
            get => _fieldingPositions;
            set
            {
                if (Equals(_fieldingPositions, value))
                    return;

                _fieldingPositions = value;
                OnPropertyChanged();
            }
        }

        public PlayerSelectListItem[] Players
        {
            get => _players;
            set
            {
                if (Equals(_players, value))
                    return;

                _players = value;
                OnPropertyChanged();
            }
        }

        public event EventHandler<EventArgs<SoftballLineupDto>> PlayerTapped;
        public event EventHandler<EventArgs<SoftballLineupDto>> PositionTapped;
        /// <summary>
        /// Set by either picker setter and read by NavigateAwayAsync to decide whether to ask
        /// before leaving.
        /// </summary>
        private bool _changesInProgress;

        private SoftballLineupDto[] _lineup;

        /// <summary>
        /// Replaced on each appearance. The picker setters change the rows inside it in place, and
        /// SaveCommand reads them from here.
        /// </summary>
        public SoftballLineupDto[] Lineup
        {
            get => _lineup;
            set
            {
                if (Equals(_lineup, value))
                    return;

                _lineup = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// ReviewCommand, NumberCommand and TeamCommand differ only in the tab name passed to
        /// NavigateAwayAsync.
        /// </summary>
        public ICommand ReviewCommand => new AsyncCommand(async () =>
        {
            await NavigateAwayAsync("review");
        });

        public ICommand NumberCommand => new AsyncCommand(async () =>
        {
            await NavigateAwayAsync("number");
        });

        public ICommand TeamCommand => new AsyncCommand(async () =>
        {
            await NavigateAwayAsync("team");
        });

        /// <summary>
        /// The row last tapped. It stays null until a tap, so picker values set before any tap
        /// change no row.
        /// </summary>
        private SoftballLineupDto _selectedLineUp;
    }
}
