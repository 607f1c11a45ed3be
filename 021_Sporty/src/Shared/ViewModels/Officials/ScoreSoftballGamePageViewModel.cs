/*
 * Drives a softball scoring screen: it loads a fixture and its softball setting, tracks balls,
 * strikes, outs, innings and which team is active, and records game events as points through
 * OfficialsService and the unit of work's stores. Page commands call Ball, Strike, Run, OutAsync,
 * ChangeInning and related methods. Most of these change Setting, persist it with SaveSettings and
 * then call LoadPoints, which rebuilds Points and Outs from stored points. Setup must run first
 * because nearly every member reads Fixture or Setting. A one-second timer turns
 * Fixture.TimerStartedOn into a display time and game minute, and full time opens a confirmation
 * panel whose command submits the score.
 */
using Point = Sporty.Shared.Dal.PersistenceModels.Officials.Point;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls;
using GarmeRen.Abstractions;
using GarmeRen.EventsArgs;
using GarmeRen.Exceptions;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dto;
using Sporty.Shared.Enums;
using Sporty.Shared.Extensions;
using Sporty.Shared.Helpers;
using Sporty.Shared.Models;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.Officials;

public class ScoreSoftballGamePageViewModel : BaseScoreGamePageModel
{
	private readonly IConnectivityService _connectivityService;
	private readonly IDialogService _dialogService;
	private readonly IUnitOfWork _unitOfWork;
	private readonly OfficialsService _officialsService;
	private bool _showConfirmScoreSubmission;
	private string _awayOrgShortName;
	private ICommand _ballCommand;
	private ICommand _changeInningCommand;
	private ICommand _changeSidesCommand;
	private ICommand _clearTotalsCommand;
	/// <summary>
	/// Whole elapsed game minutes, capped at 120, stamped on each new point as GameEventMinute.
	/// </summary>
	private double _currentMinute;
	private string _currentTime;
	private ICommand _editPointCommand;
	private Fixture _fixture;
	private int _fixtureId;
	private string _homeOrgShortName;
	private bool _isTimerRunning;
	private ICommand _outCommand;
	private List<string> _players;
	private InningsPoints _points;
	private bool _resolvingDisputes;
	private ICommand _runCommand;
	private FixtureSoftballSetting _setting;
	private ICommand _strikeCommand;
	private ICommand _timerCommand;
	/// <summary>
	/// Derived only in LoadPoints from stored out points for the current innings and side; never
	/// counted up directly.
	/// </summary>
	private int _outs;
	private TeamSheetSubmission _teamSheetSubmission;
	private string _submissionComment;
	private bool _isSubmittingScore;
	private bool _isTieBreaker;

	/// <summary>
	/// Every command is created once here. Points starts as an empty InningsPoints(1) so the score
	/// properties can be read before Setup loads real data.
	/// </summary>
	public ScoreSoftballGamePageViewModel(IUnitOfWork unitOfWork, IDialogService dialogService,
		IConnectivityService connectivityService)
	{
		_unitOfWork = unitOfWork;
		_dialogService = dialogService;
		_connectivityService = connectivityService;
		_officialsService = new OfficialsService();

		TimerCommand = new AsyncRelayCommand(async () => await TimerChangedAsync());
		RunCommand = new AsyncRelayCommand(async () => await Run());
		BallCommand = new AsyncRelayCommand<object>(async (x) => await Ball(x));
		StrikeCommand = new AsyncRelayCommand<object>(async (x) => await Strike(x));
		OutCommand = new AsyncRelayCommand(async () => await OutAsync());
		ChangeSidesCommand = new AsyncRelayCommand(async () => await ChangeSides());
		ClearTotalsCommand = new AsyncRelayCommand(async () => await ClearTotals());
		ChangeInningCommand = new AsyncRelayCommand<object>(async (x) => await ChangeInning(x));
		EditPointCommand = new AsyncRelayCommand<object>(async point => await EditPointAsync(point as Point));

		// Gives the score properties a value to read before Setup loads the real points.
		Points = new InningsPoints(1);
	}

	public bool ShowConfirmScoreSubmission
	{
		get => _showConfirmScoreSubmission;
		set
		{
			if (_showConfirmScoreSubmission == value)
				return;

			_showConfirmScoreSubmission = value;
			OnPropertyChanged(nameof(ShowConfirmScoreSubmission));
		}
	}

	/// <summary>
	/// Reading this property builds a new command each time; it also clears the IsLoading flag that
	/// TimerChangedAsync sets when it opens the panel.
	/// </summary>
	public ICommand CloseScoreSubmissionCommand => new RelayCommand(() =>
	{
		ShowConfirmScoreSubmission = false;
		IsLoading = false;
	});

	/// <summary>
	/// Built anew on each read; SubmitScoreAsync clears the panel and loading flags in its finally
	/// block whatever the outcome.
	/// </summary>
	public ICommand ConfirmScoreSubmissionCommand => new AsyncRelayCommand(SubmitScoreAsync);

	/// <summary>
	/// Raised after AddPoint has stored a point and reloaded Points.
	/// </summary>
	public event EventHandler<EventArgs<Point>> AddedPoint;
	/// <summary>
	/// Raised at the end of ChangeInning, after settings are saved and points reloaded.
	/// </summary>
	public event EventHandler InningsChanged;
	/// <summary>
	/// Raised by Run and OutAsync; on the third out the args carry a callback that asks whether to
	/// change sides.
	/// </summary>
	public event EventHandler<ScoreEventArgs> PlayerScored;

