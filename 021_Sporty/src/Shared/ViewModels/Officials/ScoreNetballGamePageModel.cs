/*
 * Runs a live game scoring screen on top of BaseScoreGamePageModel. OnAppearing calls SetupGame,
 * which loads the saved FixtureState into Settings and then loads game events, players and points.
 * It also starts a one-second timer that turns Fixture.TimerStartedOn and TimerPausedOn into
 * CurrentMinute and CurrentTime. Button taps arrive as underscore-separated strings through
 * ActionCommand, which parses side, event and position and feeds AddPoint; AddPoint builds a
 * Point, hands it to OfficialsService and ScoreSummary, and schedules a delayed dispute refresh.
 * MenuAsync moves the game through start, pause, end of period and submission, ending in
 * SubmitScoreAsync. Settings is shared mutable state that only reaches FixtureStateStore when
 * SaveSettings is called, and LoadPoints rebuilds ScoreSummary from the stores using Settings'
 * current period and powerplay quarters.
 */
using Timer = System.Timers.Timer;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using Sporty.Maui.Pages.Ads;
using Mapster;
using Sporty.Api.Officials.ApiModels;
using Sporty.Application.Dal.PersistenceModels;
using Sporty.Application.Interfaces;
using GarmeRen;
using GarmeRen.Enums;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Dto;
using Sporty.Shared.Extensions;
using Sporty.Shared.Helpers;
using Sporty.Shared.Models;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Services;
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;

namespace Sporty.Shared.ViewModels.Officials;

public class ScoreNetballGamePageModel : BaseScoreGamePageModel
{
   #region Constructor

   private readonly IDialogService _dialogService;
   private readonly FixtureStateStore _fixtureStateStore;
   private readonly INavigationService _navigationService;
   private readonly OfficialsService _officialsService;
   private readonly SubsStore _subsStore;
   private readonly IDeviceHelpers _deviceHelpers;
   private readonly ILogger<ScoreNetballGamePageModel> _logger;
   /// <summary>
   /// One-second clock. It is created in the constructor but only started in OnAppearing and
   /// stopped in OnDisappearing, so the displayed time only advances while this page is showing.
   /// </summary>
   private readonly Timer _timer;
   /// <summary>
   /// Re-entry guard for RefreshFixtureDisputesAsync. Several background tasks call that method,
   /// and while one call is in flight the others return at once instead of querying the server
   /// again.
   /// </summary>
   private bool _isRefreshFixtureDisputesAsync;


   public ScoreNetballGamePageModel(INavigationService navigationService, IDialogService dialogService,
                               FixtureStateStore fixtureStateStore, UnitOfWork unitOfWork, SubsStore subsStore, IDeviceHelpers deviceHelpers,
                               ILogger<ScoreNetballGamePageModel> logger)
   {
      _navigationService = navigationService;
      _dialogService = dialogService;
      _fixtureStateStore = fixtureStateStore;
      _unitOfWork = unitOfWork;
      _subsStore = subsStore;
      _deviceHelpers = deviceHelpers;
      _logger = logger;
      // The officials service is created here rather than passed in, so every call made through
      // _officialsService in this class goes to this private instance.
      _officialsService = new();

      _timer = new();
      _timer.Interval = 1000;
      // Elapsed is raised on a thread-pool thread because no SynchronizingObject is set, so
      // TimerOnElapsed updates CurrentTime and CurrentMinute from outside the UI thread.
      _timer.Elapsed += TimerOnElapsed;
   }

   #endregion Constructor

   #region Fields

   /// <summary>
   /// Store access for saved points, team sheet members and sport-wide game events. AddPoint,
   /// LoadPlayers, LoadPoints and FindGameEventByName all read through it.
   /// </summary>
   private readonly UnitOfWork _unitOfWork;
   /// <summary>
   /// Set after the first OnAppearing completes, so the team sheets are fetched from the web only
   /// once per page instance. SetupGame and SyncScores still run on every appearance.
   /// </summary>
   private bool _hasAppeared;
   private Fixture _fixture;

   #endregion Fields

   #region Properties
   /// <summary>
   /// Raised after AddPoint records a point, and again two seconds after each LoadPoints, so the
   /// view can redraw its points list.
   /// </summary>
   public event EventHandler PointsChanged;
   /// <summary>
   /// Raised by SubSelectionCommand so the view can open a player picker. The view is expected to
   /// write the chosen player back into SubSelectedPlayer.
   /// </summary>
   public event EventHandler ShowPlayerPicker;

