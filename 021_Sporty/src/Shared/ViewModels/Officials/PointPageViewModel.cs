/*
 * A view model for a page that records a new scoring event or card for one team in a fixture, or
 * edits one already stored. One constructor loads a stored Point by id and takes the fixture, team
 * and latest minute from it; the other starts from values passed in. Both then call Init, which
 * fills the point type, minute, player and position lists, creates the Save and Delete commands,
 * and selects the entries that match the starting values. Save checks the selections, looks up the
 * game event and team sheet member, writes the Point through OfficialsService, raises
 * PointsChanged and leaves the page.
 */
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;
using Acr.UserDialogs;
using CommunityToolkit.Mvvm.Input;
using DevExpress.Data.Extensions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using System.Windows.Input;

namespace Sporty.Shared.ViewModels.Officials;

public class PointPageViewModel : BaseViewModel
{
    #region Members & Constructors

    /// <summary>
    /// Null means a new point is being entered; this decides CanDelete, whether Delete does
    /// anything, and whether Save adds or updates.
    /// </summary>
    private readonly int? _existingPointId;
    private readonly int _fixtureId;
    /// <summary>
    /// The last minute offered by GetTimes; it is held as a double but cut to an int wherever it is
    /// used.
    /// </summary>
    private readonly double _maxGameMinuteTime;
    private readonly OfficialsService _officialsService;
    private readonly GarmeRen.Officials.TeamSide _side;
    /// <summary>
    /// The side resolved for _teamId, passed to the service when the player list is built.
    /// </summary>
    private readonly int _teamId;
    private readonly UnitOfWork _unitOfWork;
    /// <summary>
    /// Only set by the edit constructor; it is not read back when saving, because Save loads the
    /// point again by id.
    /// </summary>
    private Point _existingPoint;
    private ICommand _deleteCommand;
    private Fixture _fixture;
    private bool _hasPeriod;
    /// <summary>
    /// Starts empty rather than null, so Init can call IndexOf on it even for netball, where no
    /// players are listed.
    /// </summary>
    private List<string> _players = new();
    private List<string> _pointTypes;
    private ICommand _saveCommand;
    private int _selectedPointIndex;
    private int _selectedPlayerIndex;
    private int _selectedPositionIndex;
    private int _selectedTimeIndex;
    private int _selectedPeriodIndex;
    private List<string> _times;
    /// <summary>
    /// Filled only for netball; for other sports it stays empty and GetSelectedPosition returns "".
    /// </summary>
    private List<string> _positions = new();
    private bool _showPositionPicker;
    /// <summary>
    /// Shown unless Init finds a netball fixture, which uses the position list instead.
    /// </summary>
    private bool _showPlayerPicker = true;

    /// <summary>
    /// Edit constructor: the point returned for pointId is used straight away, so it must exist.
    /// </summary>
    public PointPageViewModel(int pointId)
    {
        _unitOfWork = new UnitOfWork();
        _officialsService = new OfficialsService();
        _existingPointId = pointId;
        ExistingPoint = _unitOfWork.OfficialsStore.GetPoint(pointId);
        Fixture = _unitOfWork.FixtureStore.GetFixture(_existingPoint.FixtureId);
        _fixtureId = _existingPoint.FixtureId;
        _teamId = _existingPoint.TeamId;
        // The minute list reaches at least 80 and never stops short of the saved minute, so that
        // minute can be selected; a point saved at 85 gives minutes 0 to 85.
        _maxGameMinuteTime = Math.Max(80, _existingPoint.GameEventMinute);
        if (Fixture.GamePeriodSettings is not null)
        {
            // With period settings, the game length replaces 80, yet the saved minute still wins:
            // a 60 minute game with a point at 62 gives 62.
            _maxGameMinuteTime = Math.Max(Fixture.GamePeriodSettings.GameLengthInMinutes,
                _existingPoint.GameEventMinute);
        }

        // The side comes from the service's copy of the fixture, not from the Fixture property
        // loaded above.
        _side = _officialsService.GetFixture(_fixtureId).GetSideForTeamId(_teamId);
        string? playerSelection = _existingPoint.PlayerNumberName;
        string? positionSelection = _existingPoint.PlayerPosition;
        // Netball points are matched on the stored player name instead of the number and name
        // text.
        if (Fixture.IsNetball())
        {
            playerSelection = _existingPoint.PlayerName;
        }
        
        // The stored event id is passed so Init finds the game event by id rather than by name.
        Init(_existingPoint.GameEventMinute, _existingPoint.ScoreType, playerSelection?.Trim(),
            _existingPoint.Period,
            positionSelection?.Trim(), _existingPoint.EventId);
    }