	/// <summary>
	/// IsHomeActive picks the home team, otherwise the away team; it throws if read before Setup
	/// has set Fixture and Setting.
	/// </summary>
	public int ActiveTeamId => Setting.IsHomeActive
		? Fixture.HomeTeamId
		: Fixture.AwayTeamId;

	public string AwayOrgShortName
	{
		get => _awayOrgShortName;
		set
		{
			if (string.Equals(_awayOrgShortName, value, StringComparison.Ordinal))
				return;

			_awayOrgShortName = value;
			OnPropertyChanged(nameof(AwayOrgShortName));
		}
	}

	/// <summary>
	/// Recomputed on every read by summing PointValue of each entry's away point, skipping entries
	/// without one; the Points setter raises its change notice.
	/// </summary>
	public int AwayScore => Points.Where(x => x.AwayPoint != null).Sum(x => x.AwayPoint.PointValue);

	public ICommand BallCommand
	{
		get => _ballCommand;
		set
		{
			if (Equals(_ballCommand, value))
				return;

			_ballCommand = value;
			OnPropertyChanged(nameof(BallCommand));
		}
	}

	public ICommand ChangeInningCommand
	{
		get => _changeInningCommand;
		set
		{
			if (Equals(_changeInningCommand, value))
				return;

			_changeInningCommand = value;
			OnPropertyChanged(nameof(ChangeInningCommand));
		}
	}

	public ICommand ChangeSidesCommand
	{
		get => _changeSidesCommand;
		set
		{
			if (Equals(_changeSidesCommand, value))
				return;

			_changeSidesCommand = value;
			OnPropertyChanged(nameof(ChangeSidesCommand));
		}
	}

	public ICommand ClearTotalsCommand
	{
		get => _clearTotalsCommand;
		set
		{
			if (Equals(_clearTotalsCommand, value))
				return;

			_clearTotalsCommand = value;
			OnPropertyChanged(nameof(ClearTotalsCommand));
		}
	}

	/// <summary>
	/// Set by TimerTickedCallback, LoadTimerAsync, Setup (fixed at 120 while resolving disputes)
	/// and DeleteScore.
	/// </summary>
	public double CurrentMinute
	{
		get => _currentMinute;
		private set
		{
			if (_currentMinute == value)
				return;

			_currentMinute = value;
			OnPropertyChanged(nameof(CurrentMinute));
		}
	}

	public string CurrentTime
	{
		get => _currentTime;
		set
		{
			if (string.Equals(_currentTime, value, StringComparison.Ordinal))
				return;

			_currentTime = value;
			OnPropertyChanged(nameof(CurrentTime));
		}
	}

	public ICommand EditPointCommand
	{
		get => _editPointCommand;
		set
		{
			if (Equals(_editPointCommand, value))
				return;

			_editPointCommand = value;
			OnPropertyChanged(nameof(EditPointCommand));
		}
	}

	public Fixture Fixture
	{
		get => _fixture;
		private set
		{
			if (Equals(_fixture, value))
				return;

			// ActiveTeamId reads the team ids from Fixture, so bindings to it are refreshed too.
			_fixture = value;
			OnPropertyChanged(nameof(ActiveTeamId));
			OnPropertyChanged(nameof(Fixture));
		}
	}

	public int FixtureId
	{
		get => _fixtureId;
		private set
		{
			if (_fixtureId == value)
				return;

			_fixtureId = value;
			OnPropertyChanged(nameof(FixtureId));
		}
	}

	public string HomeOrgShortName
	{
		get => _homeOrgShortName;
		set
		{
			if (string.Equals(_homeOrgShortName, value, StringComparison.Ordinal))
				return;

			_homeOrgShortName = value;
			OnPropertyChanged(nameof(HomeOrgShortName));
		}
	}

	/// <summary>
	/// Same sum as AwayScore, taken over home points.
	/// </summary>
	public int HomeScore => Points.Where(x => x.HomePoint != null).Sum(x => x.HomePoint.PointValue);

	public bool IsTimerRunning
	{
		get => _isTimerRunning;
		set
		{
			if (_isTimerRunning == value)
				return;

			_isTimerRunning = value;
			OnPropertyChanged(nameof(TimerText));
			OnPropertyChanged(nameof(IsTimerRunning));
		}
	}

	/// <summary>
	/// Out1 and Out2 light the first two out markers; with Outs at 3 both stay true.
	/// </summary>
	public bool Out1 => Outs >= 1;

	public bool Out2 => Outs >= 2;

	public ICommand OutCommand
	{
		get => _outCommand;
		set
		{
			if (Equals(_outCommand, value))
				return;

			_outCommand = value;
			OnPropertyChanged(nameof(OutCommand));
		}
	}

	public List<string> Players
	{
		get => _players;
		set
		{
			if (Equals(_players, value))
				return;

			_players = value;
			OnPropertyChanged(nameof(Players));
		}
	}