   public ICommand ActionCommand
   {
      // A new command is built on every get. The action string is lower-cased before matching, a
      // null action does nothing, and unknown actions fall through to default and are ignored.
      get => new AsyncRelayCommand<string>(async (action) =>
       {
          if (action == null)
             return;
          switch (action.ToLower())
          {
             // The end-of-period prompt. "cpendx_yes" swaps FirstCpSide between home and away and
             // saves it, while an Undefined side is left as it is. "cpendx_no" only closes the
             // modal.
             case "cpendx_no":
             case "cpendx_yes":
                string[] items = action.ToLower().Split('_');
                if (items.Last() == "yes")
                {
                   if (Settings.FirstCpSide == TeamSide.HomeTeam)
                      Settings.FirstCpSide = TeamSide.AwayTeam;
                   else if (Settings.FirstCpSide == TeamSide.AwayTeam)
                      Settings.FirstCpSide = TeamSide.HomeTeam;
                   SaveSettings();

                   OnPropertyChanged(nameof(TeamWithCp));
                   OnPropertyChanged(nameof(TeamWithCpName));
                }

                ShowEndOfXCpSelectionModal = false;
                break;
             case "cpselection_show":
                ShowCpSelectionModal = true;
                break;
             // Each team picks one powerplay quarter from 1 to 4. Quarters already taken by either
             // team are removed from the choices; for example, if home has quarter 2, away is
             // offered 1, 3 and 4. Cancel or any other non-numeric answer fails TryParse and
             // leaves Settings unchanged.
             case "powerplayselection_h":
             case "powerplayselection_a":
                string side = action.ToLower().Split('_').Last();
                TeamSide selectedSide = side == "a" ? TeamSide.AwayTeam : TeamSide.HomeTeam;
                List<string> options = new() { "1", "2", "3", "4" };
                if (Settings.HomePowerPlayPeriod != null)
                   options.Remove(Settings.HomePowerPlayPeriod.ToString());
                if (Settings.AwayPowerPlayPeriod != null)
                   options.Remove(Settings.AwayPowerPlayPeriod.ToString());

                if (!int.TryParse(await DialogService.ActionSheetAsync($"{selectedSide} Powerplay quarter",
                       "Cancel", null, options.ToArray()), out int selectedPowerpPlayQuarter)) return;

                if (selectedSide == TeamSide.HomeTeam)
                   Settings.HomePowerPlayPeriod = selectedPowerpPlayQuarter;
                else Settings.AwayPowerPlayPeriod = selectedPowerpPlayQuarter;

                SaveSettings();
                // LoadPoints rebuilds ScoreSummary with the new HomePowerPlayPeriod and
                // AwayPowerPlayPeriod, so the newly chosen quarter takes effect in the summary.
                LoadPoints();
                break;
             case "cpselection_h":
             case "cpselection_a":
                ShowCpSelectionModal = false;
                items = action.ToLower().Split('_');
                // FirstCpSide follows every selection, but StartingCpSide is only set while it is
                // still Undefined. Later selections therefore do not change the per-period
                // rotation that TeamWithCp uses for PowerPlaySuper3.
                TeamSide teamWithFirstCp = items.Last() == "a" ? TeamSide.AwayTeam : TeamSide.HomeTeam;
                Settings.FirstCpSide = teamWithFirstCp;
                if (Settings.StartingCpSide == TeamSide.Undefined)
                   Settings.StartingCpSide = teamWithFirstCp;

                SaveSettings();
                LoadPoints();
                break;
             case "startpausegame":
                await MenuAsync();
                // MenuAsync may start, pause or clear the timer fields on Fixture, which
                // StartButtonText reads directly, so the text is re-notified afterwards.
                OnPropertyChanged(nameof(StartButtonText));
                break;
             case "score_h_miss_1":
             case "score_a_miss_1":
             case "score_h_goal_1":
             case "score_a_goal_1":
             case "score_h_miss_2":
             case "score_a_miss_2":
             case "score_h_goal_2":
             case "score_a_goal_2":
             case "score_h_miss_3":
             case "score_a_miss_3":
             case "score_h_goal_3":
             case "score_a_goal_3":
                // For example, "score_h_goal_2" splits into ["score","h","goal","2"]: event name
                // "goal", point value "2", home side. Only the PowerPlaySuper3 template asks for a
                // GS/GA position; cancelling that sheet leaves position null and the point is
                // still added.
                string[] parts = action.ToLower().Split('_');
                string scoreType = parts[2];
                string scoreValue = parts[3];
                selectedSide = parts[1] == "a" ? TeamSide.AwayTeam : TeamSide.HomeTeam;
                string position = null;

                if (Fixture.ScoringTemplateType() == ScoringTemplateType.PowerPlaySuper3)
                {
                   string selectedPosition = await DialogService.ActionSheetAsync("Position", "Cancel", null, "GS", "GA");

                   if (selectedPosition != "Cancel")
                      position = selectedPosition;
                }
                FixtureGameEventType goalEvent = FindGameEventByNameAndPointValue(
                    selectedSide, scoreType, scoreValue);
                // Uses the default gameMustBeRunning=true, so AddPoint refuses the tap with a
                // toast unless the clock is running.
                AddPoint(selectedSide, position, goalEvent, Settings.CurrentPeriodNumber);
                break;
             case "score_h_gs_goal":
             case "score_h_gs_miss":
             case "score_h_ga_goal":
             case "score_h_ga_miss":
             case "score_a_gs_goal":
             case "score_a_gs_miss":
             case "score_a_ga_goal":
             case "score_a_ga_miss":
                // For example, "score_a_ga_miss" gives side away, position "ga" and event name
                // "miss". The position is upper-cased later in AddPoint.
                string[] items2 = action.ToLower().Split('_');
                string missGoalType = items2.Last();
                string positionAbbr = items2[2];

                selectedSide = items2[1] == "a" ? TeamSide.AwayTeam : TeamSide.HomeTeam;
                
                AddPoint(selectedSide, positionAbbr, FindGameEventByName(missGoalType), Settings.CurrentPeriodNumber);
                break;
             case "subs_close":
                ShowSubsModal = false;
                break;
             case "subs_open":
                ShowSubsModal = true;
                break;
             case "subs_apply":
                // Subs only ever apply to the official's own side, Fixture.TeamSide, whatever side
                // the rows were loaded for.
                var mySide = Fixture.TeamSide;
                if (!await SubsDuplicateCheckValid()) return;

                // OUT first then OFF then ON
                var orderedList = GamePositions.OrderByDescending(x => x.ActiveTeamSheetMemberId);
                foreach (var sub in orderedList)
                {
                   // Only rows whose planned member differs from the active one do anything. A
                   // swap logs SubOff, moves the player and logs SubOn; filling an empty position
                   // moves the player and logs SubOn; emptying a position logs SubOff and clears
                   // the player. The points pass gameMustBeRunning=false, so subs can be made
                   // while the clock is paused.
                   if (sub.NextTeamSheetMemberId != sub.ActiveTeamSheetMemberId)
                   {
                      if (sub.ActiveTeamSheetMemberId != null && sub.NextTeamSheetMemberId != null)
                      {
                         _logger.LogInformation($"SubOff MemberId: {sub.ActiveTeamSheetMemberId} - SubOn MemberId: {sub.NextTeamSheetMemberId}  Position: {sub.Position}");

                         AddPoint(mySide, sub.Position, FindGameEventByName("SubOff"), Settings.CurrentPeriodNumber, false, sub.ActiveTeamSheetMemberId.Value);

                         _officialsService.SubPlayer(new(sub.PositionOrder, sub.Position),
                           Fixture.Id, sub.NextTeamSheetMemberId.Value);

                         AddPoint(mySide, sub.Position, FindGameEventByName("SubOn"), Settings.CurrentPeriodNumber, false, sub.NextTeamSheetMemberId.Value);
                      }
                      else if (sub.ActiveTeamSheetMemberId == null && sub.NextTeamSheetMemberId != null)
                      {
                         _logger.LogInformation($"SubOn MemberId: {sub.NextTeamSheetMemberId} Position: {sub.Position}");

                         _officialsService.SubPlayer(new(sub.PositionOrder, sub.Position),
                           Fixture.Id, sub.NextTeamSheetMemberId.Value);

                         AddPoint(mySide, sub.Position, FindGameEventByName("SubOn"), Settings.CurrentPeriodNumber, false, sub.NextTeamSheetMemberId.Value);
                      }
                      else if (sub.ActiveTeamSheetMemberId != null && sub.NextTeamSheetMemberId == null)
                      {
                         _logger.LogInformation($"SubOff MemberId: {sub.ActiveTeamSheetMemberId}  Position: {sub.Position}");
                         AddPoint(mySide, sub.Position, FindGameEventByName("SubOff"), Settings.CurrentPeriodNumber, false, sub.ActiveTeamSheetMemberId.Value);
                         _officialsService.SubPlayer(null,
                           Fixture.Id, sub.ActiveTeamSheetMemberId.Value);
                      }
                   }
                }

                // Rebuilds GamePositions so the Active columns show the new line-up. Any plan
                // saved with subs_save is laid over the Next columns again.
                LoadPlayers();
                _dialogService.Toast("Subs updated");
                ShowSubsModal = false;
                break;
             case "subs_save":
                if (!await SubsDuplicateCheckValid()) return;

                // Saves only the planned Next assignments per position, without applying them.
                // LoadPlayers reads these rows back and restores them as each position's Next
                // value.
                var savedSubItems = GamePositions.Select(x => new SavedSubRow()
                {
                   FixtureId = Fixture.Id,
                   Position = x.Position,
                   NextTeamSheetMemberId = x.NextTeamSheetMemberId,
                   NextDisplay = x.NextDisplay
                }).ToArray();
                SubsStore.Current.SaveSubSettings(Fixture.Id, savedSubItems);

                ShowSubsModal = false;
                _dialogService.Toast("Subs saved");
                break;
             case "cpmodal_dontremind":
                // Once DontRemindCp is saved, AddPoint no longer opens the Cp modal after each
                // goal.
                Settings.DontRemindCp = true;
                SaveSettings();
                ShowCpModal = false;
                break;
             case "cpmodal_close":
                ShowCpModal = false;
                break;
             default:
                break;
          }
       });
   }