    public Point ExistingPoint
    {
        get => _existingPoint;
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

    /// <summary>
    /// Constructor for a new point: the minute list runs to maxGameMinuteTime, and Init starts with
    /// that last minute selected.
    /// </summary>
    public PointPageViewModel(int fixtureId, int teamId, int maxGameMinuteTime, string scoreType, int? period, string? position = null)
    {
        _unitOfWork = new UnitOfWork();
        _officialsService = new OfficialsService();
        _fixtureId = fixtureId;
        _teamId = teamId;
        _maxGameMinuteTime = maxGameMinuteTime;
        Fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
        _side = Fixture.GetSideForTeamId(_teamId);
        // The position argument is passed as the player selection and no position is preselected;
        // a null period falls back to 1.
        Init((int) _maxGameMinuteTime, scoreType, position ?? "", period ?? 1, null, null);
    }

    /// <summary>
    /// Raised after a point is saved or deleted, before the page is popped.
    /// </summary>
    public event EventHandler PointsChanged = null!;

    #endregion

    #region Properties

    public bool CanDelete => _existingPointId != null;

    public ICommand DeleteCommand
    {
        get => _deleteCommand;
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
    /// PointTitle, PeriodTitle and PeriodValues are all worked out from Fixture, so a new fixture
    /// notifies each of them.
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

    public string PointTitle
    {
        get
        {
            // Softball records points only; other sports can also record cards.
            if (Fixture.Sport.Equals("Softball", StringComparison.InvariantCultureIgnoreCase))
            {
                return "POINTS";
            }

            return "POINTS OR CARD";
        }
    }

    public string PeriodTitle
    {
        get
        {
            if (Fixture.Sport.Equals("Softball", StringComparison.InvariantCultureIgnoreCase))
            {
                return "INNINGS";
            }

            // The label follows the number of periods: 2 gives HALF, 4 gives QUARTER, while 3 or 5
            // give PERIOD.
            return PeriodValues.Count switch
            {
                1 => "ROUND",
                2 => "HALF",
                4 => "QUARTER",
                _ => "PERIOD"
            };
        }
    }
    
    /// <summary>
    /// Rebuilt from Fixture on every read, so the index lookups in Save and Init each ask for a new
    /// list.
    /// </summary>
    public IList<PeriodValue> PeriodValues => OfficialsGameValues.PeriodValues(Fixture);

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

    #endregion

    #region Actions

    /// <summary>
    /// Does nothing for a new point; otherwise it deletes only after the user confirms in the
    /// dialog.
    /// </summary>
    public void Delete()
    {
        if (_existingPointId == null)
        {
            return;
        }
        
        UserDialogs.Instance.Confirm(new ConfirmConfig
        {
            CancelText = "Cancel",
            Title = "Delete Event",
            Message = "Are you sure?",
            OkText = "Delete",
            OnAction = (bool b) =>
            {
                if (!b)
                {
                    return;
                }

                // The service deletes by id, then listeners are told and the page closes without
                // waiting for navigation to finish.
                _officialsService.DeletePoint(_existingPointId.Value);
                PointsChanged?.Invoke(this, new EventArgs());
                NavigationService.PopAsync(true);
            }
        });
    }

    /// <summary>
    /// Returns "" when there are no positions; otherwise SelectedPositionIndex must be within the
    /// list.
    /// </summary>
    public string GetSelectedPosition()
    {
        if (Positions.Any())
        {
            return Positions[SelectedPositionIndex];
        }
        
        return "";
    }

    public async Task Save()
    {
        // data validation
        if (SelectedPlayerIndex < 0)
        {
            // A picker index of -1 means nothing is selected, so saving stops with an alert.
            await DialogService.DisplayAlert("Missing data", "Please select a player.", "OK");
            return;
        }
        if (SelectedTimeIndex < 0)
        {
            await DialogService.DisplayAlert("Missing data", "Please select a time.", "OK");
            return;
        }
        if (SelectedPointIndex < 0)
        {
            await DialogService.DisplayAlert("Missing data", "Please select a point.", "OK");
            return;
        }
        
        // look up the point to register so we can get the points value
        string selectedPoint = PointTypes[SelectedPointIndex];
        // The event is found by sport and name, and supplies the EventId and point value stored on
        // the Point.
        StaticGameEvent? gameEvent = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, selectedPoint);
        if (gameEvent == null)
        {
            await DialogService.DisplayAlert("Error", $"Unable to locate event for {selectedPoint}", "OK");
            return;
        }

        // parse into game minute
        int gameMinute = Times[SelectedTimeIndex].MatchInt();
        // Period is 0 when nothing is selected or the fixture has no period values.
        int period = SelectedPeriodIndex > -1 && PeriodValues.Any() ? PeriodValues[SelectedPeriodIndex].Period : 0;

        // look up the player/position
        string? playerSelection;
        string? position;
        string? name;
        TeamSheetMemberDto? player;
        // For netball the member is found by position alone, and the stored text is the position
        // followed by the member name, or just the position when no member is found.
        if (Fixture.IsNetball())
        {
            position = GetSelectedPosition();
            player = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(_fixtureId, _teamId, position, "");
            name = player?.Name;
            playerSelection = (GetSelectedPosition() + " " + name).Trim();
        }
        else
        {
            // For other sports the selected entry, which may be "N/A", is split by the service
            // into position and name parts before the member lookup.
            playerSelection = Players[SelectedPlayerIndex];
            var playerPart = _officialsService.SplitIntoPlayerPositionParts(Fixture.Id, playerSelection);
            player = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(_fixtureId, _teamId, playerPart.position, playerPart.name);
            position = player?.Position;
            name = player?.Name;
        }

        // Left null when no team sheet member matched.
        int? MemberId = player?.MemberId;

        // An edit loads the stored point again so the fields below overwrite it in place.
        Point point = _existingPointId == null
            ? new Point()
            : _unitOfWork.OfficialsStore.GetPoint((int)_existingPointId);
        point.FixtureId = _fixtureId;
        point.TeamId = _teamId;
        point.ScoreType = selectedPoint;
        point.EventId = gameEvent.EventId;
        point.PointValue = gameEvent.Points;
        // Each save stamps the current UTC time, edits included.
        point.SystemTime = DateTime.UtcNow;
        point.PlayerNumberName = playerSelection;
        point.PlayerPosition = position;
        point.PlayerName = name;
        point.GameEventMinute = gameMinute;
        point.MemberId = MemberId;

        // Period is written only when there is more than one period value; otherwise a new point
        // keeps its default and an edited point keeps its stored period.
        if (PeriodValues.Count > 1)
        {
            point.Period = period;
        }

        // save the data
        if (_existingPointId != null)
        {
            // Updates are awaited, while adds run synchronously.
            await _officialsService.UpdatePointAsync(point);
        }
        else
        {
            _officialsService.AddPoint(point);
        }

        // fire the overall officials points change event
        PointsChanged?.Invoke(this, new EventArgs());
        
        // go to the list
        await NavigationService.PopAsync(true);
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

    private List<string> GetTimes()
    {
        // Range(0, max + 1) covers 0 to max inclusive: a maximum of 80 gives 81 entries, "0 min"
        // to "80 min".
        return Enumerable.Range(0, (int) _maxGameMinuteTime + 1).Select(x => $"{x} min").ToList();
    }   

    /// <summary>
    /// Runs once from either constructor, and relies on Fixture, _fixtureId, _teamId, _side and
    /// _maxGameMinuteTime being set already.
    /// </summary>
    private void Init(int gameMinute, string scoreType, string? playerSelection, int period, string? positionSelection,int? gameEventId)
    {
        StaticGameEvent? gameEvent;
        if (gameEventId != null)
        {
            // Existing points look up their event by id; new points look it up by sport and score
            // type name.
            gameEvent = _unitOfWork.OfficialsStore.GetGameEvent((int) gameEventId);
        }
        else
        {
            gameEvent = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, scoreType);
        }
        List<string> pointTypes = _officialsService.GetPointTypes(Fixture.Sport);
        if (Fixture.IsNetball())
        {
            ShowPositionPicker = true;
            // Superleague and AustralianNetball9 score from A1 and A2; every other template uses
            // GS and GA.
            switch (Fixture.ScoringTemplateType())
            {
                case ScoringTemplateType.Superleague:
                case ScoringTemplateType.AustralianNetball9: Positions.Add("A1"); Positions.Add("A2"); break;
                case ScoringTemplateType.NewZealandNetball7:
                case ScoringTemplateType.NewZealandNetball9:
                default:
                    Positions.Add("GS"); Positions.Add("GA"); break;
            }
            Players = new List<string>();
            ShowPlayerPicker = false;
        }
        else
        {
            Players = _officialsService.GetPlayersOrPositionsListForScoring(_fixtureId, _teamId, _side);
           
            // "N/A" is put first, so every team sheet entry moves one index down and index 0 means
            // no particular player.
            Players.Insert(0, "N/A");
           
            // move the cards to the top of the list
            pointTypes.FindAndMoveElement("Blue", 0);
            pointTypes.FindAndMoveElement("Yellow", 1);
            pointTypes.FindAndMoveElement("Red", 2);

            // Scoring types follow the three cards, in fixed slots 3 to 7.
            pointTypes.FindAndMoveElement("Penalty Try", 3);
            pointTypes.FindAndMoveElement("Drop Goal", 4);
            pointTypes.FindAndMoveElement("Try", 5);
            pointTypes.FindAndMoveElement("Conversion", 6);
            pointTypes.FindAndMoveElement("Penalty", 7);
        }
        PointTypes = pointTypes;
        Times = GetTimes();

        // Both commands are made here, after the lists they read are in place.
        SaveCommand = new AsyncRelayCommand(async () => { await Save(); });
        DeleteCommand = new RelayCommand(Delete);

        // sync
        if (Times.IndexOf($"{gameMinute} min") > -1)
        {
            // When no entry matches, the index keeps its default of 0, so the first item stays
            // selected rather than none.
            SelectedTimeIndex = Times.IndexOf($"{gameMinute} min");
        }

        // A null game event yields no match, because no entry equals a null name, and the first
        // point type stays selected.
        if (PointTypes.FindIndex(x => x.Equals(gameEvent?.Name, StringComparison.OrdinalIgnoreCase)) > -1)
        {
            SelectedPointIndex = PointTypes.FindIndex(x => x.Equals(gameEvent.Name, StringComparison.OrdinalIgnoreCase));
        }

        // For a new point this compares the position argument with the player list, since that is
        // what the second constructor passes.
        if (Players.IndexOf(playerSelection) > -1)
        {
            SelectedPlayerIndex = Players.IndexOf(playerSelection);
        }

        if (Positions.IndexOf(positionSelection) > -1)
        {
            SelectedPositionIndex = Positions.IndexOf(positionSelection);
        }
        // Periods are matched on their Period value rather than their place in the list.
        if (PeriodValues.FindIndex(x => x.Period == period) > -1)
        {
            SelectedPeriodIndex = PeriodValues.FindIndex(x => x.Period == period);
        }
    }

    #endregion
}