	public InningsPoints Points
	{
		get => _points;
		set
		{
			if (Equals(_points, value))
				return;

			// Both scores are computed from Points, so they are notified whenever the collection
			// is replaced.
			_points = value;
			OnPropertyChanged(nameof(AwayScore));
			OnPropertyChanged(nameof(HomeScore));
			OnPropertyChanged(nameof(Points));
		}
	}

	/// <summary>
	/// While true the game counts as running for IsGameNotRunning, the timer button reads "Stop /
	/// Pause", and Setup fixes the minute at 120 instead of loading the timer, so it must be set
	/// before Setup.
	/// </summary>
	public bool ResolvingDisputes
	{
		get => _resolvingDisputes;
		set
		{
			if (_resolvingDisputes == value)
				return;

			_resolvingDisputes = value;
			OnPropertyChanged(nameof(TimerText));
			OnPropertyChanged(nameof(ResolvingDisputes));
		}
	}

	public ICommand RunCommand
	{
		get => _runCommand;
		set
		{
			if (Equals(_runCommand, value))
				return;

			_runCommand = value;
			OnPropertyChanged(nameof(RunCommand));
		}
	}

	public FixtureSoftballSetting Setting
	{
		get => _setting;
		set
		{
			if (Equals(_setting, value))
				return;

			// ActiveTeamId and NextInningsText read Setting, so their bindings are refreshed along
			// with it.
			_setting = value;
			OnPropertyChanged(nameof(ActiveTeamId));
			OnPropertyChanged(nameof(NextInningsText));
			OnPropertyChanged(nameof(Setting));
		}
	}

	public ICommand StrikeCommand
	{
		get => _strikeCommand;
		set
		{
			if (Equals(_strikeCommand, value))
				return;

			_strikeCommand = value;
			OnPropertyChanged(nameof(StrikeCommand));
		}
	}

	public ICommand TimerCommand
	{
		get => _timerCommand;
		set
		{
			if (Equals(_timerCommand, value))
				return;

			_timerCommand = value;
			OnPropertyChanged(nameof(TimerCommand));
		}
	}

	/// <summary>
	/// Opens the lineup and substitutions page for this user's side with the current innings and
	/// minute; saving there reloads points here so substitution events show up.
	/// </summary>
	public ICommand MyTeamCommand => new AsyncRelayCommand(async () =>
	{
		IsLoading = true;
		var page = PageFactory.ResolvePageForModel<SoftballLineupSubsPageModel>(pm =>
		{
			pm.FixtureId = FixtureId;
			pm.TeamId = Fixture.GetMySideTeamId(false);
			pm.CurrentInnings = Setting.Innings;
			pm.CurrentMinute = CurrentMinute;
			// The handler is attached to each newly resolved page, so every push subscribes once.
			pm.SubsLineupSaved += (sender, args) => LoadPoints();
		});
		await NavigationService.PushAsync(page);
		IsLoading = false;
	});

	public string TimerText => !IsTimerRunning && !ResolvingDisputes
		? "Start"
		: "Stop / Pause";

	/// <summary>
	/// Private setter; LoadPoints is the only writer, and it refreshes both out markers.
	/// </summary>
	private int Outs
	{
		get => _outs;
		set
		{
			if (_outs == value)
				return;

			_outs = value;
			OnPropertyChanged(nameof(Out1));
			OnPropertyChanged(nameof(Out2));
			OnPropertyChanged(nameof(Outs));
		}
	}

	/// <summary>
	/// Stores one event for a team. playerNumberAndName is matched against the fixture's team
	/// sheet, the event type is resolved per sport from scoreType, and the point is saved before
	/// Points is rebuilt and AddedPoint raised. Ball, strike and tiebreaker calls pass "#" as the
	/// player text.
	/// </summary>
	public void AddPoint(int teamId, string scoreType, string playerNumberAndName, int innings)
	{
		var position = playerNumberAndName.PlayerPositionOnly();
		var player = _unitOfWork.TeamSheetMemberStore
			.GetTeamSheetMemberByPositionOrName(FixtureId, teamId, playerNumberAndName);
		// When the matched member's name equals the extracted position text, that text was a name
		// rather than a position, so no position is stored.
		if (player?.Name == position)
		{
			position = string.Empty;
		}

		var staticGameEvent = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, scoreType);
		// An unknown score type stores nothing; the alert is not awaited, so the method returns at
		// once.
		if (staticGameEvent == null)
		{
			_ = _dialogService.AlertAsync("Error", $"Unable to locate event for {scoreType}", "OK");
			return;
		}