   /// <summary>
   /// Filters LocalGameEvents by ContainsAny on the event name. While the side's powerplay is
   /// active the point value text is doubled, so "2" becomes "4". Only PowerPlaySuper3 also filters
   /// by that value; other templates take the first name match. It returns null when nothing
   /// matches, and AddPoint then logs the null and records nothing.
   /// </summary>
   private FixtureGameEventType FindGameEventByNameAndPointValue(TeamSide side, string eventName, string pointValue)
   {
      var items = LocalGameEvents.Where(x => x.Name.ContainsAny(eventName));
      if (Settings.IsPowerPlayForSideActive(side))
         pointValue = $"{pointValue.ToInt() * 2}";
      if (Fixture.ScoringTemplateType() == ScoringTemplateType.PowerPlaySuper3)
         items = items.Where(x => x.Name.ContainsAny(pointValue));
      return items.FirstOrDefault();
   }

   private FixtureGameEventType FindGameEventByName(string eventName)
   {
      // Fixture-specific events come first. LocalGameEvents is filled asynchronously by SetupGame,
      // so taps made before it arrives fall through to the sport-wide events in the store.
      var gameEvent = LocalGameEvents.FirstOrDefault(x => x.Name == eventName);
      if (gameEvent != null)
         return gameEvent;

      var staticGameEvent = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, eventName);
      // A sport-wide event is copied into a FixtureGameEventType tied to this fixture, so AddPoint
      // can treat both sources alike. If neither source has the event, it is logged, shown as a
      // toast, and null is returned.
      if (staticGameEvent != null)
         return new FixtureGameEventType()
         {
            EventId = staticGameEvent.EventId,
            Name = staticGameEvent.Name,
            Points = staticGameEvent.Points,
            FixtureId = Fixture.Id
         };

