/*
 * Backs a page that records or edits one scoring event, a point or a card, for one team in an
 * official's fixture. The id constructor loads a stored point and takes the fixture, team, side
 * and minute limit from it. The other constructor starts a blank entry from a fixture and team.
 * Both then call Init, which fills the pickers (point types, players or netball positions,
 * minutes) and preselects the entries that match the given values. Save turns the selected indexes
 * back into a game event and team sheet member, writes the point through the service, raises
 * PointsChanged and pops the page; Delete does the same after a confirmation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Extensions;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Officials
{
	public class PointPageViewModel : BaseViewModel
    {
	    /// <summary>
	    /// Set only by the id constructor, so its presence marks edit mode: Save updates instead of
	    /// adding, and CanDelete and Delete act only when it has a value.
	    /// </summary>
	    private readonly int? _existingPointId;
	    private readonly int _fixtureId;
	    /// <summary>
	    /// Upper bound for the minute picker; GetTimes lists every whole minute from 0 up to and
	    /// including this value.
	    /// </summary>
	    private readonly double _maxGameMinuteTime;
	    private readonly OfficialsService _officialsService;
	    private readonly IPage _page;
	    /// <summary>
	    /// Which side of the fixture the team plays on; the service uses it to build the player
	    /// list for non-netball sports.
	    /// </summary>
	    private readonly TeamSide _side;

	    private readonly int _teamId;
        private readonly UnitOfWork _unitOfWork;

        private Point _existingPoint;
	    private ICommand _deleteCommand;
	    private Fixture _fixture;
	    private bool _hasPeriod;
	    private List<string> _players;

	    /// <summary>
	    /// Starts as an empty list, not null, because only netball fills it, while
	    /// GetSelectedPosition and Init call Any and IndexOf on it for every sport.
	    /// </summary>
	    private List<string> _positions = new List<string>();
	    private List<string> _pointTypes;
	    private ICommand _saveCommand;
	    private int _selectedPlayerIndex;
	    private int _selectedPositionIndex;
	    private int _selectedPointIndex;
	    /// <summary>
	    /// Keeps 0 when the given minute is not in Times, so the picker falls back to "0 min"; the
	    /// period index falls back to the first period value the same way.
	    /// </summary>
	    private int _selectedTimeIndex = 0;
	    private int _selectedPeriodIndex = 0;

	    private List<string> _times;

	    private bool _showPositionPicker = false;
	    private bool _showPlayerPicker = true;

	    /// <summary>
	    /// Raised after a successful save or delete and before the page is popped, so listeners can
	    /// reload their point lists.
	    /// </summary>
	    public event EventHandler PointsChanged;

	    public Point ExistingPoint
	    {
		    get { return _existingPoint; }
		    set
		    {
			    if (Equals(_existingPoint, value))
			    {
				    return;
			    }

			    _existingPoint = value;
			    OnPropertyChanged(nameof(ExistingPoint));
		    }
	    }

	    public bool CanDelete => _existingPointId.HasValue;

	    public ICommand DeleteCommand
	    {
		    get { return _deleteCommand; }
		    set
		    {
			    if (Equals(_deleteCommand, value))
			    {
				    return;
			    }

			    _deleteCommand = value;
			    OnPropertyChanged(nameof(DeleteCommand));
		    }
	    }

        /// <summary>
        /// Besides its own notification, the setter raises PointTitle, PeriodTitle and
        /// PeriodValues, because all three are computed from the fixture.
        /// </summary>
        public Fixture Fixture
        {
            get => _fixture;
	        set
            {
                if (Equals(_fixture, value))
                {
                    return;
                }

                _fixture = value;

                OnPropertyChanged(nameof(PointTitle));
                OnPropertyChanged(nameof(PeriodTitle));
                OnPropertyChanged(nameof(PeriodValues));
	            OnPropertyChanged(nameof(Fixture));
            }
        }

        public bool HasPeriod
        {
            get => _hasPeriod;
	        set
            {
                if (_hasPeriod == value)
                {
                    return;
                }

                _hasPeriod = value;
                OnPropertyChanged(nameof(HasPeriod));
            }
        }

        public List<string> Players
        {
            get => _players;
	        set
            {
                if (Equals(_players, value))
                {
                    return;
                }

                _players = value;
                OnPropertyChanged(nameof(Players));
            }
        }

        public List<string> Positions
        {
            get => _positions;
	        set
            {
                if (Equals(_positions, value))
                {
                    return;
                }

                _positions = value;
                OnPropertyChanged(nameof(Positions));
            }
        }

        /// <summary>
        /// Matches the sport name regardless of case; softball fixtures get "POINTS" and every
        /// other sport gets "POINTS OR CARD".
        /// </summary>
        public string PointTitle =>
            Fixture.Sport.Equals("softball", StringComparison.InvariantCultureIgnoreCase)
            ? "POINTS"
            : "POINTS OR CARD";

        /// <summary>
        /// For sports other than softball, the heading follows the number of period values: 1 gives
        /// "ROUND", 2 "HALF", 4 "QUARTER", and any other count, such as 3, gives "PERIOD".
        /// </summary>
        public string PeriodTitle => Fixture.Sport.Equals("softball", StringComparison.InvariantCultureIgnoreCase)
            ? "INNINGS"
            : PeriodValues.Count switch
            {
                1 => "ROUND",
                2 => "HALF",
                4 => "QUARTER",
                _ => "PERIOD"
            };

        /// <summary>
        /// Recomputed from the fixture on every read rather than cached; Init and Save each read it
        /// several times.
        /// </summary>
        public IList<int> PeriodValues => OfficialsGameValues.PeriodValues(Fixture);

        public List<string> PointTypes
        {
            get => _pointTypes;
	        set
            {
                if (Equals(_pointTypes, value))
                {
                    return;
                }

                _pointTypes = value;
                OnPropertyChanged(nameof(PointTypes));
            }
        }

        public ICommand SaveCommand
        {
            get => _saveCommand;
	        set
            {
                if (Equals(_saveCommand, value))
                {
                    return;
                }

                _saveCommand = value;
                OnPropertyChanged(nameof(SaveCommand));
            }
        }

        public int SelectedPlayerIndex
        {
            get => _selectedPlayerIndex;
	        set
            {
                if (_selectedPlayerIndex == value)
                {
                    return;
                }

                _selectedPlayerIndex = value;
                OnPropertyChanged(nameof(SelectedPlayerIndex));
            }
        }

        public int SelectedPositionIndex
        {
            get => _selectedPositionIndex;
            set
            {
                if (_selectedPositionIndex == value)
                {
                    return;
                }

                _selectedPositionIndex = value;
                OnPropertyChanged(nameof(SelectedPositionIndex));
            }
        }

        public int SelectedPointIndex
        {
            get => _selectedPointIndex;
	        set
            {
                if (_selectedPointIndex == value)
                {
                    return;
                }

                _selectedPointIndex = value;
                OnPropertyChanged(nameof(SelectedPointIndex));
            }
        }

        public int SelectedTimeIndex
        {
            get => _selectedTimeIndex;
	        set
            {
                if (_selectedTimeIndex == value)
                {
                    return;
                }

                _selectedTimeIndex = value;
                OnPropertyChanged(nameof(SelectedTimeIndex));
            }
        }

        public int SelectedPeriodIndex
        {
            get => _selectedPeriodIndex;
	        set
            {
                if (_selectedPeriodIndex == value)
                {
                    return;
                }

                _selectedPeriodIndex = value;
                OnPropertyChanged(nameof(SelectedPeriodIndex));
            }
        }

        public List<string> Times
        {
            get => _times;
	        set
            {
                if (Equals(_times, value))
                {
                    return;
                }

                _times = value;
                OnPropertyChanged(nameof(Times));
            }
        }

        /// <summary>
        /// Edit constructor: it needs a stored point with this id, since the next lines dereference
        /// the loaded point and the fixture found from it.
        /// </summary>
        public PointPageViewModel(IPage page, int pointId)
        {
            _unitOfWork = new UnitOfWork();
            _officialsService = new OfficialsService();

            _page = page;

            _existingPointId = pointId;

            ExistingPoint = _unitOfWork.OfficialsStore.GetPoint(pointId);
            Fixture = _unitOfWork.OfficialsStore.GetFixture(ExistingPoint.FixtureId);
            _fixtureId = ExistingPoint.FixtureId;

            _teamId = ExistingPoint.TeamId;
            // The limit is at least 80 and never below the saved minute, so the saved minute
            // always appears in Times; for example, an event at minute 85 with no period settings
            // gives the range 0 to 85.
            _maxGameMinuteTime = Math.Max(80, ExistingPoint.GameEventMinute);

            // When period settings exist, the game length replaces the default 80; with a length
            // of 60 and an event at minute 45, the limit is 60.
            if (Fixture.GamePeriodSettings != null)
            {
                _maxGameMinuteTime = Math.Max(Fixture.GamePeriodSettings.GameLengthInMinutes, ExistingPoint.GameEventMinute);
            }

            _side = _officialsService.GetFixture(_fixtureId).GetSideForTeamId(_teamId);

            var player = ExistingPoint.PlayerNumberName;
            var position = ExistingPoint.PlayerPosition;

            // For netball, Players stays empty, so this name matches no picker entry and the
            // stored position alone drives the preselection.
            if (Fixture.IsNetball())
            {
                player = ExistingPoint.PlayerName;
            }

            // Trimmed values are passed because Init matches them to picker entries with exact,
            // case-sensitive list lookups.
            Init(ExistingPoint.GameEventMinute, ExistingPoint.ScoreType, player?.Trim(), ExistingPoint.Period, position?.Trim(), ExistingPoint.EventId);
        }

        /// <summary>
        /// Create constructor: the preselected minute is the maximum minute, and a missing period
        /// falls back to 1.
        /// </summary>
        public PointPageViewModel(IPage page, int fixtureId, int teamId, int maxGameMinuteTime, string scoreType,
            int? period, string position = null)
        {
            _unitOfWork = new UnitOfWork();
            _officialsService = new OfficialsService();
            _page = page;

            _fixtureId = fixtureId;
            _teamId = teamId;
            _maxGameMinuteTime = maxGameMinuteTime;

            Fixture = _unitOfWork.OfficialsStore.GetFixture(fixtureId);
            _side = Fixture.GetSideForTeamId(_teamId);

            // The optional position goes in as the player selection, so it preselects a matching
            // entry in Players; a null position becomes an empty string, and no position is
            // preselected.
            Init((int)_maxGameMinuteTime, scoreType, position ?? "", period ?? 1, null, null);
        }

        public bool ShowPositionPicker
        {
            get => _showPositionPicker;
            set
            {
                if (_showPositionPicker == value)
                {
                    return;
                }

                _showPositionPicker = value;
                OnPropertyChanged(nameof(ShowPositionPicker));
            }
        }

        public bool ShowPlayerPicker
        {
            get => _showPlayerPicker;
            set
            {
                if (_showPlayerPicker == value)
                {
                    return;
                }

                _showPlayerPicker = value;
                OnPropertyChanged(nameof(ShowPlayerPicker));
            }
        }

        /// <summary>
        /// Does nothing for a new point. On confirmation it deletes through the service, notifies
        /// listeners and pops the page without awaiting the navigation.
        /// </summary>
        public void Delete()
        {
            if (!_existingPointId.HasValue)
            {
                return;
            }

            Acr.UserDialogs.UserDialogs.Instance.Confirm(new ConfirmConfig
            {
                CancelText = "Cancel",
                Title = "Delete Event",
                Message = "Are you sure?",
                OkText = "Delete",
                OnAction = b =>
                {
                    if (!b)
                    {
                        return;
                    }
                    _officialsService.DeletePoint(_existingPointId.Value);
                    PointsChanged?.Invoke(this, new EventArgs());
                    _page.Navigation.PopAsync();
                }
            });
        }

        private List<string> GetTimes()
        {
            // For example, a limit of 80 gives 81 entries, "0 min" to "80 min"; the cast drops any
            // fractional part of the limit.
            return Enumerable.Range(0, (int)_maxGameMinuteTime + 1).Select(x => $"{x} min").ToList();
        }

        /// <summary>
        /// Returns the empty string when there are no positions, which is the case for every
        /// non-netball fixture.
        /// </summary>
        public string GetSelectedPosition()
        {
            if (Positions.Any())
            {
                return Positions[SelectedPositionIndex];
            }

            return "";
        }

        /// <summary>
        /// Fills all the lists before setting any selected index, because each index is found by
        /// looking up its value in the list it belongs to.
        /// </summary>
        private void Init(int gameMinute, string scoreType, string playerSelection, int period, string positionSelection, int? gameEventId)
        {
            StaticGameEvent gameEvent;

            // An existing point keeps the event stored under its own id; a new entry looks up the
            // event by sport and score type name.
            if (gameEventId.HasValue)
            {
                gameEvent = _unitOfWork.OfficialsStore.GetGameEvent(gameEventId.Value);
            }
            else
            {
                gameEvent = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, scoreType);
            }

            PointTypes = _officialsService.GetPointTypes(Fixture.Sport);

            // Netball uses a fixed list of two positions added to the position list and hides the
            // player picker.
            if (Fixture.IsNetball())
            {
                ShowPositionPicker = true;

                Positions.Add("GS");
                Positions.Add("GA");

                Players = new List<string>();
                ShowPlayerPicker = false;
            }
            else
            {
                // Get a list of either players or positions
                // If there are players in the list, it's player mode
                Players = _officialsService.GetPlayersOrPositionsListForScoring(_fixtureId, _teamId, _side);
                // Insert N/A at the start of the list
                Players.Insert(0, "N/A");
            }

            // Built after the minute limit is fixed, so its range covers the preselected minute.
            Times = GetTimes();

            // The commands are built here and assigned through their setters, so bindings receive
            // a change notification.
            SaveCommand = new AsyncCommand(async () => { await Save(); });
            DeleteCommand = new Command(Delete);

            // Each index is set only when its value is found; otherwise the index keeps its field
            // default of 0, which for non-netball players is the "N/A" entry inserted above.
            if (Times.IndexOf($"{gameMinute} min") > -1)
            {
                SelectedTimeIndex = Times.IndexOf($"{gameMinute} min");
            }

            // The event may be missing; then the name passed in is null, no point type matches,
            // and the first type stays selected.
            if (PointTypes.FindIndex(x => x.Equals(gameEvent?.Name, StringComparison.OrdinalIgnoreCase)) > -1)
            {
                SelectedPointIndex =
                    PointTypes.FindIndex(x => x.Equals(gameEvent.Name, StringComparison.OrdinalIgnoreCase));
            }

            if (Players.IndexOf(playerSelection) > -1)
            {
                SelectedPlayerIndex = Players.IndexOf(playerSelection);
            }

            if (Positions.IndexOf(positionSelection) > -1)
            {
                SelectedPositionIndex = Positions.IndexOf(positionSelection);
            }

            if (PeriodValues.IndexOf(period) > -1)
            {
                SelectedPeriodIndex = PeriodValues.IndexOf(period);
            }
        }

        /// <summary>
        /// Each picker index must be at least 0; when nothing is selected the user sees an alert,
        /// and the save stops before anything is written.
        /// </summary>
        public async Task Save()
        {
            if (SelectedPlayerIndex < 0)
            {
                await _page.DisplayAlert("Missing data", "Please select a player.", "OK");
                return;
            }

            if (SelectedTimeIndex < 0)
            {
                await _page.DisplayAlert("Missing data", "Please select a time.", "OK");
                return;
            }

            if (SelectedPointIndex < 0)
            {
                await _page.DisplayAlert("Missing data", "Please select a point.", "OK");
                return;
            }

            var selectedPoint = PointTypes[SelectedPointIndex];
            // The point type name is resolved to a game event again, so changing the type on an
            // edit also updates EventId and PointValue.
            var gameEvent = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, selectedPoint);

            if (gameEvent == null)
            {
                await _page.DisplayAlert("Error", $"Unable to locate event for {selectedPoint}", "OK");
                return;
            }
 
            // * time in minutes
            var gameMin = Times[SelectedTimeIndex].MatchInt();
            // The period falls back to 0 when no period is selected or the fixture defines no
            // period values.
            var period = SelectedPeriodIndex > -1 && PeriodValues.Any() ? PeriodValues[SelectedPeriodIndex] : 0;

            // * For Netball the display name is built from the selected position and the player's name
            string position, name, playerNumberName;
            int? memberId;

            // For netball the team sheet member is looked up by position with an empty name; the
            // display string is the position plus the name, trimmed so that "GS" is left alone
            // when no member is found.
            if (Fixture.IsNetball())
            {
                position = GetSelectedPosition();
                var netballPlayer = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(_fixtureId, _teamId, position, "");

                memberId = netballPlayer?.MemberId;
                name = netballPlayer?.Name;
                playerNumberName = $"{GetSelectedPosition()} {name}".Trim();
            }
            else
            {
                // Other sports store the picker text itself; the service splits it into position
                // and name parts, and these pick the team sheet member.
                playerNumberName = Players[SelectedPlayerIndex];

                var posName = _officialsService.SplitIntoPlayerPositionParts(Fixture.Id, playerNumberName);
                var teamSheetMember = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(_fixtureId, _teamId, posName.Item1, posName.Item2);

                // * the team sheet member details, whether by position or name, will lead us to a memberid
                position = teamSheetMember?.Position;
                // When no member matches, the position, name and member id all stay null and are
                // saved that way.
                name = teamSheetMember?.Name;
                memberId = teamSheetMember?.MemberId;
            }

            // For an edit the point is reloaded from the store, so any fields not set below keep
            // their stored values; a new entry starts from a fresh Point.
            var updatedPoint = _existingPointId.HasValue ? _unitOfWork.OfficialsStore.GetPoint(_existingPointId.Value) : new Point();

            updatedPoint.FixtureId = _fixtureId;
            updatedPoint.TeamId = _teamId;
            updatedPoint.ScoreType = selectedPoint;
            updatedPoint.EventId = gameEvent.EventId;
            updatedPoint.PointValue = gameEvent.Points;
            // Set to the current UTC time on every save, including edits.
            updatedPoint.SystemTime = DateTime.UtcNow;
            updatedPoint.PlayerNumberName = playerNumberName;
            updatedPoint.PlayerPosition = position;
            updatedPoint.PlayerName = name;
            updatedPoint.GameEventMinute = gameMin;
            updatedPoint.MemberId = memberId;

            // The period is written only when the fixture has more than one period value;
            // otherwise an edited point keeps its stored period and a new one keeps the default.
            if (PeriodValues.Count > 1)
            {
                updatedPoint.Period = period;
            }

            // An update is awaited through the async service call, while adding a point is a
            // synchronous call.
            if (_existingPointId.HasValue)
            {
                await _officialsService.UpdatePointAsync(updatedPoint);
            }
            else
            {
                _officialsService.AddPoint(updatedPoint);
            }

            // Listeners are notified before the page is popped, so they can refresh while
            // navigation runs.
            this.PointsChanged?.Invoke(this, new EventArgs());
            await _page.Navigation.PopAsync();
        }
    }
}