		// SystemTime is local time, and the minute is the truncated CurrentMinute.
		var point = new Point
		{
			FixtureId = FixtureId,
			TeamId = teamId,
			ScoreType = staticGameEvent.Name,
			EventId = staticGameEvent.EventId,
			PointValue = staticGameEvent.Points,
			SystemTime = DateTime.Now,
			PlayerName = player?.Name,
			PlayerNumberName = playerNumberAndName,
			PlayerPosition = position,
			GameEventMinute = (int)CurrentMinute,
			MemberId = player?.MemberId,
			Period = innings,
		};
		_officialsService.AddPoint(point);
		// Reloading before raising AddedPoint means handlers see the new totals and out count.
		LoadPoints();
		OnAddedPoint(point);
	}

	/// <summary>
	/// Opens the point editor for a stored point id; edits there reload Points through
	/// PageOnPointsChanged.
	/// </summary>
	public async Task EditPointAsync(int pointId)
	{
		var pointsPage = new PointPage(pointId);
		pointsPage.PointsChanged += PageOnPointsChanged;
		await NavigationService.PushAsync(pointsPage);
	}

	/// <summary>
	/// Returns true after showing an alert when neither the timer nor dispute resolution is active;
	/// scoring commands return early on true.
	/// </summary>
	public async Task<bool> IsGameNotRunning()
	{
		if (!IsTimerRunning && !ResolvingDisputes)
		{
			await _dialogService.AlertAsync("Game not started", "Please start the timer before adding points",
				"OK");
			return true;
		}

		return false;
	}

	public List<string> LoadPlayersForActiveTeam()
	{
		Players = _officialsService.GetPlayersOrPositionsListForScoring(FixtureId, ActiveTeamId,
			Fixture.GetSideForTeamId(ActiveTeamId));
		// "N/A" is inserted at the front of the list returned by the service, and the same list is
		// held in Players and returned.
		Players.Insert(0, "N/A");
		return Players;
	}

	public void LoadPoints()
	{
		// Only events whose id is in this list reach Points; any other stored event is left out of
		// Points and so out of the score sums.
		var visibleScoreTypes = new[]
		{
			GameEventType.SoftballRun.Value,
			GameEventType.SoftballOut.Value,
			GameEventType.SoftballBattingSubstitutionOn.Value,
			GameEventType.SoftballBattingSubstitutionOff.Value,
			GameEventType.SoftballFieldingSubstitutionOn.Value,
			GameEventType.SoftballDesignatedRunnerOn.Value,
			GameEventType.SoftballSchoolSportRun.Value,
			GameEventType.SoftballSchoolSportOut.Value,
			GameEventType.SoftballSchoolSportBattingSubstitutionOn.Value,
			GameEventType.SoftballSchoolSportBattingSubstitutionOff.Value,
			GameEventType.SoftballSchoolSportFieldingSubstitutionOn.Value,
			GameEventType.SoftballSchoolSportDesignatedRunnerOn.Value,
		};
		var homePoints = new ObservableCollection<Point>(_unitOfWork.OfficialsStore
			.GetTeamFixturePoints(Fixture.Id, Fixture.HomeTeamId)
			.Where(x => visibleScoreTypes.Contains(x.EventId)));
		var awayPoints = new ObservableCollection<Point>(_unitOfWork.OfficialsStore
			.GetTeamFixturePoints(Fixture.Id, Fixture.AwayTeamId)
			.Where(x => visibleScoreTypes.Contains(x.EventId)));

		// The collection is keyed to the current innings, and Outs is counted for that innings and
		// the active side.
		var points = new InningsPoints(Setting.Innings);
		points.AddRange(homePoints, awayPoints);
		Points = points;
		Outs = Points.OutsForInnings(Setting.Innings, Setting.IsHomeActive);
	}

	public async Task LoadTeamSheetFromWeb()
	{
		// Skipped entirely when offline or on a poor connection; the home sheet is then loaded
		// before the away sheet.
		if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
		{
			return;
		}

		await LoadTeamSheetFromWeb(TeamSide.Home);
		await LoadTeamSheetFromWeb(TeamSide.Away);
	}

	/// <summary>
	/// Writes the whole Setting object; callers change its fields first and then call this.
	/// </summary>
	public void SaveSettings()
	{
		_unitOfWork.FixtureSoftballSettingStore.Update(Setting);
	}

	public TeamSheetSubmission TeamSheetSubmission
	{
		get => _teamSheetSubmission;
		set
		{
			if (Equals(_teamSheetSubmission, value))
				return;

			_teamSheetSubmission = value;
			OnPropertyChanged(nameof(TeamSheetSubmission));
		}
	}

	/// <summary>
	/// Order matters: Fixture must be loaded before the org names and team sheet are read, and
	/// Setting before LoadPoints, which reads Setting.Innings and IsHomeActive.
	/// </summary>
	public void Setup(int fixtureId)
	{
		FixtureId = fixtureId;
		Fixture = _unitOfWork.FixtureStore.GetFixture(fixtureId);
		TeamSheetSubmission = Fixture.GetTeamSheetSubmission(Fixture.GetMySideTeamId(false));
		HomeOrgShortName = Fixture.GetShortOrgName(Fixture.HomeTeamId);
		AwayOrgShortName = Fixture.GetShortOrgName(Fixture.AwayTeamId);
		Setting = _unitOfWork.FixtureSoftballSettingStore.Get(fixtureId);
		LoadPoints();
		if (ResolvingDisputes)
		{
			CurrentMinute = 120;
		}
		else
		{
			// Runs on the thread pool and is not awaited, so Setup returns before the timer state
			// is restored.
			Task.Run(LoadTimerAsync);
		}
	}

	public async Task SyncScores()
	{
		if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
		{
			return;
		}

		// Only the Finished result does anything: the scoring page is popped if it is on top, and
		// a failing pop is ignored.
		var gameResult = await _officialsService.SyncGameResult(FixtureId, true);
		switch (gameResult)
		{
			case SyncGameResult.Finished:
				if (PageHelper.CurrentIsType<ScoreSoftballGamePage>())
				{
					try
					{
						await NavigationService.PopAsync();
					}
					catch
					{
					}
				}

				break;
		}
	}

	public async Task TimerChangedAsync()
	{
		// A completed game cannot be restarted unless disputes are being resolved.
		if (Fixture.GameCompleted != null && !ResolvingDisputes)
		{
			await _dialogService.AlertAsync("Game completed", "Game has already been completed", "OK");
			return;
		}

		if (!IsTimerRunning && !ResolvingDisputes)
		{
			// The flag is set before the timer starts because TimerTickedCallback stops the
			// repeating timer as soon as it reads false.
			IsTimerRunning = true;
			Fixture.TimerStartedOn = _officialsService.StartResumeGame(FixtureId);

			// The callback repeats each second while it returns true; the direct call shows the
			// elapsed time at once instead of after the first second.
			Device.StartTimer(TimeSpan.FromSeconds(1), TimerTickedCallback);
			TimerTickedCallback();
		}
		else
		{
			var actionOption = await _dialogService.ActionSheetAsync("Game Time", "Cancel", "Delete",
				ResolvingDisputes ? ["Full Time (submit score)"] : ["Pause Game", "Full Time (submit score)"]);
			switch (actionOption)
			{
				case "Delete":
					// The confirm dialog calls DeleteScore with the user's choice.
					UserDialogs.Instance.Confirm(new ConfirmConfig()
					{
						CancelText = "Cancel",
						Title = "Delete Score",
						Message = "Are you sure, this can not be undone.",
						OkText = "Delete",
						OnAction = DeleteScore
					});
					break;
				case "Pause Game":
					// Clearing the flag makes the next tick return false, which ends the repeating
					// timer.
					StopTimer();
					Fixture.TimerPausedOn = _officialsService.PauseGame(FixtureId);
					break;
				case "Full Time (submit score)":
					// Without a completed team sheet, admins and scorers whose permissions are not
					// SubOnly are sent to the team sheet page with the scoring page removed
					// beneath it; anyone else is popped back.
					if (!TeamSheetSubmission.IsTeamSheetCompleted)
					{
						await _dialogService.AlertAsync("Sorry",
							"Unable to submit score until team sheet has been submitted", "OK");
						if ((Fixture.IsTeamAdmin || (Fixture.IsTeamScorer &&
						                             Fixture.ScorerPermissions != ScorerPermissions.SubOnly)))
						{
							await NavigationService.PushAsync(new TeamSheetPage(Fixture.Id, Fixture.GetMySideTeamId(),
								true));
							NavigationService.RemovePageUnderCurrent();
						}
						else
						{
							await NavigationService.PopAsync();
						}

						break;
					}

					// IsLoading stays set until the panel is closed or SubmitScoreAsync finishes.
					IsLoading = true;
					SubmissionComment = string.Empty;
					ShowConfirmScoreSubmission = true;
					break;
			}
		}
	}

	public string SubmissionComment
	{
		get => _submissionComment;
		set
		{
			if (string.Equals(_submissionComment, value, StringComparison.Ordinal))
				return;

			_submissionComment = value;
			OnPropertyChanged(nameof(SubmissionComment));
		}
	}

	/// <summary>
	/// Null-conditional invoke, so raising with no subscribers does nothing.
	/// </summary>
	protected virtual void OnPlayerScored(ScoreEventArgs e) => PlayerScored?.Invoke(this, e);

	/// <summary>
	/// The command parameter is parsed as a signed count, 1 to add a ball or -1 to undo one. Within
	/// 0 to 4 a +1 stores a "Ball" point and any other change removes one. Starting from 0 with -1
	/// gives -1: nothing is removed and the count is clamped back to 0 and saved.
	/// </summary>
	private async Task Ball(object value)
	{
		if (await IsGameNotRunning())
		{
			return;
		}

		var balls = int.Parse(value.ToString());
		Setting.Balls += balls;
		if (Setting.Balls >= 0 && Setting.Balls <= 4)
		{
			if (balls == 1)
			{
				AddPoint(ActiveTeamId, "Ball", "#", Setting.Innings);
			}
			else
			{
				await _officialsService.RemovePointOfTypeAsync(FixtureId, "Ball");
			}
		}

		// Four balls: accepting clears both counts and all ball and strike points; declining steps
		// back to 3 balls and removes the fourth ball's point.
		if (Setting.Balls == 4)
		{
			if (await _dialogService.ConfirmAsync("Take a Walk", "4 balls, would you like to clear strikes and balls?",
				    "Yes, Clear", "No"))
			{
				Setting.Balls = 0;
				Setting.Strikes = 0;
				SaveSettings();
				await _officialsService.RemovePointsOfTypeAsync(FixtureId, "Ball", true);
				await _officialsService.RemovePointsOfTypeAsync(FixtureId, "Strike", true);
			}
			else
			{
				Setting.Balls = 3;
				await _officialsService.RemovePointOfTypeAsync(FixtureId, "Ball");
				SaveSettings();
			}

			return;
		}

		if (Setting.Balls == 0)
		{
			SaveSettings();
			return;
		}

		// Undoing past zero is clamped back to 0 before the count is saved.
		if (Setting.Balls < 0)
		{
			Setting.Balls = 0;
		}

		SaveSettings();
	}

	/// <summary>
	/// The parameter is +1 or -1. Backward goes from Bottom to Top of the same inning, or from Top
	/// to the previous inning's Bottom; Top of inning 1 is the floor. Forward goes from Top to
	/// Bottom, or from Bottom to the next inning's Top, stopping at MaxSoftballInnings. Example:
	/// inning 3 Bottom with +1 becomes inning 4 Top.
	/// </summary>
	private async Task ChangeInning(object value)
	{
		if (await IsGameNotRunning())
		{
			return;
		}

		var inningChange = int.Parse(value.ToString());
		if (inningChange < 0)
		{
			if (Setting.InningState == InningState.Bottom)
			{
				Setting.InningState = InningState.Top;
			}
			else
			{
				if (Setting.Innings == 1)
				{
					// Hitting a limit returns before anything is reset, so counts and the active
					// side stay as they were.
					return;
				}

				Setting.Innings--;
				Setting.InningState = InningState.Bottom;
			}
		}

		if (inningChange > 0)
		{
			if (Setting.InningState == InningState.Top)
			{
				Setting.InningState = InningState.Bottom;
			}
			else
			{
				if (Setting.Innings == GarmeRen.AppSettings.MaxSoftballInnings)
				{
					return;
				}

				Setting.Innings++;
				Setting.InningState = InningState.Top;
			}
		}

		// Every accepted move resets the count, removes one ball point and one strike point, and
		// hands the active side to the other team.
		Setting.Balls = 0;
		Setting.Strikes = 0;
		await _officialsService.RemovePointOfTypeAsync(FixtureId, "Ball");
		await _officialsService.RemovePointOfTypeAsync(FixtureId, "Strike");
		Setting.IsHomeActive = !Setting.IsHomeActive;
		SaveSettings();
		// Points is rebuilt for the new innings so Outs reflects the new half.
		LoadPoints();
		InningsChanged?.Invoke(this, EventArgs.Empty);
	}

	private async Task ChangeSides()
	{
		// With the timer stopped only the active team flips; innings, counts and points are left
		// alone.
		if (!IsTimerRunning)
		{
			Setting.IsHomeActive = !Setting.IsHomeActive;
			SaveSettings();
			LoadPoints();
			return;
		}

		var appSettings = _unitOfWork.SettingsStore.Get();
		// The prompt can be switched off for good; "Don't show again" saves that choice and
		// changes nothing this time.
		if (!appSettings.AlwaysIgnoreSoftballChangedSidePrompt)
		{
			var currentInnings = $"{Setting.Innings}: {Setting.InningLanguage.TitleCase()}";
			var selectedOption = await _dialogService.ActionSheetAsync(
				"Do you want to change innings from " + currentInnings + " to " + NextInningsText, "Cancel", null,
				"Change", "Don't show again");
			if (selectedOption == "Cancel")
			{
				return;
			}

			if (selectedOption == "Don't show again")
			{
				appSettings.AlwaysIgnoreSoftballChangedSidePrompt = true;
				_unitOfWork.SettingsStore.Update(appSettings);
				return;
			}
		}

		// With the prompt answered "Change" or switched off, this moves forward one half-inning.
		await ChangeInning(1);
	}

	/// <summary>
	/// Example: inning 5 Top gives "5: Bottom", and inning 5 Bottom gives "6: Top"; the text is not
	/// capped at the maximum innings.
	/// </summary>
	public string NextInningsText => Setting.InningState == InningState.Bottom
		? $"{Setting.Innings + 1}: Top"
		: $"{Setting.Innings}: Bottom";

	public bool IsSubmittingScore
	{
		get => _isSubmittingScore;
		set
		{
			if (_isSubmittingScore == value)
				return;

			_isSubmittingScore = value;
			OnPropertyChanged(nameof(IsSubmittingScore));
		}
	}

	/// <summary>
	/// Unlike Ball and Strike this does not need the game to be running; after confirmation it
	/// zeroes both counts and removes all ball and strike points.
	/// </summary>
	private async Task ClearTotals()
	{
		var result = await _dialogService.ConfirmAsync("Clear Pitches", "Would you like to clear strikes and balls?",
			"Yes, clear", "No");
		if (!result)
		{
			return;
		}

		Setting.Balls = 0;
		Setting.Strikes = 0;
		SaveSettings();
		await _officialsService.RemovePointsOfTypeAsync(FixtureId, "Ball", true);
		await _officialsService.RemovePointsOfTypeAsync(FixtureId, "Strike", true);
	}

	/// <summary>
	/// Runs from the delete confirmation. On OK it stops the timer, clears the stored timers and
	/// points, resets Setting to inning 1 Top with the home team active, and reloads the now empty
	/// points.
	/// </summary>
	private void DeleteScore(bool confirm)
	{
		if (!confirm)
		{
			return;
		}

		StopTimer();
		_officialsService.ClearGameTimers(FixtureId);
		_officialsService.DeletePoints(FixtureId);
		Setting.Innings = 1;
		Setting.Strikes = 0;
		Setting.Balls = 0;
		Setting.InningState = InningState.Top;
		Setting.IsHomeActive = true;
		SaveSettings();
		LoadPoints();
		CurrentTime = "0:00";
		CurrentMinute = 0;
	}

	private async Task EditPointAsync(Point point)
	{
		// The command casts its parameter with as, so anything that is not a Point arrives as null
		// and is ignored.
		if (point == null)
		{
			return;
		}

		var pointsPage = new PointPage(point.Id);
		pointsPage.PointsChanged += PageOnPointsChanged;
		await NavigationService.PushAsync(pointsPage);
	}

	private async Task LoadTeamSheetFromWeb(TeamSide side)
	{
		// API errors for one side are swallowed so the other side's sheet is still requested.
		try
		{
			var teamId = side == TeamSide.Home ? Fixture.HomeTeamId : Fixture.AwayTeamId;
			await _officialsService.BuildTeamSheetFromApi(FixtureId, teamId, side);
		}
		catch (ApiException)
		{
		}
		catch (ApiUnauthorizedException)
		{
		}
	}

	/// <summary>
	/// Restores the timer state on load. Nothing happens without a start time or once the game is
	/// complete.
	/// </summary>
	private async Task LoadTimerAsync()
	{
		if (Fixture.TimerStartedOn == null || Fixture.GameCompleted != null)
		{
			return;
		}

		// A paused game shows a fixed time; for example, a start at 10:00:00 and a pause at
		// 10:47:30 show "47:30" with CurrentMinute 47.
		if (Fixture.TimerPausedOn != null)
		{
			// The timer is started and paused so show time count to paused date
			var diff = Fixture.TimerPausedOn.Value - Fixture.TimerStartedOn.Value;
			var minutes = Math.Min(120, (int)diff.TotalMinutes);
			CurrentTime = $"{minutes}:{diff.Seconds:00}";
			CurrentMinute = minutes;
		}
		else
		{
			// With the timer not yet running this takes TimerChangedAsync's start branch and
			// resumes ticking.
			await TimerChangedAsync();
		}
	}

	private void OnAddedPoint(Point point) => AddedPoint?.Invoke(this, new EventArgs<Point>(point));

	/// <summary>
	/// Only raises PlayerScored; the out count goes up once an out point is stored and LoadPoints
	/// runs. At three or more outs it refuses with an alert.
	/// </summary>
	private async Task OutAsync()
	{
		if (await IsGameNotRunning())
		{
			return;
		}

		if (Outs >= 3)
		{
			await _dialogService.AlertAsync("3 Outs", "You already have 3 outs.", "OK");
			return;
		}

		// The third out carries a callback that either changes sides or undoes the out.
		if (Outs == 2)
		{
			var scoreEventArgs = new ScoreEventArgs("Out", ActiveTeamId, Setting.Innings)
			{
				CallBackAsync = async () =>
				{
					if (!await _dialogService.ConfirmAsync("Change Sides",
						    "3 players out, would you like to change sides (or cancel the last out)?", "Change",
						    "Cancel"))
					{
						// The undo deletes this team's newest stored point by Id, whatever its
						// event type.
						var lastPoint = _unitOfWork.OfficialsStore
							.GetTeamFixturePoints(Fixture.Id, ActiveTeamId)
							.OrderByDescending(x => x.Id)
							.FirstOrDefault();
						if (lastPoint != null)
						{
							_officialsService.DeletePoint(lastPoint.Id);
						}

						LoadPoints();
						return;
					}

					// ChangeInning resets and saves these counts again, so zeroing them here only
					// repeats that.
					Setting.Balls = 0;
					Setting.Strikes = 0;
					await ChangeInning(1);
				}
			};
			OnPlayerScored(scoreEventArgs);
			return;
		}

		// With fewer than two outs the event carries no callback.
		OnPlayerScored(new ScoreEventArgs("Out", ActiveTeamId, Setting.Innings));
	}

	private void PageOnPointsChanged(object sender, EventArgs eventArgs)
	{
		LoadPoints();
	}

	private async Task Run()
	{
		if (await IsGameNotRunning())
		{
			return;
		}

		OnPlayerScored(new ScoreEventArgs("Run", ActiveTeamId, Setting.Innings));
	}

	/// <summary>
	/// Only clears the flag; the repeating timer ends when its next tick sees false.
	/// </summary>
	private void StopTimer()
	{
		IsTimerRunning = false;
	}

	/// <summary>
	/// Mirrors Ball with a limit of 3: +1 stores a "Strike" point, other changes within 0 to 3
	/// remove one, and a result below zero is clamped to 0.
	/// </summary>
	private async Task Strike(object value)
	{
		if (await IsGameNotRunning())
		{
			return;
		}

		var strikes = int.Parse(value.ToString());
		Setting.Strikes += strikes;
		if (Setting.Strikes >= 0 && Setting.Strikes <= 3)
		{
			if (strikes == 1)
			{
				AddPoint(ActiveTeamId, "Strike", "#", Setting.Innings);
			}
			else
			{
				await _officialsService.RemovePointOfTypeAsync(FixtureId, "Strike");
			}
		}

		// Three strikes: accepting raises an out through OutAsync and then clears both counts and
		// all ball and strike points; declining steps back to 2 strikes and removes the third
		// strike's point.
		if (Setting.Strikes == 3)
		{
			if (await _dialogService.ConfirmAsync("3 strikes", "Would you like to add an out?", "Yes, Out", "No"))
			{
				await OutAsync();
				Setting.Balls = 0;
				Setting.Strikes = 0;
				await _officialsService.RemovePointsOfTypeAsync(FixtureId, "Strike", true);
				await _officialsService.RemovePointsOfTypeAsync(FixtureId, "Ball", true);
			}
			else
			{
				Setting.Strikes = 2;
				await _officialsService.RemovePointOfTypeAsync(FixtureId, "Strike");
			}

			SaveSettings();
			return;
		}

		if (Setting.Strikes == 0)
		{
			SaveSettings();
			return;
		}

		if (Setting.Strikes < 0)
		{
			Setting.Strikes = 0;
		}

		SaveSettings();
	}

	public bool IsTieBreaker
	{
		get => _isTieBreaker;
		set
		{
			if (_isTieBreaker == value)
				return;

			_isTieBreaker = value;
			OnPropertyChanged(nameof(IsTieBreaker));
		}
	}

	/// <summary>
	/// Every exception is caught into ex with a stage code, and its alert is shown after the inner
	/// try. A cancelled task is reported as a deferred submission and pops the scoring page. The
	/// finally block resets the loading, submitting and panel flags on every path.
	/// </summary>
	private async Task SubmitScoreAsync()
	{
		object ex = default;
		try
		{
			var stage = 0;
			try
			{
				IsSubmittingScore = true;
				// Tiebreaker points are stored before the submit call, so they remain saved even
				// if the submission then throws; a side that already has one gets no second on a retry.
				if (IsTieBreaker)
				{
					var tieBreakerEvent = _unitOfWork.OfficialsStore.GetGameEvent(Fixture.Sport, "TieBreaker");
					foreach (var teamId in new[] { Fixture.HomeTeamId, Fixture.AwayTeamId })
					{
						// If the tiebreaker event cannot be found, AddPoint is still called for
						// each team, and each call alerts and stores nothing.
						if (tieBreakerEvent == null || !_unitOfWork.OfficialsStore.GetTeamFixturePoints(Fixture.Id, teamId)
							    .Any(x => x.EventId == tieBreakerEvent.EventId))
						{
							AddPoint(teamId, "TieBreaker", "#", Setting.Innings);
						}
					}

					// Comment examples: empty gives "Tiebreaker"; "Good game" or "Good game."
					// gives "Good game. Tiebreaker.".
					if (SubmissionComment.IsNullOrWhiteSpace())
					{
						SubmissionComment = "Tiebreaker";
					}
					else
					{
						SubmissionComment = SubmissionComment + (SubmissionComment.EndsWith(".") ? "" : ".") +
						                    " Tiebreaker.";
					}
				}

				// ResolvingDisputes is sent with the score; the view score page is pushed only
				// after the submit and the result sync both succeed.
				await _officialsService.SubmitGameScoreAsync(FixtureId, SubmissionComment, ResolvingDisputes, default);
				await _officialsService.SyncGameResultIfNeeded(FixtureId, default, true);
				await NavigationService.PushAsync(PageFactory.GetViewScorePage(Fixture));
			}
			catch (ApiException e)
			{
				ex = e;
				stage = 1;
			}
			catch (ApiUnauthorizedException e)
			{
				ex = e;
				stage = 2;
			}
			catch (TaskCanceledException e)
			{
				ex = e;
				stage = 3;
			}
			catch (Exception e)
			{
				ex = e;
				stage = 4;
			}

			switch (stage)
			{
				case 1:
					var apiException = (ApiException)ex;
					await _dialogService.AlertAsync("Error", apiException.Message, "OK");
					break;
				case 2:
					var apiUnauthorizedException = (ApiUnauthorizedException)ex;
					await _dialogService.AlertAsync("Security Error", apiUnauthorizedException.Message, "OK");
					break;
				case 3:
					await _dialogService.AlertAsync("App disconnected",
						"Your score could not be submitted at this time, it will automatically be submitted later",
						"OK");
					if (NavigationService.CurrentPageIsType<ScoreSoftballGamePage>())
					{
						await NavigationService.PopAsync();
					}

					break;
				case 4:
					var exception = (Exception)ex;
					await _dialogService.AlertAsync("Error", exception.Message, "OK");
					break;
			}
		}
		finally
		{
			IsLoading = false;
			IsSubmittingScore = false;
			ShowConfirmScoreSubmission = false;
		}
	}

	/// <summary>
	/// Returning false ends the repeating timer. Elapsed time is taken from DateTime.UtcNow, so
	/// TimerStartedOn is treated as UTC. Example: 65 minutes 7 seconds shows "65:07" with
	/// CurrentMinute 65, and past two hours the minutes stay at 120 while the seconds keep moving.
	/// </summary>
	private bool TimerTickedCallback()
	{
		if (!IsTimerRunning)
		{
			return false;
		}

		if (Fixture.TimerStartedOn == null)
		{
			// With the flag set but no start time yet, the timer keeps ticking without updating
			// the display.
			return true;
		}

		var diff = DateTime.UtcNow - Fixture.TimerStartedOn.Value;
		var minutes = Math.Min(120, (int)diff.TotalMinutes);
		CurrentTime = $"{minutes}:{diff.Seconds:00}";
		CurrentMinute = minutes;
		return true;
	}
}