      _logger.LogError("Unable to locate event for " + eventName);
      _dialogService.Toast("Unable to locate event for " + eventName, true);
      return null;
   }

   public int ActiveTeamId
   {
      get;
      set
      {
         if (field == value) return;
         field = value;

         OnPropertyChanged();
      }
   }

   public ICommand AddNewPointCommand
   {
      get => new AsyncRelayCommand<string>(
        async (side) =>
        {
           // The parameter is "<side>_<period>", for example "h_3". The matching period's
           // expansion is toggled, and First throws if ScoreSummary has no period with that round.
           string[] parts = side.Split('_');
           int period = parts[1].ToInt();
           ShowHidePeriodCommand.Execute(ScoreSummary.Periods.First(x => x.Round == period));
           int fixtureTeamId = parts[0].EqualsAny("h") ? Fixture.HomeTeamId : Fixture.AwayTeamId;
           // This is the minute at which the period starts. For period 3 with 10-minute periods:
           // 3*10 - 10 = 20.
           var minutesOffset = (period * Settings.PeriodDurationMinutes) - Settings.PeriodDurationMinutes;

           PointPage pointPage = new(Fixture.Id, fixtureTeamId, minutesOffset, "GOAL", period, "GS");
           // Once the point page reports changes, points are reloaded from the store, the live
           // score is sent and disputes are refreshed. Any exception in that chain is caught and
           // ignored.
           pointPage.PointsChanged += async (sender, args) =>
           {
              try
              {
                 LoadPoints();

                 await _officialsService.SubmitLiveGameScoreAsync(Fixture.Id);
                 await RefreshFixtureDisputesAsync();
              }
              catch
              {
              }
           };
           await _navigationService.PushAsync(pointPage);
        });
   }

   public ICommand CloseScoreSubmissionCommand
   {
      get => new RelayCommand(
       () =>
       {
          ShowConfirmScoreSubmission = false;
          // IsLoading was set to true by the end-game branch of MenuAsync, so closing the
          // confirmation has to clear it here.
          IsLoading = false;
       });
   }

   public ICommand ConfirmScoreSubmissionCommand
   {
      get => new AsyncRelayCommand(
       async () =>
       {
          await SubmitScoreAsync();
       });
   }

   /// <summary>
   /// Game minute counted across all periods, written by UpdateDisplayedTime and by SetupGame when
   /// resolving disputes. AddPoint stamps it on points made while the clock runs.
   /// </summary>
   public int CurrentMinute
   {
      get;
      set
      {
         if (field == value) return;
         field = value;

         OnPropertyChanged();
      }
   }

   /// <summary>
   /// Text for the current period's clock, "mm:ss" counting down, with a leading "-" once the
   /// period has run over.
   /// </summary>
   public string CurrentTime
   {
      get;
      set
      {
         if (string.Equals(field, value, StringComparison.Ordinal)) return;
         field = value;

         OnPropertyChanged();
      }
   }

   public ICommand EditPointCommand
   {
      get => new AsyncRelayCommand<Point>(async (point) =>
       {
          if (point is null) return;

          // Opens the point editor on an existing point by id and wires the same reload,
          // live-score and dispute-refresh chain as AddNewPointCommand.
          PointPage pointPage = new(point.Id);
          pointPage.PointsChanged += async (sender, args) =>
          {
             try
             {
                LoadPoints();

                await _officialsService.SubmitLiveGameScoreAsync(Fixture.Id);
                await RefreshFixtureDisputesAsync();
             }
             catch
             {
             }
          };
          await _navigationService.PushAsync(pointPage);
       });
   }

   public Fixture Fixture
   {
      get => _fixture;
      set
      {
         // Assigning the same instance does nothing. A new fixture re-notifies every property that
         // reads Fixture directly and then picks the score button layout from the scoring
         // template.
         if (Equals(value, _fixture)) return;

         _fixture = value;
         OnPropertyChanged(nameof(IsGameRunning));
         OnPropertyChanged(nameof(StartButtonText));
         OnPropertyChanged(nameof(TeamWithCp));
         OnPropertyChanged(nameof(TeamWithCpName));

         // These visibility flags and HasPowerPlay are only ever set to true, here, and nothing in
         // this class sets them back to false.
         switch (Fixture.ScoringTemplateType())
         {
            case ScoringTemplateType.Base:
            case ScoringTemplateType.BaseWithGSGAPosition:
            case ScoringTemplateType.BaseWithSinBin:
               ScoreButtonsStandardVisible = true;
               break;
            case ScoringTemplateType.PowerPlay2:
            case ScoringTemplateType.PowerPlaySuper2:
            case ScoringTemplateType.PowerPlayTotSuper2:
               ScoreButtons2ButtonVisible = true;
               break;
            case ScoringTemplateType.PowerPlaySuper3:
               {
                  ScoreButtons3ButtonVisible = true;
                  HasPowerPlay = true;
               }
               break;
            default:
               ScoreButtonsStandardVisible = true;
               break;
         }

         OnPropertyChanged();
      }
   }

   /// <summary>
   /// True only for the PowerPlaySuper3 template. MenuAsync then refuses to start the clock until
   /// both teams have a powerplay quarter.
   /// </summary>
   public bool HasPowerPlay
   {
      get;
      set
      {
         if (field == value) return;
         field = value;

         OnPropertyChanged();
      }
   }

   /// <summary>
   /// One row per playing position, holding the active player and the planned next player.
   /// ActionCommand's subs actions and SubsDuplicateCheckValid work through it.
   /// </summary>
   public ObservableCollection<SubRowDto> GamePositions
   {
      get;
      set
      {
         if (Equals(field, value)) return;
         field = value;

         OnPropertyChanged();
      }
   }

   public bool IsGameRunning
   {
      // Computed from Fixture's timer fields, so code that changes those fields must raise
      // OnPropertyChanged(nameof(IsGameRunning)) itself, as MenuAsync and PauseGame do.
      get
      {
         if (Fixture == null) return false;
         if (Fixture.TimerStartedOn.HasValue && !Fixture.TimerPausedOn.HasValue)
            return true;
         return false;
      }
   }

   public ICommand RefreshGameCommand
   {
      get => new AsyncRelayCommand(
       async () =>
       {
          try
          {
             // RefreshFixtureDisputesAsync catches its own errors and returns early if a refresh
             // is already running, so "Score refreshed" is shown in those cases too.
             _dialogService.Toast("Checking...");

             await RefreshFixtureDisputesAsync();
             _dialogService.Toast("Score refreshed");
          }
          catch
          {
          }
       });
   }

   public bool IsSubmittingScore
   {
      get;
      set
      {
         if (field == value) return;
         field = value;

         OnPropertyChanged();
      }
   }

   /// <summary>
   /// The own team's sheet with a "No Player" entry (Id 0) first, which SubSelectedPlayer treats as
   /// clearing a position.
   /// </summary>
   public ObservableCollection<TeamSheetMember> MyPlayers
   {
      get;
      set
      {
         if (Equals(field, value)) return;
         field = value;

         OnPropertyChanged();
      }
   }

   /// <summary>
   /// While true, OnAppearing skips SyncScores, SetupGame sets the clock to the full game length,
   /// MenuAsync offers only "End Game (Submit Score)" and the start button shows "SUBMIT".
   /// </summary>
   public bool IsResolvingDisputes
   {
      get;
      set
      {
         if (field == value) return;
         field = value;

         OnPropertyChanged(nameof(StartButtonText));
         OnPropertyChanged();
      }
   }

   /// <summary>
   /// Replaced on each LoadPoints and changed in place by AddPoint. TeamWithCp reads its scores and
   /// LastScoredByTeam, so both TeamWithCp properties are re-notified when it is replaced.
   /// </summary>
   public ScoreSummary ScoreSummary
   {
      get;
      set
      {
         if (Equals(field, value)) return;
         field = value;

         OnPropertyChanged(nameof(TeamWithCp));
         OnPropertyChanged(nameof(TeamWithCpName));
         OnPropertyChanged();
      }
   }

   /// <summary>
   /// Loaded from FixtureStateStore in SetupGame. Most code changes it in place, which raises no
   /// change notification, so callers re-notify TeamWithCp themselves and must call SaveSettings to
   /// persist.
   /// </summary>
   public FixtureState Settings
   {
      get;
      set
      {
         if (Equals(field, value)) return;
         field = value;

         OnPropertyChanged(nameof(TeamWithCp));
         OnPropertyChanged(nameof(TeamWithCpName));
         OnPropertyChanged();
      }
   }

   public bool ShowConfirmScoreSubmission
   {
      get;
      set
      {
         if (field == value) return;
         field = value;

         OnPropertyChanged();
      }
   }

   public bool ShowCpModal
   {
      get;
      set
      {
         if (field == value) return;
         field = value;

         OnPropertyChanged();
      }
   }

   public bool ShowCpSelectionModal
   {
      get;
      set
      {
         if (field == value) return;
         field = value;

         OnPropertyChanged();
      }
   }

   public bool ShowEndOfXCpSelectionModal
   {
      get;
      set
      {
         if (field == value) return;
         field = value;

         OnPropertyChanged();
      }
   }

   public ICommand ShowHidePeriodCommand
   {
      get => new Command<ScoringPeriod>(
       (period) =>
       {
          // Flips the period between expanded and collapsed rather than forcing it open, so
          // AddNewPointCommand toggles the period each time it runs.
          period.IsExpanded = !period.IsExpanded;
       });
   }

   public bool ShowSubsModal
   {
      get;
      set
      {
         if (field == value) return;
         field = value;

         OnPropertyChanged();
      }
   }

   public string StartButtonText
   {
      // The checks run in order, so a paused clock shows "RESUME" even when resolving disputes;
      // "SUBMIT" appears only when no timer has been started. For example, started and not paused
      // gives "PAUSE".
      get
      {
         if (Fixture == null) return "";

         if (Fixture.TimerPausedOn.HasValue)
            return "RESUME";

         if (Fixture.TimerStartedOn.HasValue && !Fixture.TimerPausedOn.HasValue)
            return "PAUSE";

         if (IsResolvingDisputes)
            return "SUBMIT";

         return "START";
      }
   }

   public string SubmissionComment
   {
      get;
      set
      {
         if (string.Equals(field, value, StringComparison.Ordinal)) return;
         field = value;

         OnPropertyChanged();
      }
   }

   private TeamSheetMember _subSelectedPlayer;
   /// <summary>
   /// The sub row picked through SubSelectionCommand that is waiting for the picker's choice to
   /// arrive in SubSelectedPlayer.
   /// </summary>
   private SubRowDto _editingSub;

   public TeamSheetMember SubSelectedPlayer
   {
      get => _subSelectedPlayer;
      set
      {
         if (Equals(_subSelectedPlayer, value)) return;
         _subSelectedPlayer = value;

         OnPropertyChanged();

         // The "No Player" entry (Id 0) clears the row's next player. Any other choice copies its
         // Name and MemberId (not Id) into the row. A null value changes nothing.
         if (_editingSub != null && value != null)
         {
            if (value.Id == 0)
            {
               _editingSub.NextDisplay = string.Empty;
               _editingSub.NextTeamSheetMemberId = null;
            }
            else
            {
               _editingSub.NextDisplay = value.Name;
               _editingSub.NextTeamSheetMemberId = value.MemberId;
            }

            // The row is changed in place, so the collection is re-notified to make the view
            // redraw it.
            OnPropertyChanged(nameof(GamePositions));
         }
      }
   }

   public ICommand SubSelectionCommand
   {
      get => new Command<SubRowDto>(
       (i) =>
       {
          // Clearing the selection first makes picking the same player as last time still count as
          // a change, because the setter ignores equal values.
          SubSelectedPlayer = null;
          _editingSub = i;
          ShowPlayerPicker?.Invoke(this, EventArgs.Empty);
       });
   }

   public GarmeRen.Officials.TeamSide TeamWithCp
   {
      get
      {
         if (Settings == null || ScoreSummary == null)
            return TeamSide.Undefined;

         // PowerPlaySuper3: after any score the other side has it. Before a score it follows the
         // period: periods 1 and 3 take StartingCpSide, periods 2 and 4 the opposite, and any
         // other period number takes FirstCpSide. When StartingCpSide is Undefined, periods 2 and
         // 4 give HomeTeam.
         switch (Fixture.ScoringTemplateType())
         {
            case ScoringTemplateType.PowerPlaySuper3:
               if (ScoreSummary.LastScoredByTeam == TeamSide.HomeTeam)
                  return TeamSide.AwayTeam;
               if (ScoreSummary.LastScoredByTeam == TeamSide.AwayTeam)
                  return TeamSide.HomeTeam;

               switch(Settings.CurrentPeriodNumber)
               {
                  case 1:
                     return Settings.StartingCpSide;
                  case 2:
                     return Settings.StartingCpSide != TeamSide.HomeTeam ? TeamSide.HomeTeam : TeamSide.AwayTeam;
                  case 3:
                     return Settings.StartingCpSide;
                  case 4:
                     return Settings.StartingCpSide != TeamSide.HomeTeam ? TeamSide.HomeTeam : TeamSide.AwayTeam;
                  default:
                     return Settings.FirstCpSide;
               }
            case ScoringTemplateType.PowerPlay2:
            case ScoringTemplateType.PowerPlaySuper2:
            case ScoringTemplateType.PowerPlayTotSuper2:
               // The PowerPlay2 family swaps sides after every score and uses FirstCpSide before
               // the first score.
               if (ScoreSummary.LastScoredByTeam == TeamSide.HomeTeam)
                  return TeamSide.AwayTeam;
               if (ScoreSummary.LastScoredByTeam == TeamSide.AwayTeam)
                  return TeamSide.HomeTeam;

               return Settings.FirstCpSide;
            default:
               // Other templates alternate with the total number of points. With FirstCpSide home
               // and a score of 3-2 (total 5, odd), the result is away; with an Undefined
               // FirstCpSide it is Undefined.
               bool isEven = (ScoreSummary.AwayScore + ScoreSummary.HomeScore) % 2 == 0;

               if (Settings.FirstCpSide == TeamSide.HomeTeam)
                  return isEven ? TeamSide.HomeTeam : TeamSide.AwayTeam;
               else if (Settings.FirstCpSide == TeamSide.AwayTeam)
                  return isEven ? TeamSide.AwayTeam : TeamSide.HomeTeam;

               return TeamSide.Undefined;
         }
      }
   }

   public string TeamWithCpName
   {
      get
      {
         if (TeamWithCp == TeamSide.AwayTeam) return Fixture.AwayTeamOrgNameAndTeamName;
         if (TeamWithCp == TeamSide.HomeTeam) return Fixture.HomeTeamOrgNameAndTeamName;
         return "";
      }
   }

   /// <summary>
   /// Starts as an empty array so lookups never see null before SetupGame's background load assigns
   /// the fixture's events on the main thread.
   /// </summary>
   public FixtureGameEventType[] LocalGameEvents
   {
      get;
      set
      {
         if (Equals(field, value)) return;
         field = value;

         OnPropertyChanged();
      }
   } = Array.Empty<FixtureGameEventType>();

   public string AwayOrgShortName
   {
      get;
      set
      {
         if (string.Equals(field, value, StringComparison.Ordinal)) return;
         field = value;

         OnPropertyChanged();
      }
   }

   public string HomeOrgShortName
   {
      get;
      set
      {
         if (string.Equals(field, value, StringComparison.Ordinal)) return;
         field = value;

         OnPropertyChanged();
      }
   }

   public bool ScoreButtonsStandardVisible
   {
      get;
      set
      {
         if (field == value) return;
         field = value;

         OnPropertyChanged();
      }
   }

   public bool ScoreButtons2ButtonVisible
   {
      get;
      set
      {
         if (field == value) return;
         field = value;

         OnPropertyChanged();
      }
   }

   public bool ScoreButtons3ButtonVisible
   {
      get;
      set
      {
         if (field == value) return;
         field = value;

         OnPropertyChanged();
      }
   }

   #endregion Properties



   #region Methods

   /// <summary>
   /// Records one scoring or sub event for a side. It checks the event and clock, works out the
   /// game minute, resolves the team sheet member, builds the Point, stores it, updates
   /// ScoreSummary, schedules a dispute check and raises notifications.
   /// </summary>
   public void AddPoint(TeamSide side, string playerPosition,
      FixtureGameEventType gameEvent, int period, bool gameMustBeRunning = true, int? memberId = null)
   {
      if (gameEvent == null)
      {
         _logger.LogError("Unable to score when game event is null");
         return;
      }

      int minute = CurrentMinute;

      // Scoring taps need a running clock. Subs pass gameMustBeRunning=false; if the clock is
      // stopped they are placed at the start of their period, for example period 3 with 10-minute
      // periods gives 10*2 = 20, and period 0 or 1 gives 0.
      if (!IsGameRunning && gameMustBeRunning)
      {
         _dialogService.Toast("Game must be running to add a score.", true);
         return;
      }
      else if (!gameMustBeRunning && !IsGameRunning)
         minute = (Settings.PeriodDurationMinutes * Math.Max(0, period - 1));

      int fixtureTeamId = Fixture.GetTeamIdForSide(side);
      TeamSheetMemberDto teamSheetMember;
      // A given member id wins; otherwise the member is looked up by the upper-cased position
      // within this team's sheet. Either lookup may return null, and the point is still recorded.
      if (memberId.HasValue)
         teamSheetMember = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDto(Fixture.Id, memberId.Value);
      else
         teamSheetMember = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberByPositionOrName(Fixture.Id, fixtureTeamId, playerPosition?.ToUpper(), null);

      string description = gameEvent.Name;
      // The powerplay suffix is stripped, so the stored ScoreType is the plain event name while
      // PointValue keeps the event's points.
      description = description.Replace(" (Powerplay)", "");

      Point point = new()
      {
         FixtureId = Fixture.Id,
         TeamId = fixtureTeamId,
         ScoreType = description,
         EventId = gameEvent.EventId,
         PointValue = gameEvent.Points,
         SystemTime = DateTime.Now,
         PlayerNumberName = (playerPosition?.ToUpper() + " " + teamSheetMember?.Name).Trim(),
         PlayerName = teamSheetMember?.Name,
         PlayerPosition = playerPosition?.ToUpper(),
         GameEventMinute = minute,
         MemberId = memberId ?? teamSheetMember?.MemberId,
         Period = period
      };

      _officialsService.AddPoint(point);
      ScoreSummary.AddPoint(side, point);

      // Fire-and-forget check five seconds later so the server has the new point before disputes
      // are re-read. The token is checked before and after the delay so a cancelled page does no
      // work.
      Task.Run(async () =>
      {
         try
         {
            if (CancellationToken.IsCancellationRequested)
               return;

            await Task.Delay(5000);

            if (CancellationToken.IsCancellationRequested)
               return;

            await RefreshFixtureDisputesAsync();
         }
         catch
         {
         }
      }, CancellationToken);

      OnPropertyChanged(nameof(ScoreSummary));
      OnPropertyChanged(nameof(TeamWithCp));
      OnPropertyChanged(nameof(TeamWithCpName));

      // Reminds the official about the Cp after goals only, and only while DontRemindCp is not
      // set.
      if (gameEvent.Name.EqualsAny("Goal") && !Settings.DontRemindCp)
         ShowCpModal = true;

      PointsChanged?.Invoke(this, EventArgs.Empty);
      // Makes sure the period that received the point is shown in the summary.
      ScoreSummary.ShowPeriod(period);
   }

   public async Task<bool> IsGameNotRunning()
   {
      // Returns true, after showing an alert, when the clock is stopped and disputes are not being
      // resolved; otherwise it returns false without a dialog.
      if (!IsGameRunning && !IsResolvingDisputes)
      {
         await _dialogService.AlertAsync("Game not started", "Please start the timer before adding points", "OK");
         return true;
      }

      return false;
   }

   public void LoadPlayers()
   {
      int fixtureTeamId = Fixture.GetMySideTeamId();
      var players = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMembers(Fixture.Id, fixtureTeamId,
         Fixture.GetSideForTeamId(fixtureTeamId)).ToList();
      // A placeholder at index 0 lets the picker offer an empty choice; SubSelectedPlayer maps it
      // back to a null member id.
      players.Insert(0, new() { Id = 0, Name = "No Player", MemberId = 0 });

      MyPlayers = new ObservableCollection<TeamSheetMember>(players);

      var positions = _officialsService.GetAllPlayerPositionsOrJerseyNumbers(Fixture.Id);
      GamePositions = new();

      var subItems = _subsStore.GetSubsForFixture(Fixture.Id);

      // Each position's active player is the first sheet member whose Position equals it, and the
      // next player starts as the same member. A saved sub plan for the position then replaces
      // only the Next values.
      foreach (var position in positions)
      {
         var player = players.FirstOrDefault(x => x.Position == position.Value);

         var subRow = new SubRowDto()
         {
            PositionOrder = position.Order,
            Position = position.Value,
            ActiveTeamSheetMemberId = player?.MemberId,
            NextTeamSheetMemberId = player?.MemberId,
            ActiveDisplay = player?.Name,
            NextDisplay = player?.Name,
         };

         var item = subItems.FirstOrDefault(x => x.Position == position.Value);
         if (item != null)
         {
            subRow.NextTeamSheetMemberId = item.NextTeamSheetMemberId;
            subRow.NextDisplay = item.NextDisplay;
         }

         GamePositions.Add(subRow);
      }
   }

   public void LoadPoints()
   {
      // Rebuilds the summary from stored points using the current period and both powerplay
      // quarters. This is why powerplay and Cp selections call LoadPoints after saving.
      var homePoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.HomeTeamId);
      var awayPoints = _unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, Fixture.AwayTeamId);

      ScoreSummary = new(Fixture, homePoints, awayPoints, Settings.CurrentPeriodNumber, false, ScoreOrder.Standard, Settings.HomePowerPlayPeriod, 
         Settings.AwayPowerPlayPeriod);

      _deviceHelpers.DispatchDelayed(TimeSpan.FromSeconds(2), () =>
      {
         // this is here to refresh the power plays if they are being reset by incoming segments
         this.PointsChanged?.Invoke(this, EventArgs.Empty);
      });

      // mark periods as disputed
      foreach (var period in ScoreSummary.Periods)
      {
         // The rebuilt periods are marked from Settings.DisputedPeriods. Only true is set here;
         // RefreshFixtureDisputesAsync clears flags that the server no longer reports.
         if (Settings.DisputedPeriods.Any(x => x == period.Round))
            period.IsDisputed = true;
      }

      OnPropertyChanged(nameof(TeamWithCp));
      OnPropertyChanged(nameof(TeamWithCpName));
   }

   public async Task RefreshFixtureDisputesAsync()
   {
      if (_isRefreshFixtureDisputesAsync)
         return;
      try
      {
         _isRefreshFixtureDisputesAsync = true;

         // Each server item refers to one period. Items whose period is missing from ScoreSummary
         // are skipped. Matched items add or remove the period in Settings, saving after each
         // change, and set the period's flag to match.
         var disputedFixture = await _officialsService.FixtureIsDisputedAsync(Fixture.Id);
         foreach (var item in disputedFixture) // based on period
         {
            var period = ScoreSummary.Periods.FirstOrDefault(x => x.Round == item.Period);
            if (period != null)
            {
               if (item.IsDisputed)
               {
                  Settings.AddDisputedPeriod(item.Period);
                  SaveSettings();

                  period.IsDisputed = true;
               }
               else
               {
                  Settings.RemoveDisputedPeriod(item.Period);
                  SaveSettings();

                  period.IsDisputed = false;
               }
            }
         }

         OnPropertyChanged(nameof(ScoreSummary));
         OnPropertyChanged(nameof(Settings));
      }
      catch (Exception)
      {
      }
      finally
      {
         // Resetting the guard in finally lets later refreshes run even after a failed call, whose
         // error is caught and dropped above.
         _isRefreshFixtureDisputesAsync = false;
      }
   }

   public async Task LoadTeamSheetFromWeb()
   {
      // Does nothing when offline or on a poor connection. Otherwise both sheets are loaded one
      // after the other, home first.
      if (await IsOfflineOrHasPoorConnectionAsync(false))
         return;

      await LoadTeamSheetFromWeb(TeamSide.HomeTeam);
      await LoadTeamSheetFromWeb(TeamSide.AwayTeam);
   }

   public async Task MenuAsync()
   {
      // A completed game can only be reopened for dispute resolution; otherwise the menu stops
      // here.
      if (Fixture.GameCompleted != null && !IsResolvingDisputes)
      {
         await _dialogService.AlertAsync("Game completed", "Game has already been completed", "OK");
         return;
      }

      if (!IsGameRunning && !IsResolvingDisputes)
      {
         // PowerPlaySuper3 games cannot start until both teams have picked a powerplay quarter
         // through ActionCommand.
         if (HasPowerPlay)
         {
            if (!Settings.HomePowerPlayPeriod.HasValue)
            {
               await DialogService.AlertAsync("Powerplay", "Powerplay not set for home team", "OK");
               return;
            }
            if (!Settings.AwayPowerPlayPeriod.HasValue)
            {
               await DialogService.AlertAsync("Powerplay", "Powerplay not set for away team", "OK");
               return;
            }
         }

         // Starting or resuming stores the new start time from the service and clears the pause.
         // FlaggGameStarted records the first start only once.
         Fixture.TimerStartedOn = _officialsService.StartResumeGame(Fixture.Id);
         Fixture.TimerPausedOn = null;
         FlaggGameStarted();

         OnPropertyChanged(nameof(IsGameRunning));
         LoadPoints();

         // collapse all but the current period
         ScoreSummary.CloseAllBut(Settings.CurrentPeriodNumber);

         Task.Run(async () =>
         {
            try
            {
               if (CancellationToken.IsCancellationRequested)
                  return;

               await Task.Delay(5000);

               if (CancellationToken.IsCancellationRequested)
                  return;

               await RefreshFixtureDisputesAsync();
            }
            catch
            {
            }
         }, CancellationToken);
      }
      else
      {
         string partName = "End " + Settings.PeriodLongNomenclature;
         List<string> actions = new() { "Pause Game" };
         // "End <period>" is offered only before the last period; for example, with MaxPeriods 4
         // there is no end option in period 4. "Delete" is the destructive button and is left out
         // when resolving disputes.
         if (Settings.CurrentPeriodNumber < Settings.MaxPeriods)
            actions.Add(partName);

         actions.Add("End Game (Submit Score)");

         string result;
         if (IsResolvingDisputes)
            result = await _dialogService.ActionSheetAsync("Game Time", "Cancel", null, "End Game (Submit Score)");
         else
            result = await _dialogService.ActionSheetAsync("Game Time", "Cancel", "Delete", actions.ToArray());

         switch (result)
         {
            case "Delete":
               Acr.UserDialogs.UserDialogs.Instance.Confirm(new Acr.UserDialogs.ConfirmConfig()
               {
                  CancelText = "Cancel",
                  Title = "Delete Score",
                  Message = "Are you sure, this can not be undone.",
                  OkText = "Delete",
                  OnAction = DeleteGameScoring
               });
               break;
            case "Pause Game":
               PauseGame();
               break;
            // These labels come from "End " + PeriodLongNomenclature, so this case only runs when
            // that nomenclature is "Quarter" or "Half".
            case "End Quarter":
            case "End Half":
               // Advancing the period clears both timer fields, so the game shows as not running
               // and the clock resets to a full period until the official starts it again.
               Settings.CurrentPeriodNumber++;
               SaveSettings();

               _officialsService.ClearGameTimers(Fixture.Id);
               Fixture.TimerPausedOn = null;
               Fixture.TimerStartedOn = null;
               UpdateTimeForDefaultTime();

               // Only the non-powerplay templates ask whether to swap FirstCpSide at a period end;
               // powerplay templates derive the Cp from the last scorer.
               if (Fixture.ScoringTemplateType() != ScoringTemplateType.PowerPlaySuper3 &&
                            Fixture.ScoringTemplateType() != ScoringTemplateType.PowerPlayTotSuper2 &&
                            Fixture.ScoringTemplateType() != ScoringTemplateType.PowerPlaySuper2 &&
                            Fixture.ScoringTemplateType() != ScoringTemplateType.PowerPlay2)
                  ShowEndOfXCpSelectionModal = true;

               OnPropertyChanged(nameof(IsGameRunning));
               Task.Run(async () =>
               {
                  try
                  {
                     if (CancellationToken.IsCancellationRequested)
                        return;

                     await Task.Delay(5000);

                     if (CancellationToken.IsCancellationRequested)
                        return;

                     await RefreshFixtureDisputesAsync();
                  }
                  catch
                  {
                  }
               }, CancellationToken);
               break;
            case "End Game (Submit Score)":

               // IsLoading stays true until the confirmation is closed or SubmitScoreAsync
               // finishes.
               IsLoading = true;
               // When enabled, players with no game events are offered for removal from the team
               // sheet before the submission confirmation is shown.
               if (Fixture.PromptToRemoveNonParticipants)
               {
                  var noneParticipantTeamMembers = _officialsService.TeamMembersWithNoGameEvents(Fixture.Id, Fixture.TeamSideHomePreferred);
                  if (noneParticipantTeamMembers.Length > 0)
                  {
                     await DialogService.AlertAsync("Remove non-participants", "There are players who have not been involved in the game. " +
                     "You will now have the chance to remove them from the teamsheet.", "OK");
                     var page = PageFactory.GetTeamEditorBasicPage(
                         (Action<TeamEditorBasicPageModel>)((m) =>
                         {
                            m.OnlyDisplayTeamMemberIds = noneParticipantTeamMembers.Select(x => x.Id).ToArray();
                            m.Fixture = Fixture;
                            m.TeamSide = Fixture.TeamSideHomePreferred;
                            m.Title = "Remove Non-Participants";
                            m.BottomInfoText = "Uncheck any players who have not been " +
                            "involved in the game. Any unchecked player will be removed from the teamsheet.";
                            m.RemoveUnSelectedTeamMembersFromTeamSheetOnDone = true;
                         }));
                     await NavigationService.PushAsync(page);
                  }
               }

               SubmissionComment = string.Empty;
               ShowConfirmScoreSubmission = true;
               break;
            default:
               break;
         }
      }
   }

   public override async void OnAppearing()
   {
      // SetupGame runs on every appearance, so coming back from the point editor reloads settings,
      // players and points.
      base.OnAppearing();
      SetupGame();

      _timer.Start();
      if (!IsResolvingDisputes)
      {
         await SyncScores();
      }

      // Team sheets are fetched from the web on the first appearance only.
      if (_hasAppeared)
         return;

      await LoadTeamSheetFromWeb();
      _hasAppeared = true;
   }

   public override void OnDisappearing()
   {
      base.OnDisappearing();
      // Stopping the timer halts clock updates while another page covers this one. The game's own
      // timer fields are not changed.
      _timer.Stop();
   }

   public void SaveSettings()
   {
      // Settings is changed in place throughout this class, and those changes reach
      // FixtureStateStore only through this call.
      _fixtureStateStore.Update(Settings);
   }

   public void SetupGame()
   {
      // Settings must be loaded first because the time display, LoadPoints and the checks below
      // all read it.
      Settings = _fixtureStateStore.Get(Fixture, IsResolvingDisputes);

      HomeOrgShortName = Fixture.GetShortOrgName(Fixture.HomeTeamId);
      AwayOrgShortName = Fixture.GetShortOrgName(Fixture.AwayTeamId);

      UpdateTimeForDefaultTime();

      // Game events are fetched in the background and assigned on the main thread, so
      // LocalGameEvents can still be empty while the first taps are handled.
      Task.Run(async () =>
      {
            // get local game events
            var gameEvents = await _officialsService.FixtureGameEventsAsync(Fixture.Id);
            _deviceHelpers.BeginInvokeOnMainThread(() =>
            {
               this.LocalGameEvents = gameEvents;
            });

      }, CancellationToken);

      LoadPlayers();
      LoadPoints();    
      Task.Run(async () =>
      {
         await RefreshFixtureDisputesAsync();
      }, CancellationToken);

      if (IsResolvingDisputes)
         CurrentMinute = Settings.MaxPeriods * Settings.PeriodDurationMinutes;

      // A fresh game without a Cp side opens the Cp selection modal, whose answer goes through the
      // cpselection actions.
      if (Settings.FirstCpSide == TeamSide.Undefined && !IsResolvingDisputes)
      {
         ShowCpSelectionModal = true;
      }

      // A fixture whose timer was already started still gets GameStartedOn recorded if it is
      // missing.
      if (Fixture.TimerStartedOn != null)
         FlaggGameStarted();
   }

   public async Task SyncScores()
   {
      try
      {
         if (await IsOfflineOrHasPoorConnectionAsync(false))
            return;

         var syncResult = await _officialsService.SyncGameResult(Fixture.Id, true, CancellationToken);
         // If the sync reports the game as completed and this page is on top, the page closes
         // itself. A failing pop is ignored.
         if (syncResult == SyncGameResult.Completed && PageHelper.CurrentIsType<ScoreNetballGamePage>())
         {
            try
            {
               await _navigationService.PopAsync(true);
            }
            catch
            {
            }
         }
      }
      catch (Exception e)
      {
         Logger.LogError(e, "Error syncing scores");
      }
   }

   /// <summary>
   /// Callback from the delete confirmation. It clears the timers, points, fixture state and saved
   /// subs for this fixture, then runs SetupGame again to reload from the emptied stores.
   /// </summary>
   private void DeleteGameScoring(bool confirm)
   {
      if (!confirm)
         return;

      // Assigning Fixture goes through its setter, which re-notifies the timer-dependent
      // properties and the button layout.
      Fixture = _officialsService.ClearGameTimers(Fixture.Id);
      _officialsService.DeletePoints(Fixture.Id);
      _fixtureStateStore.Delete(Settings);
      _subsStore.DeleteSubSettings(Fixture.Id);

      SetupGame();
      OnPropertyChanged(nameof(IsGameRunning));
   }

   /// <summary>
   /// API and authorisation errors are logged and swallowed per side, so a failure on the home side
   /// does not stop the away load. Other exceptions reach the caller.
   /// </summary>
   private async Task LoadTeamSheetFromWeb(TeamSide side)
   {
      try
      {
         int fixtureTeamId = side == TeamSide.HomeTeam ? Fixture.HomeTeamId : Fixture.AwayTeamId;

         await _officialsService.BuildTeamSheetFromApi(Fixture.Id, fixtureTeamId, side);
      }
      catch (ApiException ex)
      {
         _logger.LogError(ex, ex.Message);
      }
      catch (ApiUnauthorizedException ex)
      {
         _logger.LogError(ex, ex.Message);
      }
   }
     

   private void PauseGame()
   {
      // TimerStartedOn is kept, so the elapsed time stays frozen at the pause. MenuAsync later
      // resumes with a fresh start time from StartResumeGame.
      Fixture.TimerPausedOn = _officialsService.PauseGame(Fixture.Id);
      OnPropertyChanged(nameof(IsGameRunning));
   }

   private async Task SubmitScoreAsync()
   {
      try
      {
         IsSubmittingScore = true;
         // If any call fails, the later steps are skipped, but the flags below are still reset; the
         // score page still opens unless the server or authorisation refused it (those catches return).
         await _officialsService.SubmitGameScoreAsync(Fixture.Id, SubmissionComment, IsResolvingDisputes, CancellationToken);
         await _officialsService.SyncGameResultIfNeeded(Fixture.Id, CancellationToken);

         await _officialsService.SubmitLiveGameScoreAsync(this.Fixture.Id);

         // Once submitted, the game timers are cleared both in the service and on this Fixture
         // instance.
         _officialsService.ClearGameTimers(Fixture.Id);
         Fixture.TimerPausedOn = null;
         Fixture.TimerStartedOn = null;

      }
      catch (ApiException ex)
      {
         await _dialogService.AlertAsync("Error", ex.Message, "OK");
         return;
      }
      catch (ApiUnauthorizedException ex)
      {
         await _dialogService.AlertAsync("Security Error", ex.Message, "OK");
         return;
      }
      catch (Exception)
      {
      }
      finally
      {
         IsLoading = false;
         IsSubmittingScore = false;
         ShowConfirmScoreSubmission = false;
      }

      // Open Advert Page
      var popupAdvert = new AdPopupPage();
      // With a valid ad, the score page opens when the ad closes; otherwise it is pushed straight
      // away.
      if (popupAdvert.HasValidAd)
      {
         popupAdvert.Closed += async (object sender, EventArgs args) =>
         {
            var scorePage = PageFactory.GetViewScorePage(Fixture);
            await _navigationService.PushAsync(scorePage, false, false);
         };
         await _navigationService.PushModalAsync(popupAdvert);
         popupAdvert.StartAutoClose();
      }
      else
      {
         await _navigationService.PushAsync(PageFactory.GetViewScorePage(Fixture));
      }
   }

   private async Task<bool> SubsDuplicateCheckValid()
   {
      // Groups the planned next members, ignoring empty positions, and finds the first member
      // placed more than once, for example the same member id set for both GS and GA. Its display
      // name goes into the alert and the caller stops.
      var duplicateNextTeamSheetAssignments = GamePositions
                                             .Where(x => x.NextTeamSheetMemberId != null)
                                             .GroupBy(x => x.NextTeamSheetMemberId)
                                             .Select(x => new
                                             {
                                                Key = x.Key,
                                                Count = x.Count(),
                                                Name = x.FirstOrDefault()?.NextDisplay
                                             })
                                             .FirstOrDefault(x => x.Count > 1);
      if (duplicateNextTeamSheetAssignments != null)
      {
         await DialogService.AlertAsync("Duplicate Position",
         $"{duplicateNextTeamSheetAssignments.Name} cannot be assigned to multiple positions", "OK");
         return false;
      }

      return true;
   }

   private void TimerOnElapsed(object sender, ElapsedEventArgs e)
   {
      // IsGameRunning is false when the fixture is missing or the clock is paused, so only a
      // running clock is updated on each tick.
      if (!IsGameRunning)
         return;

      if (Fixture == null)
         return;

      // Game paused
      if (Fixture.TimerPausedOn.HasValue)
      {
         UpdateDisplayedTime(Fixture.TimerStartedOn.Value, Fixture.TimerPausedOn.Value);
         return;
      }

      // Game started
      if (Fixture.TimerStartedOn.HasValue && !Fixture.TimerPausedOn.HasValue)
      {
         // The start time is compared with DateTime.UtcNow, so TimerStartedOn is treated as UTC.
         UpdateDisplayedTime(Fixture.TimerStartedOn.Value, DateTime.UtcNow);
         return;
      }
   }

   private void FlaggGameStarted()
   {
      // Records the first start time once and saves it; later starts and resumes leave it
      // unchanged.
      if (Settings.GameStartedOn == null)
      {
         Settings.GameStartedOn = DateTime.UtcNow;
         SaveSettings();
      }
   }

   /// <summary>
   /// Counts down from the period length. For example, with 10-minute periods in period 2 and 3:20
   /// elapsed, remaining is 6:40, giving "06:40" and CurrentMinute 10 + 3 = 13.
   /// </summary>
   private void UpdateDisplayedTime(DateTime startedTime, DateTime nowTime)
   {
      TimeSpan period = new(0, Settings.PeriodDurationMinutes, 0);
      var elapsed = nowTime - startedTime;
      int periodMinutes = (Settings.CurrentPeriodNumber - 1) * Settings.PeriodDurationMinutes;

      var remaining = period - elapsed;

      // Overtime: with 11:05 elapsed, remaining is -1:05. TotalMinutes is about -1.08, whose
      // absolute value truncates to 1, and Seconds is -5, giving "-01:05", while CurrentMinute
      // stays capped at the period end (20).
      if (remaining.TotalMinutes < 0)
      {
         CurrentMinute = periodMinutes + Settings.PeriodDurationMinutes;
         CurrentTime = "-" + ((int)remaining.TotalMinutes.Abs()).PadLeft(2, '0') + ":" + remaining.Seconds.Abs().PadLeft(2, '0');
      }
      else
      {
         // elapsed.Minutes is the minutes component of the elapsed time, which matches the total
         // minutes while the period is shorter than an hour.
         CurrentMinute = periodMinutes + elapsed.Minutes;
         CurrentTime = ((int)remaining.TotalMinutes).PadLeft(2, '0') + ":" + remaining.Seconds.PadLeft(2, '0');
      }
   }

   private void UpdateTimeForDefaultTime()
   {
      // An unstarted clock shows the full period, for example "10:00". A paused clock shows the
      // remaining time frozen at the pause. A running clock is left for TimerOnElapsed to update.
      if (!Fixture.TimerStartedOn.HasValue)
      {
         TimeSpan period = new(0, Settings.PeriodDurationMinutes, 0);
         CurrentTime = ((int)period.TotalMinutes).PadLeft(2, '0') + ":" + period.Seconds.PadLeft(2, '0');
      }
      else if (Fixture.TimerPausedOn.HasValue)
      {
         UpdateDisplayedTime(Fixture.TimerStartedOn.Value, Fixture.TimerPausedOn.Value);
      }
   }

   #endregion Methods

}
