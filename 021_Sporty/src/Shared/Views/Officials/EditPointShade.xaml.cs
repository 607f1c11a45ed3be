/*
 * Provides an overlay view for adding or editing one scoring or card event of a fixture. Setting
 * NewPoint runs SetupNewPoint, and setting EditPointId runs SetupEditPoint. Both fill the fixture
 * state and call Setup, which builds the picker lists, picks the selected indexes and builds the
 * minute list. SaveCommand checks the selections, resolves the game event and team sheet member,
 * writes a Point, adds or updates it, runs PointUpdatedCommand and hides the view. Hiding clears
 * NewPoint and EditPointId, so the next assignment counts as a change and runs setup again.
 */
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Acr.UserDialogs;
using CommunityToolkit.Mvvm.Input;
using DevExpress.Data.Extensions;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using CommonServiceLocator;
using FontAwesome;
using Sporty.Api.Officials.Enums;
using Sporty.Application.Services.Tormetro;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;

namespace Sporty.Shared.Views.Officials;

public partial class EditPointShade  {
    /// <summary>
    /// Like the other plain properties here, the setter returns early on an equal value, so no
    /// change notification is raised. SetupNewPoint sets this false and SetupEditPoint sets it
    /// true.
    /// </summary>
    public bool CanDelete {
        get => field;
        set {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    }
    
    public bool HasPeriod {
        get => field;
        set {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    }

    public bool ShowPositionPicker {
        get => field;
        set {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    }
    
    /// <summary>
    /// Starts true; Setup turns it off for netball fixtures, where a position is picked instead of
    /// a player.
    /// </summary>
    public bool ShowPlayerPicker {
        get => field;
        set {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    } = true;

    /// <summary>
    /// Index into Players. For non-netball fixtures index 0 is the "N/A" entry that Setup inserts,
    /// and it is also the fallback when a stored player is not in the list.
    /// </summary>
    public int SelectedPlayerIndex {
        get => field;
        set {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    }

    public int SelectedPositionIndex {
        get => field;
        set {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Can be null when no entry in Times has the wanted minute. SaveCommand accepts that only when
    /// the time picker is hidden, and then records minute 0.
    /// </summary>
    public PeriodTimeValue SelectedTime {
        get => field;
        set {
            if (Equals(field, value)) return;
            field = value;
            OnPropertyChanged();
        }
    }
    
    /// <summary>
    /// Index into PeriodValues. GetPeriodTimes reads PeriodValues[SelectedPeriodIndex], so it must
    /// be in range whenever Times is rebuilt.
    /// </summary>
    public int SelectedPeriodIndex {
        get => field;
        set {
            if (field == value) return;
            
            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Rebuilds the minute list for the new period and keeps the same minute if the new list has
    /// it. For example, 35 stays selected when the new list contains 35; otherwise the first entry
    /// is selected, or null if the list is empty.
    /// </summary>
    private void OnSelectedPeriodIndexChanged(object? sender, EventArgs e) {
        Times = GetPeriodTimes();
        SelectedTime = Times.FirstOrDefault(x => x.Minute == SelectedTime?.Minute);

        if (SelectedTime == null) {
            SelectedTime = Times.FirstOrDefault();
        }
    }

    /// <summary>
    /// ShowTimePicker is derived from this list, so its change is raised as well.
    /// </summary>
    public List<PeriodTimeValue> Times {
        get => field;
        set {
            if (Equals(field, value)) return;

            field = value;
            OnPropertyChanged(nameof(ShowTimePicker));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// False both for a null list (the lifted comparison gives false) and for an empty one.
    /// </summary>
    public bool ShowTimePicker => Times?.Count > 0;
    
    public string Title {
        get => field;
        set {
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    }

    public string ConfirmBtnText {
        get => field;
        set {
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    } = "Submit";

    public List<string> PointTypes {
        get => field;
        set {
            if (Equals(field, value)) return;

            field = value;
            OnPropertyChanged();
        }
    }

    public List<string> Players {
        get => field;
        set {
            if (Equals(field, value)) return;

            field = value;
            OnPropertyChanged();
        }
    }
    /// <summary>
    /// Starts empty and is only filled for netball. For other sports GetSelectedPosition then
    /// returns "" and Setup does not push an index into the position picker.
    /// </summary>
    public List<string> Positions {
        get => field;
        set {
            if (Equals(field, value)) return;

            field = value;
            OnPropertyChanged();
        }
    } = [];

    /// <summary>
    /// PointTitle, PeriodTitle and PeriodValues are all computed from the fixture, so their changes
    /// are raised here too.
    /// </summary>
    public Fixture Fixture {
        get => field;
        set {
            if (Equals(field, value)) return;
            field = value;
            OnPropertyChanged(nameof(PointTitle));
            OnPropertyChanged(nameof(PeriodTitle));
            OnPropertyChanged(nameof(PeriodValues));
            OnPropertyChanged();
        }
    }
    
    public bool IsBusy {
        get => field;
        set {
            if (field == value) return;
            field = value;
            OnPropertyChanged();
        }
    }

    private readonly IUnitOfWork _unitOfWork;
    private readonly OfficialsService _officialsService;
    private readonly IDialogService _dialogService;
    private readonly ITormetroSanctionReasonService? _tormetroSanctionReasonService;

    /// <summary>
    /// The view starts hidden until IsShown is set. Services come from the service locator, so the
    /// locator must be configured before this view is constructed.
    /// </summary>
    public EditPointShade() {
        InitializeComponent();
        IsVisible = false;
        _dialogService = ServiceLocator.Current.GetInstance<IDialogService>();
        _unitOfWork = ServiceLocator.Current.GetInstance<IUnitOfWork>();
        _officialsService = ServiceLocator.Current.GetInstance<OfficialsService>();
        _tormetroSanctionReasonService = ServiceLocator.Current.GetInstance<ITormetroSanctionReasonService>();
    }

    /// <summary>
    /// Also decides whether GetDiciplinaryEventOccurance returns a value and, through
    /// ShowSanctionSelection, whether the reason picker shows.
    /// </summary>
    public bool CanApplySanctionsForFixture {
        get => field;
        set {
            if (field == value) return;
            field = value;
            OnPropertyChanged(nameof(ShowSanctionSelection));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// True only when sanctions apply to the fixture and at least one reason is loaded; a null list
    /// counts as none.
    /// </summary>
    public bool ShowSanctionSelection {
        get {
            if (CanApplySanctionsForFixture) {
                return SanctionReasons?.Any() ?? false;
            }

            return false;
        }
    }
    
    public List<string> SanctionReasons {
        get => field;
        set {
            if(Equals(field, value)) return;
            field = value;
            OnPropertyChanged(nameof(ShowSanctionSelection));
            OnPropertyChanged();
        }
    } = [];
    
    public string? SelectedSanctionReason {
        get => field;
        set {
            if (string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    }
    
    public string Comment {
        get => field;
        set {
            if(string.Equals(field, value, StringComparison.Ordinal)) return;
            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Copied from NewPoint or the stored point during setup. Setup and SaveCommand use them for
    /// player lookups and saving. _maxGameMinuteTime is the last minute of the generated minute
    /// list.
    /// </summary>
    private int _fixtureId;
    private int _teamId;
    private int _maxGameMinuteTime;
    private TeamSide _side;
    private int _selectedPointIndex;

    /// <summary>
    /// On a change, looks up the game event named at the new index for the fixture's sport and
    /// reloads the sanction reasons for that event, keeping the currently selected reason. Fixture
    /// must already be set, because its Sport is read.
    /// </summary>
    public int SelectedPointIndex {
        get => _selectedPointIndex;
        set {
            if (_selectedPointIndex != value) {
                _selectedPointIndex = value;
                OnPropertyChanged(nameof(SelectedPointIndex));
                
                if (PointTypes != null && PointTypes.Count > _selectedPointIndex) {
                    var pointSelection = PointTypes[_selectedPointIndex];
                    var pointType = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, pointSelection);
                    if (pointType != null) {
                        LoadSanctionReasons(SelectedSanctionReason, pointType.EventId);
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Replaces the reason list with the reasons for the given event type, then restores the given
    /// reason. On failure a toast shows the message, and the earlier list and selection stay as
    /// they were.
    /// </summary>
    private void LoadSanctionReasons(string? reason, int gameEventTypeId) {
        try {
            SanctionReasons = _tormetroSanctionReasonService.GetTormetroSanctionReasons(gameEventTypeId);
            SelectedSanctionReason = reason;
            OnPropertyChanged(nameof(LoadSanctionReasons));
        }
        catch (Exception ex) {
            _dialogService.Toast("Failed to load sanction reasons: " + ex.Message, true);    
        }
    }

    /// <summary>
    /// Fixture must be assigned before HasPeriod, the side lookup and Setup, because all of them
    /// read it. The reason list is loaded for event type 0 with an empty reason, and then the
    /// selection is cleared to null.
    /// </summary>
    private void SetupNewPoint() {
        LoadSanctionReasons(string.Empty, 0);
        
        Title = $"Add ";
        CanDelete = false;
        Fixture = this._unitOfWork.FixtureStore.GetFixture(NewPoint.FixtureId);
        HasPeriod = Fixture.HasPeriod;
        CanApplySanctionsForFixture = _tormetroSanctionReasonService.CanApplySanctionsForFixture(NewPoint.FixtureId);
        SelectedSanctionReason = null;
        Comment = null;
        
        _fixtureId = NewPoint.FixtureId;
        _teamId = NewPoint.TeamId;
        // The current minute is both the list's upper bound and the preselected minute. For
        // example, CurrentMinute 23 gives 24 entries (0 to 23) with 23 selected.
        _maxGameMinuteTime = NewPoint.CurrentMinute;
        _side = Fixture.GetSideForTeamId(_teamId);
        
        // An empty player selection is not in Players, so the player index falls back to 0.
        Setup(_maxGameMinuteTime,  NewPoint.ScoreType, "", NewPoint.CurrentPeriod, null, null);    
    }
    
    /// <summary>
    /// The default style is read from the application's resources when this static field is
    /// initialised, so the "BtnPrimary" key must already exist then.
    /// </summary>
    public static BindableProperty SaveBtnStyleProperty = BindableProperty.Create(nameof(SaveBtnStyle), typeof(Style), typeof(EditPointShade), Microsoft.Maui.Controls.Application.Current.Resources["BtnPrimary"]);
    
    public Style SaveBtnStyle {
        get => (Style)GetValue(SaveBtnStyleProperty);
        set {
            if (Equals(SaveBtnStyle, value)) return;
            SetValue(SaveBtnStyleProperty, value);
            OnPropertyChanged();
        }
    }
    
    /// <summary>
    /// Same as SaveBtnStyleProperty but reads the "BtnDanger" resource.
    /// </summary>
    public static BindableProperty DeleteBtnStyleProperty = BindableProperty.Create(nameof(DeleteBtnStyle), typeof(Style), typeof(EditPointShade), Microsoft.Maui.Controls.Application.Current.Resources["BtnDanger"]);

    public Style DeleteBtnStyle {
        get => (Style)GetValue(DeleteBtnStyleProperty);
        set {
            if (Equals(DeleteBtnStyle, value)) return;
            SetValue(DeleteBtnStyleProperty, value);
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Does nothing while no id is set. Clearing EditPointId to null never reaches here, because
    /// the property callback only calls it for non-null values.
    /// </summary>
    private void SetupEditPoint() {
        if (!EditPointId.HasValue) return;
        
        Title = $"Edit";
        CanDelete = true;
        
        var point = this._unitOfWork.OfficialsStore.GetPoint(EditPointId.Value);
        LoadSanctionReasons(point.TormetroDisciplinaryReason, point.EventId);
        
        CanApplySanctionsForFixture = _tormetroSanctionReasonService.CanApplySanctionsForFixture(point.FixtureId);
        Fixture = _unitOfWork.FixtureStore.GetFixture(point.FixtureId);
        HasPeriod = Fixture.HasPeriod;
        Comment = point.TormetroDisciplinaryComments;
        SelectedSanctionReason = point.TormetroDisciplinaryReason;

        _fixtureId = point.FixtureId;
        _teamId = point.TeamId;
        _side = _officialsService.GetFixture(_fixtureId).GetSideForTeamId(_teamId);
        // The minute range covers at least the stored minute. With no period settings, minute 30
        // gives max(80, 30) = 80. With a game length of 60 and minute 72, the line below gives 72,
        // so the list runs 0 to 72.
        _maxGameMinuteTime = Math.Max(80,  point.GameEventMinute);

        if (Fixture.GamePeriodSettings != null) {
            _maxGameMinuteTime = Math.Max(Fixture.GamePeriodSettings.GameLengthInMinutes,  point.GameEventMinute);
        }
        
        var player = point.PlayerNumberName;
        var position = point.PlayerPosition;

        // Netball stores the player under PlayerName rather than PlayerNumberName.
        if (Fixture.IsNetball()) {
            player = point.PlayerName;
        }

        // Passing the stored EventId makes Setup resolve the event by id rather than by sport and
        // score type name.
        Setup(point.GameEventMinute, point.ScoreType, player?.Trim(), point.Period, position?.Trim(), point.EventId);
    }
    
    /// <summary>
    /// Uses the selected period's own minute list only when it has one and sanctions apply to the
    /// fixture. Otherwise it generates 0 to _maxGameMinuteTime inclusive, e.g. max 3 gives "0 min",
    /// "1 min", "2 min", "3 min".
    /// </summary>
    private List<PeriodTimeValue> GetPeriodTimes() {
        var selectedPeriod = PeriodValues[SelectedPeriodIndex];

        if (selectedPeriod?.Times != null && _tormetroSanctionReasonService.CanApplySanctionsForFixture(Fixture.Id)) {
            return selectedPeriod.Times;
        }
            
        return Enumerable.Range(0, _maxGameMinuteTime + 1)
            .Select(x => new PeriodTimeValue {Minute = x, Name = $"{x} min"}).ToList();
    }
    
    /// <summary>
    /// Resolves the game event, fills the point types and the player or position lists, turns each
    /// stored selection into an index, pushes the indexes into the pickers, and finally builds the
    /// minute list and preselects gameMinute, which is null if that minute is not in the list.
    /// </summary>
    private void Setup(int gameMinute, string? scoreType, string? playerSelection, int period, string? positionSelection, int? gameEventId) {
        StaticGameEvent? gameEvent;
        
        if (gameEventId.HasValue) {
            gameEvent = _unitOfWork.OfficialsStore.GetGameEvent(gameEventId.Value);
        }
        else {
            // Used on the new-point path, where scoreType comes from NewPoint.ScoreType.
            gameEvent = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, scoreType!);
        }
        
        

        PointTypes = _officialsService.GetPointTypes(Fixture.Sport);

        // Netball uses the fixed two-entry position list with an empty player list and hides the
        // player picker.
        if (Fixture.IsNetball()) {
            ShowPositionPicker = true;

            Positions = ["GS", "GA"];
            
            Players = [];
            ShowPlayerPicker = false;
        }
        else {
            var playerList = _officialsService.GetPlayersOrPositionsListForScoring(_fixtureId, _teamId, _side);
            // Inserting "N/A" at the front makes index 0 mean no specific player; the list
            // returned by the service is changed in place.
            playerList.Insert(0,"N/A");
            Players = playerList;
        }

        // The point index is set only when the event name matches one of the sport's point types,
        // compared case-insensitively. Otherwise no point is selected, and a player, position or
        // period that is not in its list falls back to the first entry ("N/A" for players).
        if (PointTypes.FindIndex(x => x.Equals(gameEvent?.Name, StringComparison.OrdinalIgnoreCase)) > -1) {
            SelectedPointIndex = PointTypes.FindIndex(x => x.Equals(gameEvent.Name, StringComparison.OrdinalIgnoreCase));
        }
        else {
            SelectedPointIndex = -1;
        }

        if (Players.IndexOf(playerSelection) > -1) {
            SelectedPlayerIndex = Players.IndexOf(playerSelection);
        }
        else {
            SelectedPlayerIndex = 0;
        }

        if (Positions.IndexOf(positionSelection) > -1) {
            SelectedPositionIndex = Positions.IndexOf(positionSelection);
        }
        else {
            SelectedPositionIndex = 0;
        }

        if (PeriodValues.FindIndex(x => x.Period == period) > -1) {
            SelectedPeriodIndex = PeriodValues.FindIndex(x => x.Period == period);
        }
        else {
            SelectedPeriodIndex = 0;
        }

        // The indexes are also written straight into the pickers, alongside the bound properties.
        PointPicker.SelectedIndex = SelectedPointIndex;
        PlayerPicker.SelectedIndex = SelectedPlayerIndex;
        PeriodPicker.SelectedIndex = SelectedPeriodIndex;
        
        // The position picker only gets an index when there are positions, i.e. for netball.
        if (Positions.Any()) {
            PositionPicker.SelectedIndex = SelectedPositionIndex;
        }
        
        // Built after SelectedPeriodIndex is set, because GetPeriodTimes reads the selected
        // period.
        Times = GetPeriodTimes();
        SelectedTime = Times.FirstOrDefault(x => x.Minute == gameMinute);
    }

    /// <summary>
    /// Empty until a fixture is set; Softball gets its own label and every other sport shares one.
    /// </summary>
    public string PointTitle {
        get {
            if (Fixture == null) {
                return "";
            }

            if (Fixture.Sport.Equals("Softball", StringComparison.InvariantCultureIgnoreCase)) {
                return "POINTS";
            }

            return "POINTS OR CARD";
        }
    }
    
    /// <summary>
    /// Non-Softball labels follow the number of periods: 1 gives ROUND, 2 HALF, 4 QUARTER, and any
    /// other count such as 3 gives PERIOD.
    /// </summary>
    public string PeriodTitle {
        get {
            if (Fixture == null) {
                return "";
            }
            
            if (Fixture.Sport.Equals("Softball", StringComparison.InvariantCultureIgnoreCase)) {
                return "INNINGS";
            }

            return PeriodValues.Count switch {
                1 => "ROUND",
                2 => "HALF",
                4 => "QUARTER",
                _ => "PERIOD"
            };
        }
    }
    
    /// <summary>
    /// Recomputed from the fixture on every read; nothing is cached in this class.
    /// </summary>
    public IList<PeriodValue> PeriodValues => OfficialsGameValues.PeriodValues(Fixture);


    /// <summary>
    /// Mirrors IsShown onto IsVisible. After showing, the grid is re-measured 250 ms later. After
    /// hiding, NewPoint and EditPointId are cleared so that assigning the same value again later
    /// still counts as a change and runs setup.
    /// </summary>
    private static void IsShownPropertyChanged(BindableObject bindable, object oldvalue, object newvalue) {
        var self = (EditPointShade)bindable;
        self.IsVisible = self.IsShown;

        if (self.IsVisible) {
            self.Dispatcher.DispatchDelayed(TimeSpan.FromMilliseconds(250),
                () => self.Grid.InvalidateMeasure());
        }

        if (!self.IsShown) {
            self.NewPoint = null;
            self.EditPointId = null;
        }
    }

    /// <summary>
    /// Setup runs only for a non-null value, so clearing the property on hide does not run it.
    /// </summary>
    public static BindableProperty NewPointProperty = BindableProperty.Create(
        nameof(NewPoint), typeof(NewPointData), typeof(EditPointShade), null, BindingMode.TwoWay, propertyChanged:(bindable, value, newValue) => {
            var view = (EditPointShade)bindable;
            if (newValue != null) {
                view.SetupNewPoint();
            }
        });

    public static BindableProperty PointUpdatedCommandProperty = BindableProperty.Create(
        nameof(PointUpdatedCommand), typeof(ICommand), typeof(EditPointShade));

    /// <summary>
    /// As with NewPointProperty, only a non-null id runs SetupEditPoint.
    /// </summary>
    public static readonly BindableProperty EditPointIdProperty = BindableProperty.Create(
        nameof(EditPointId), typeof(int?), typeof(EditPointShade), null, BindingMode.TwoWay, propertyChanged: (bindable, value, newValue) => {
            var view = (EditPointShade)bindable;
            if (newValue != null) {
                view.SetupEditPoint();
            }
        });

    /// <summary>
    /// DeleteCommand depends on this id, so its change is raised too.
    /// </summary>
    public int? EditPointId {
        get => ((int?)GetValue(EditPointIdProperty));
        set {
            if (Nullable.Equals(EditPointId, value)) return;
            SetValue(EditPointIdProperty, value);
            OnPropertyChanged(nameof(DeleteCommand));
            OnPropertyChanged();
        }
    }

    public static readonly BindableProperty IsShownProperty = BindableProperty.Create(
        nameof(IsShown), typeof(bool), typeof(EditPointShade), null, BindingMode.TwoWay, propertyChanged:
        IsShownPropertyChanged);

    public bool IsShown {
        get => (bool)GetValue(IsShownProperty);
        set {
            if (IsShown == value) return;
            SetValue(IsShownProperty, value);
            OnPropertyChanged();
        }
    }

    public ICommand PointUpdatedCommand {
        get => (ICommand)GetValue(PointUpdatedCommandProperty);
        set {
            if (Equals(PointUpdatedCommand, value)) return;
            SetValue(PointUpdatedCommandProperty, value);
            OnPropertyChanged(nameof(DeleteCommand));
            OnPropertyChanged();
        }
    }

    public NewPointData NewPoint {
        get => (NewPointData)GetValue(NewPointProperty);
        set {
            if (Equals(NewPoint, value)) return;
            SetValue(NewPointProperty, value);
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// A new command is created on each read. Hiding here also clears NewPoint and EditPointId
    /// through IsShownPropertyChanged.
    /// </summary>
    public ICommand CancelCommand =>
        new RelayCommand(() => {
            this.IsShown = false;
        });

    /// <summary>
    /// Returns "" when there are no positions; otherwise SelectedPositionIndex must be within
    /// Positions.
    /// </summary>
    public string GetSelectedPosition() {
        return Positions.Any() ? Positions[SelectedPositionIndex] : "";
    }
    
    /// <summary>
    /// Checks player, then time, then point, stopping at the first missing one without changing
    /// IsBusy or hiding. A time is required only while the time picker is shown. Once past the
    /// checks, the finally block always clears IsBusy and hides the view, even after an error or
    /// when the event lookup fails.
    /// </summary>
    public ICommand SaveCommand => new AsyncRelayCommand(async () => {
        if (SelectedPlayerIndex < 0) {
            await _dialogService.AlertAsync("Missing data", "Please select a player.", "OK");
            return;
        }

        if (SelectedTime == null && ShowTimePicker) {
            await _dialogService.AlertAsync("Missing data", "Please select a time.", "OK");
            return;
        }
        
        if (SelectedPointIndex < 0) {
            await _dialogService.AlertAsync("Missing data", "Please select a point.", "OK");
            return;
        }
        
        IsBusy = true;

        try {
            var pointSelection = PointTypes[SelectedPointIndex];
            var pointType = this._unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, pointSelection);

            if (pointType == null) {
                await _dialogService.AlertAsync("Error", "Unable to locate event for " + pointSelection, "OK");
                return;
            }
            
            // Period 0 is used when there are no period values or no period is selected.
            var period = SelectedPeriodIndex > -1 && PeriodValues.Any() ? PeriodValues[SelectedPeriodIndex].Period : 0;
            var position = "";
            var positionName = "";
            int? memberId;
            string playerName;

            // Netball looks up the member by position with an empty name. The saved name is the
            // position plus the member's name, trimmed, so it is just "GS" when no member is
            // found.
            if (Fixture.IsNetball()) {
                position = GetSelectedPosition();
                var netballMember = this._unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(_fixtureId, _teamId, position, "");
                memberId = netballMember?.MemberId;
                positionName = netballMember?.Name;
                playerName = $"{GetSelectedPosition()} {positionName}".Trim();
            }
            else {
                playerName = Players[SelectedPlayerIndex];
                // The service splits the picker text into position and name parts for the member
                // lookup. When no member matches, such as for "N/A", position, name and member id
                // are saved as null.
                var playerNameParts = _officialsService.SplitIntoPlayerPositionParts(Fixture.Id, playerName);
                var member = this._unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(_fixtureId, _teamId, playerNameParts.position, playerNameParts.name);
                
                position = member?.Position;
                positionName = member?.Name;
                memberId = member != null ? member.MemberId : null;
            }
            
            // Editing reloads the stored point and overwrites its fields; otherwise a new point is
            // created.
            var point = EditPointId == null
                ? new Point()
                : this._unitOfWork.OfficialsStore.GetPoint(EditPointId.Value);
            
            point.FixtureId = _fixtureId;
            point.Period = period;
            point.TeamId = _teamId;
            point.ScoreType = pointSelection;
            point.EventId = pointType.EventId;
            point.PointValue = pointType.Points;
            point.SystemTime = DateTime.UtcNow;
            point.PlayerNumberName = playerName;
            point.PlayerPosition = position;
            point.PlayerName = positionName;
            point.GameEventMinute = this.SelectedTime?.Minute ?? 0;
            point.MemberId = memberId;
            point.TormetroDisciplinaryComments = Comment;
            point.TormetroDisciplinaryReason = SelectedSanctionReason;
            // Throws for a period outside 1 to 8 when sanctions apply. The catch below turns that
            // into a toast, and nothing is saved.
            point.TormetroDisciplinaryEventOccurrence = GetDiciplinaryEventOccurance(period);
            
            if (PeriodValues.Count > 1) {
                point.Period = period;
            }
            
            // The update is awaited, while the add is a synchronous call.
            if (EditPointId != null) {
                await _officialsService.UpdatePointAsync(point);
            }
            else {
                this._officialsService.AddPoint(point);
            }

            // Runs only after a successful add or update, so listeners can refresh.
            PointUpdatedCommand?.Execute(null);
        }
        catch (Exception exception) {
            this._dialogService.Toast(exception.Message, true);
        }
        finally {
            IsBusy = false;
            IsShown = false;
        }
    });

    /// <summary>
    /// Returns null when sanctions do not apply to the fixture. Periods 1 to 5 map to DuringMatch, 6 to
    /// BeforeMatch, 7 to AfterMatch and 8 to DuringBreak (the enum's values in order). Any other period throws.
    /// </summary>
    private TormetroDisciplinaryEventOccurrence? GetDiciplinaryEventOccurance(int period) {
        if (!CanApplySanctionsForFixture) return null;
        
        // The exception thrown here is caught in SaveCommand and shown as a toast.
        return period switch {
            1 or 2 or 3 or 4 or 5 => TormetroDisciplinaryEventOccurrence.DuringMatch,
            6 => TormetroDisciplinaryEventOccurrence.BeforeMatch,
            7 => TormetroDisciplinaryEventOccurrence.AfterMatch,
            8 => TormetroDisciplinaryEventOccurrence.DuringBreak,
            _ => throw new Exception("Period not found"),
        };    
    }

    /// <summary>
    /// Does nothing when no id is set, i.e. when adding a new point. Cancelling the confirmation
    /// leaves the view open.
    /// </summary>
    public ICommand DeleteCommand => new RelayCommand(() => {
        if (EditPointId == null) return;

        UserDialogs.Instance.Confirm(new ConfirmConfig() {
            CancelText = "Cancel",
            Title = "Delete Event",
            Message = "Are you sure?",
            OkText = "Delete",
            OnAction = (b) => {
                if (!b) return;
                
                // EditPointId is read when the confirmation returns, which is before IsShown is
                // cleared on the next lines.
                this._officialsService.DeletePoint(EditPointId!.Value);
                this.PointUpdatedCommand?.Execute(null);
                this.IsShown = false;
            }
        });
    });
}
