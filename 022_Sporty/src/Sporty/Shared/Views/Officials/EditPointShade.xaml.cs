/*
 * Shows a hidden shade for adding or editing one scored event (a point or card) for one team in a
 * fixture. Assigning a non-null NewPoint runs SetupNewPoint, and assigning a non-null EditPointId
 * runs SetupEditPoint. Both load the fixture, store the fixture, team, side and time limit in
 * fields, and then call Setup. Setup fills the picker lists and turns stored values into selected
 * indexes. SaveCommand and DeleteCommand read those indexes back, write through OfficialsService,
 * run PointUpdatedCommand and set IsShown to false. Setting IsShown to false clears both inputs,
 * so the next assignment counts as a change again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Acr.UserDialogs;
using FontAwesome;
using GardaRia.Controls;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.Repository;
using Sporty.Shared.Dto;
using Sporty.Shared.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Services;
using Color = System.Drawing.Color;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;

namespace Sporty.Shared.Views.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditPointShade
    {
        private readonly IUnitOfWork _unitOfWork;
        private readonly OfficialsService _officialsService;
        private int _fixtureId;
        private int _teamId;
        /// <summary>
        /// Upper bound, in minutes, of the time picker list built by GetTimes. It must be set
        /// before Setup runs.
        /// </summary>
        private int _maxGameMinuteTime;
        /// <summary>
        /// Side of the fixture that _teamId plays on. It is passed on when the player list is
        /// built.
        /// </summary>
        private TeamSide _side;
        private readonly IDialogService _dialogService;
        private bool _canDelete;
        private bool _hasPeriod;
        private bool _showPositionPicker;
        /// <summary>
        /// Starts true because only netball fixtures switch the player picker off, in favour of the
        /// position picker.
        /// </summary>
        private bool _showPlayerPicker = true;
        private int _selectedPlayerIndex;
        private int _selectedPositionIndex;
        private int _selectedPointIndex;
        private int _selectedTimeIndex;
        private int _selectedPeriodIndex;
        private List<string> _times;
        private List<string> _pointTypes;
        private List<string> _players = new List<string>();
        private List<string> _positions = new List<string>();
        private Fixture _fixture;
        private string _title;
        private string _confirmBtnText = "Submit";
        private bool _isBusy;

        /// <summary>
        /// The default style is read from Application.Current.Resources when the type is first
        /// used. The application and its "BtnPrimary" resource must already exist at that point,
        /// and the same applies to "BtnDanger" below.
        /// </summary>
        public static BindableProperty SaveBtnStyleProperty = BindableProperty.Create(
            propertyName: "SaveBtnStyle",
            returnType: typeof(Style),
            declaringType: typeof(EditPointShade),
            defaultValue: Application.Current.Resources["BtnPrimary"],
            defaultBindingMode: BindingMode.OneWay);

        public static BindableProperty DeleteBtnStyleProperty = BindableProperty.Create(
            propertyName: "DeleteBtnStyle",
            returnType: typeof(Style),
            declaringType: typeof(EditPointShade),
            defaultValue: Application.Current.Resources["BtnDanger"],
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Two-way binding, so the host sees the shade close itself after save, cancel or delete.
        /// The changed callback keeps IsVisible in step and resets the inputs on hide.
        /// </summary>
        public static BindableProperty IsShownProperty = BindableProperty.Create(
            propertyName: "IsShown",
            returnType: typeof(bool),
            declaringType: typeof(EditPointShade),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: IsShownPropertyChanged);

        /// <summary>
        /// Only a non-null value starts setup, so the null written on hide does nothing more.
        /// Because of that reset, passing the same NewPointData object again after a close still
        /// counts as a change and sets the shade up again.
        /// </summary>
        public static BindableProperty NewPointProperty = BindableProperty.Create(
            propertyName: "NewPoint",
            returnType: typeof(NewPointData),
            declaringType: typeof(EditPointShade),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (bindable, value, newValue) =>
            {
                var view = (EditPointShade)bindable;
                if (newValue != null)
                    view.SetupNewPoint();
            });

        public static BindableProperty PointUpdatedCommandProperty = BindableProperty.Create(
            propertyName: "PointUpdatedCommand",
            returnType: typeof(ICommand),
            declaringType: typeof(EditPointShade),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Same pattern as NewPoint: a non-null id loads that point for editing, and the null
        /// written on hide is ignored.
        /// </summary>
        public static BindableProperty EditPointIdProperty = BindableProperty.Create(
            propertyName: "EditPointId",
            returnType: typeof(int?),
            declaringType: typeof(EditPointShade),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (bindable, value, newValue) =>
            {
                var view = (EditPointShade)bindable;
                if (newValue != null)
                    view.SetupEditPoint();
            });

        /// <summary>
        /// The shade starts hidden until IsShown becomes true. Its services come from the service
        /// locator, so they must be registered before any instance is created.
        /// </summary>
        public EditPointShade()
        {
            InitializeComponent();

            IsVisible = false;

            _dialogService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IDialogService>();
            _unitOfWork = CommonServiceLocator.ServiceLocator.Current.GetInstance<IUnitOfWork>();
            _officialsService = CommonServiceLocator.ServiceLocator.Current.GetInstance<OfficialsService>();
        }

        /// <summary>
        /// Bindings write straight through SetValue and skip this setter, which is why the setup
        /// work lives in the property's changed callback. This setter also raises DeleteCommand
        /// because deletion depends on the id.
        /// </summary>
        public int? EditPointId
        {
            get { return (int?)GetValue(EditPointIdProperty); }
            set
            {
                if (int.Equals(EditPointId, value)) return;
                SetValue(EditPointIdProperty, value);
                OnPropertyChanged(nameof(DeleteCommand));
                OnPropertyChanged(nameof(EditPointId));
            }
        }

        /// <summary>
        /// Add mode. Fixture is assigned first because HasPeriod, _side and Setup all read it. The
        /// time list runs from 0 up to the current match minute, and that minute is preselected.
        /// The empty player text matches no entry, so the player index falls back to 0, which is
        /// "N/A" outside netball.
        /// </summary>
        private void SetupNewPoint()
        {
            Title = "Add ";
            CanDelete = false;
            Fixture = _unitOfWork.OfficialsStore.GetFixture(NewPoint.FixtureId);
            HasPeriod = Fixture.HasPeriod;
            _fixtureId = NewPoint.FixtureId;
            _teamId = NewPoint.TeamId;
            _maxGameMinuteTime = NewPoint.CurrentMinute;
            _side = Fixture.GetSideForTeamId(_teamId);
            Setup(_maxGameMinuteTime, NewPoint.ScoreType, "", NewPoint.CurrentPeriod, null, null);
        }

        public Style SaveBtnStyle
        {
            get { return (Style)GetValue(SaveBtnStyleProperty); }
            set
            {
                if (Equals(SaveBtnStyle, value)) return;
                SetValue(SaveBtnStyleProperty, value);
                OnPropertyChanged();
            }
        }

        public Style DeleteBtnStyle
        {
            get { return (Style)GetValue(DeleteBtnStyleProperty); }
            set
            {
                if (Equals(DeleteBtnStyle, value)) return;
                SetValue(DeleteBtnStyleProperty, value);
                OnPropertyChanged();
            }
        }

        public bool CanDelete
        {
            get => _canDelete;
            set
            {
                if (_canDelete == value)
                {
                    return;
                }

                _canDelete = value;
                OnPropertyChanged();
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
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Edit mode. It loads the stored point and its fixture, then passes the stored minute,
        /// score type, player, period, position and event id to Setup.
        /// </summary>
        private void SetupEditPoint()
        {
            if (!EditPointId.HasValue)
            {
                return;
            }

            Title = "Edit";
            CanDelete = true;

            var point = _unitOfWork.OfficialsStore.GetPoint(EditPointId.Value);
            Fixture = _unitOfWork.OfficialsStore.GetFixture(point.FixtureId);
            HasPeriod = Fixture.HasPeriod;
            _fixtureId = point.FixtureId;
            _teamId = point.TeamId;
            _side = _officialsService.GetFixture(_fixtureId).GetSideForTeamId(_teamId);
            // The time limit never falls below the stored minute, so that minute can always be
            // selected. For example, a point at minute 85 in a fixture with a 70-minute
            // GameLengthInMinutes gives a limit of 85 and 86 entries, "0 min" to "85 min".
            _maxGameMinuteTime = Math.Max(80, point.GameEventMinute);
            if (Fixture.GamePeriodSettings != null)
                _maxGameMinuteTime = Math.Max(Fixture.GamePeriodSettings.GameLengthInMinutes, point.GameEventMinute);

            var player = point.PlayerNumberName;
            var position = point.PlayerPosition;
            
            // Netball points are matched by the player's name instead of the number-and-name text.
            if (Fixture.IsNetball())
            {
                player = point.PlayerName;
            }

            // Values are trimmed because Setup matches them exactly with IndexOf, and surrounding
            // spaces would stop a match.
            Setup(point.GameEventMinute, point.ScoreType, player?.Trim(), point.Period, position?.Trim(), point.EventId);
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
                OnPropertyChanged();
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
                OnPropertyChanged();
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
                OnPropertyChanged();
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
                OnPropertyChanged();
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
                OnPropertyChanged();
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
                OnPropertyChanged();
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
                OnPropertyChanged();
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
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Builds _maxGameMinuteTime + 1 labels so that both 0 and the limit are included. A limit
        /// of 3 gives "0 min", "1 min", "2 min" and "3 min". Setup looks labels up in this exact
        /// format, and SaveCommand reads the minute back from it.
        /// </summary>
        private List<string> GetTimes()
        {
            return Enumerable.Range(0, _maxGameMinuteTime + 1).Select(x => $"{x} min").ToList();
        }

        /// <summary>
        /// Fills every picker list and picks the starting indexes. When editing it uses the stored
        /// event id; when adding it looks the event up by sport and score type.
        /// </summary>
        private void Setup(int gameMinute, string scoreType, string playerSelection, int period, string positionSelection, int? gameEventId)
        {
            StaticGameEvent gameEvent;
            if (gameEventId.HasValue)
                gameEvent = _unitOfWork.OfficialsStore.GetGameEvent(gameEventId.Value);
            else
                gameEvent = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, scoreType);

            PointTypes = _officialsService.GetPointTypes(Fixture.Sport);

            // Netball offers only the fixed GS/GA positions and hides the player picker. With
            // Players empty, the player index falls back to 0, which passes the save check because
            // the netball save path never reads Players.
            if (Fixture.IsNetball())
            {
                ShowPositionPicker = true;
                Positions = new List<string> { "GS", "GA" };
                Players = new List<string>();
                ShowPlayerPicker = false;
            }
            else
            {
                var list = _officialsService.GetPlayersOrPositionsListForScoring(_fixtureId, _teamId, _side);
                // "N/A" is placed at index 0 so that an event can be saved without naming a
                // player. An existing point with no player name is matched to no entry and falls
                // back to index 0.
                list.Insert(0,"N/A");
                Players = list;
            }

            Times = GetTimes();

            // The time index is set only when the minute label exists in the new list.
            if (Times.IndexOf($"{gameMinute} min") > -1)
            {
                SelectedTimeIndex = Times.IndexOf($"{gameMinute} min");
            }

            // Event names are compared case-insensitively. With no event, or no matching name, the
            // index is -1, which leaves the point picker empty so SaveCommand asks for a point.
            if (PointTypes.FindIndex(x => x.Equals(gameEvent?.Name, StringComparison.OrdinalIgnoreCase))> -1)
            {
                SelectedPointIndex = PointTypes.FindIndex(x => x.Equals(gameEvent.Name, StringComparison.OrdinalIgnoreCase));
            }
            else
            {
                SelectedPointIndex = -1;
            }

            if (Players.IndexOf(playerSelection) > -1)
            {
                SelectedPlayerIndex = Players.IndexOf(playerSelection);
            }
            else
            {
                SelectedPlayerIndex = 0;
            }

            if (Positions.IndexOf(positionSelection) > -1)
                SelectedPositionIndex = Positions.IndexOf(positionSelection);
            else
                SelectedPositionIndex = 0;

            // A period that is not among PeriodValues gives -1, and SaveCommand then treats the
            // period as 0.
            if (PeriodValues.IndexOf(period) > -1)
                SelectedPeriodIndex = PeriodValues.IndexOf(period);
            else
                SelectedPeriodIndex = -1;
            
            // Copies the computed indexes onto the pickers named in the XAML.
            PointPicker.SelectedIndex = SelectedPointIndex;
            TimePicker.SelectedIndex = SelectedTimeIndex;
            PlayerPicker.SelectedIndex = SelectedPlayerIndex;
            PeriodPicker.SelectedIndex = SelectedPeriodIndex;

            // The position picker is set only when there are positions, which in practice means
            // netball.
            if (Positions.Any())
                PositionPicker.SelectedIndex = SelectedPositionIndex;
        }

        /// <summary>
        /// Softball shows "POINTS" and every other sport shows "POINTS OR CARD". The text is empty
        /// until a fixture is loaded.
        /// </summary>
        public string PointTitle
        {
            get
            {
                if (Fixture == null)
                    return "";
                return Fixture.Sport.Equals("Softball", StringComparison.InvariantCultureIgnoreCase) ? "POINTS" : "POINTS OR CARD";
            }
        }

        /// <summary>
        /// Softball shows "INNINGS". Other sports take the label from the number of period values:
        /// for example 2 gives "HALF", 4 gives "QUARTER", and any count outside 1, 2 and 4 gives
        /// "PERIOD".
        /// </summary>
        public string PeriodTitle
        {
            get
            {
                if (Fixture == null)
                    return "";
                return Fixture.Sport.Equals("Softball", StringComparison.InvariantCultureIgnoreCase) ? "INNINGS" : PeriodValues.Count switch
                {
                    1 => "ROUND",
                    2 => "HALF",
                    4 => "QUARTER",
                    _ => "PERIOD"
                };
            }
        }

        /// <summary>
        /// Recomputed from Fixture on every read, so the Fixture setter raises its change
        /// notification.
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
                OnPropertyChanged();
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
                OnPropertyChanged();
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
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A new fixture changes both titles and the period values, so all three dependent
        /// properties are raised along with Fixture itself.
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
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Visibility follows IsShown. When the shade is hidden, both inputs are cleared so that a
        /// later assignment of the same value runs setup again.
        /// </summary>
        private static void IsShownPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            var editPoint = (EditPointShade)bindable;
            editPoint.IsVisible = editPoint.IsShown;

            if (!editPoint.IsShown)
            {
                editPoint.NewPoint = null;
                editPoint.EditPointId = null;
            }
        }

        public bool IsShown
        {
            get { return (bool)GetValue(IsShownProperty); }
            set
            {
                if (IsShown == value) return;
                SetValue(IsShownProperty, value);
                OnPropertyChanged();
            }
        }

        public string Title
        {
            get => _title;
            set
            {
                if (string.Equals(_title, value, StringComparison.Ordinal))
                {
                    return;
                }

                _title = value;
                OnPropertyChanged();
            }
        }

        public string ConfirmBtnText
        {
            get => _confirmBtnText;
            set
            {
                if (string.Equals(_confirmBtnText, value, StringComparison.Ordinal))
                {
                    return;
                }

                _confirmBtnText = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// Raising DeleteCommand here lets the XAML re-read the delete command once the host
        /// callback changes.
        /// </summary>
        public ICommand PointUpdatedCommand
        {
            get => (ICommand)GetValue(PointUpdatedCommandProperty);
            set
            {
                if (Equals(PointUpdatedCommand, value)) return;
                SetValue(PointUpdatedCommandProperty, value);
                OnPropertyChanged(nameof(DeleteCommand));
                OnPropertyChanged();
            }
        }

        public NewPointData NewPoint
        {
            get => (NewPointData)GetValue(NewPointProperty);
            set
            {
                if (Equals(NewPoint, value)) return;
                SetValue(NewPointProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Creates a new command on each read. Cancel only hides the shade, and the IsShown
        /// callback then clears its inputs.
        /// </summary>
        public ICommand CancelCommand => new Command(() =>
        {
            IsShown = false;
        });

        /// <summary>
        /// Returns an empty string when there are no positions. Otherwise SelectedPositionIndex
        /// must lie within Positions.
        /// </summary>
        public string GetSelectedPosition()
        {
            
            return Positions.Any() ? Positions[SelectedPositionIndex] : "";
        }

        /// <summary>
        /// Checks the player, time and point selections in that order. A failed check shows an
        /// alert and returns before the try block, so the shade stays open for correction.
        /// </summary>
        public ICommand SaveCommand => new AsyncCommand(async () =>
        {
            if (SelectedPlayerIndex < 0)
            {
                await _dialogService.AlertAsync("Missing data", "Please select a player.", "OK");
                return;
            }

            if (SelectedTimeIndex < 0)
            {
                await _dialogService.AlertAsync("Missing data", "Please select a time.", "OK");
                return;
            }

            if (SelectedPointIndex < 0)
            {
                await _dialogService.AlertAsync("Missing data", "Please select a point.", "OK");
                return;
            }

            IsBusy = true;

            try
            {
                // The event is looked up again from the selected type name, because the user may
                // have chosen a type other than the one loaded.
                var type = PointTypes[SelectedPointIndex];
                var staticGameEvent = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, type);
                if (staticGameEvent == null)
                {
                    // This return is inside the try block, so the finally block still hides the
                    // shade after the alert.
                    await _dialogService.AlertAsync("Error", $"Unable to locate event for {type}", "OK");
                    return;
                }

                var minute = Times[SelectedTimeIndex].MatchInt();
                // Uses 0 when no period is selected or the fixture has no period values.
                var period = SelectedPeriodIndex > -1 && PeriodValues.Any() ? PeriodValues[SelectedPeriodIndex] : 0;

                string playerNumberName;
                string position;
                string playerName;
                int? memberId;

                // Netball finds the team sheet member by position alone. The stored label is the
                // position followed by the member's name, trimmed, so with no member found it is
                // just "GS" or "GA".
                if (Fixture.IsNetball())
                {
                    position = GetSelectedPosition();
                    var member = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(_fixtureId, _teamId, position, "");
                    memberId = member?.MemberId;
                    playerName = member?.Name;
                    playerNumberName = $"{GetSelectedPosition()} {playerName}".Trim();
                }
                else
                {
                    // The chosen list entry is split into position and name parts to find the team
                    // sheet member. When no member matches, the position, name and member id are
                    // all null, but the list text is still saved.
                    playerNumberName = Players[SelectedPlayerIndex];

                    var (playerPosition, playerNameFromList) = _officialsService.SplitIntoPlayerPositionParts(Fixture.Id, playerNumberName);
                    var member = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(_fixtureId, _teamId, playerPosition, playerNameFromList);
                    position = member?.Position;
                    playerName = member?.Name;
                    memberId = member?.MemberId;
                }

                // When editing, the stored point is loaded and its fields overwritten; otherwise a
                // fresh Point is built.
                var point = EditPointId is null ? new Point() : _unitOfWork.OfficialsStore.GetPoint(EditPointId.Value);

                point.FixtureId = _fixtureId;
                point.TeamId = _teamId;
                point.ScoreType = type;
                point.EventId = staticGameEvent.EventId;
                point.PointValue = staticGameEvent.Points;
                // The timestamp is refreshed on every save, edits included.
                point.SystemTime = DateTime.UtcNow;
                point.PlayerNumberName = playerNumberName;
                point.PlayerPosition = position;
                point.PlayerName = playerName;
                point.GameEventMinute = minute;
                point.MemberId = memberId;

                // Period is written only when the fixture has more than one period value.
                // Otherwise a new point keeps its default and an edited point keeps its old
                // period.
                if (PeriodValues.Count > 1)
                {
                    point.Period = period;
                }

                // Edits are awaited through UpdatePointAsync, while new points go through the
                // synchronous AddPoint.
                if (EditPointId.HasValue)
                {
                    await _officialsService.UpdatePointAsync(point);
                }
                else
                {
                    _officialsService.AddPoint(point);
                }

                // The host is told only after storage has succeeded; an exception skips this call.
                PointUpdatedCommand?.Execute(null);
            }
            catch (Exception ex)
            {
                // Any failure shows as a toast instead of propagating out of the command.
                _dialogService.Toast(ex.Message, true);
            }
            finally
            {
                // Runs after success, failure or the missing-event return, so the busy flag is
                // always cleared and the shade always closes.
                IsBusy = false;
                IsShown = false;
            }
        });

        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                if (_isBusy == value)
                {
                    return;
                }

                _isBusy = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Works only in edit mode. Deletion waits for the user to confirm in a dialog, and a
        /// cancel leaves everything unchanged.
        /// </summary>
        public ICommand DeleteCommand => new Command(() =>
        {
            if (!EditPointId.HasValue) return;

            UserDialogs.Instance.Confirm(new ConfirmConfig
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

                    // After confirmation the point is deleted, the host is notified and the shade
                    // closes, which also clears EditPointId.
                    _officialsService.DeletePoint(EditPointId.Value);
                    PointUpdatedCommand?.Execute(null);
                    IsShown = false;
                }
            });
        });
    }
}
