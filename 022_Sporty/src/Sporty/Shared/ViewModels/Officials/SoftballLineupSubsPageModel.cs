/*
 * Lets an official record substitutions against a softball team's lineup for one fixture.
 * OnAppearing loads the fixture, the stored lineup and the team sheet, building one editable row
 * per batting position that starts from any earlier substitute values. Tapping a row remembers it
 * and raises an event for the view; the picker's choice comes back through SelectedPlayer or
 * SelectedFieldingPosition and is checked for duplicates. SaveCommand enforces the lineup rules,
 * records batting, fielding and designated runner changes as points through OfficialsService,
 * writes the sub values back to the stored rows and pops the page. FixtureId and TeamId are read
 * by OnAppearing and by every point, so they are expected to be set before the page appears.
 */
using System;
using System.Windows.Input;
using Autofac;
using Xamarin.Forms;
using Xamarin.CommunityToolkit.ObjectModel;

using GarmeRen.EventsArgs;
using GarmeRen.Extensions;
using Sporty.Shared.Dal;
using Sporty.Shared.Dto;
using Sporty.Shared.Enums;
using System.Linq;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Ardalis.SmartEnum;
using Humanizer;
using GarmeRen.PersistenceModel.Base;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;

namespace Sporty.Shared.ViewModels.Officials
{
	public class SoftballLineupSubsPageModel : BasePageModel
	{
		private readonly UnitOfWork _unitOfWork;
		private readonly OfficialsService _officialsService;

		public SoftballLineupSubsPageModel(UnitOfWork unitOfWork, OfficialsService officialsService)
		{
			_unitOfWork = unitOfWork;
			_officialsService = officialsService;
		}

		private string _selectedPosition;
		private PlayerSelectListItem _selectedPlayer;
		/// <summary>
		/// The row last tapped; SelectedPlayer and SelectedFieldingPosition write their choice into
		/// it.
		/// </summary>
		private SoftballLineupSubDto _selectedLineUp;
		private int _fixtureId;
		private int _teamId;
		private Fixture _fixture;
		private PlayerSelectListItem _selectedDrPlayer;
		private PlayerSelectListItem _selectedDrRunningForPlayer;
		private bool _hasFieldingErrors;
		private bool _hasPlayerErrors;
		private double _currentMinute;
		/// <summary>
		/// The stored lineup as loaded; its count of rows with a member is the player count
		/// SaveCommand requires.
		/// </summary>
		private SoftballLineupDto[] _originalLineup;
		private string[] _fieldingPositions;
		private PlayerSelectListItem[] _players;
		private PlayerSelectListItem[] _drPlayers;
		private PlayerSelectListItem[] _drRunningForPlayers;
		private SoftballLineupSubDto[] _subsLineup;
		private int _currentInnings;

		public event EventHandler<EventArgs<SoftballLineupSubDto>> PlayerTapped;

		public event EventHandler<EventArgs<SoftballLineupSubDto>> PositionTapped;

		public event EventHandler DrPlayerTapped;

		public event EventHandler DrRunningForPlayerTapped;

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

		public SoftballLineupSubDto[] SubsLineup
		{
			get => _subsLineup;

			set
			{
				if (Equals(_subsLineup, value))
					return;

				_subsLineup = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Each read builds a new Command. The row is stored before the event is raised so the
		/// picker's later selection lands on that row.
		/// </summary>
		public ICommand PlayerTappedCommand => new Command<SoftballLineupSubDto>(e =>
		{
			_selectedLineUp = e;
			PlayerTapped?.Invoke(this, new EventArgs<SoftballLineupSubDto>(e));
		});

		public ICommand DrPlayerTappedCommand => new Command(() =>
		{
			DrPlayerTapped?.Invoke(this, EventArgs.Empty);
		});

		public ICommand DrRunningForPlayerTappedCommand => new Command(() =>
		{
			DrRunningForPlayerTapped?.Invoke(this, EventArgs.Empty);
		});

		public ICommand FieldingPositionTappedCommand => new Command<SoftballLineupSubDto>(e =>
		{
			_selectedLineUp = e;
			PositionTapped?.Invoke(this, new EventArgs<SoftballLineupSubDto>(e));
		});

		/// <summary>
		/// Leaves without saving, so edits made to SubsLineup are never written to the store.
		/// </summary>
		public ICommand CancelCommand => new AsyncCommand(async () =>
		{
			await NavigationService.PopAsync();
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

				// A row must be tapped before a player is chosen; the choice is written into that
				// row. A null value (the picker reset, e.g. when Players is reloaded) picks no one
				// and leaves the row as it is.
				if (_selectedLineUp != null && value != null)
				{
					_selectedLineUp.NewMemberId = value.MemberId;
					_selectedLineUp.NewPlayerDisplayText = value.DisplayText;
					ValidatePlayers();
				}
			}
		}

		public PlayerSelectListItem SelectedDrPlayer
		{
			get => _selectedDrPlayer;

			set
			{
				if (Equals(_selectedDrPlayer, value))
					return;

				_selectedDrPlayer = value;

				OnPropertyChanged();
			}
		}

		public PlayerSelectListItem SelectedDrRunningForPlayer
		{
			get => _selectedDrRunningForPlayer;

			set
			{
				if (Equals(_selectedDrRunningForPlayer, value))
					return;

				_selectedDrRunningForPlayer = value;

				OnPropertyChanged();
			}
		}

		public bool HasFieldingErrors
		{
			get => _hasFieldingErrors;

			set
			{
				if (_hasFieldingErrors == value)
					return;

				_hasFieldingErrors = value;
				// Raising a change for SaveCommand makes the view read the property again and get
				// a new command whose CanExecute sees the updated error flags.
				OnPropertyChanged(nameof(SaveCommand));
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Clears every row's flag, then marks each row whose NewFieldingPosition is shared with
		/// another row; two rows both set to SS are both flagged and Save is disabled.
		/// </summary>
		private bool ValidateFieldingPosition()
		{
			if (SubsLineup == null)
				return false;

			SubsLineup.With(x => x.HasFieldingError = false);

			// Check for errors
			HasFieldingErrors = SubsLineup
				.Select(x => x.NewFieldingPosition)
				.HasDuplicates();

			if (HasFieldingErrors)
			{
				// Update errors
				SubsLineup
					.Duplicates(x => x.NewFieldingPosition)
					.With(x => x.HasFieldingError = true);
			}

			return !HasFieldingErrors;
		}

		public bool HasPlayerErrors
		{
			get => _hasPlayerErrors;

			set
			{
				if (_hasPlayerErrors == value)
					return;

				_hasPlayerErrors = value;
				OnPropertyChanged(nameof(SaveCommand));
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Same as the fielding check but on NewMemberId: picking a player already chosen in
		/// another row flags both rows.
		/// </summary>
		private bool ValidatePlayers()
		{
			if (SubsLineup == null)
				return false;

			SubsLineup.With(x => x.HasPlayerError = false);

			HasPlayerErrors = SubsLineup
				.Select(x => x.NewMemberId)
				.HasDuplicates();

			if (HasPlayerErrors)
			{
				// Update errors
				SubsLineup
					.Duplicates(x => x.NewMemberId)
					.With(x => x.HasPlayerError = true);
			}

			return !HasPlayerErrors;
		}

		/// <summary>
		/// Checks run in order and the first failure shows an alert and returns before any point or
		/// lineup row is written. The command can run only while there are no duplicate errors, and
		/// a second tap is ignored while it is running.
		/// </summary>
		public ICommand SaveCommand => new AsyncCommand(async () =>
		{
			if (SubsLineup.Any(x => x.IsDataSetCorrectly == false))
			{
				await DialogService.AlertAsync(null, "Please ensure both player and position are set.", "OK");
				return;
			}

			// Check that you have the same number of players!
			if (SubsLineup.Count(x => x.NewMemberId.HasValue) != OriginalLineup.Count(x => x.MemberId.HasValue))
			{
				// For example, a lineup that started with 10 members with one row now cleared
				// counts 9, so the save is refused.
				await DialogService.AlertAsync(null, $"Your player count must match your original lineup which started with {OriginalLineup.Count(x => x.MemberId.HasValue)}.", "OK");
				return;
			}

			if (SubsLineup.Any(x => x.NewFieldingPosition == "OPO"))
			{
				// Oposide field is fine if there is not DP, otherwise we need to name a different fielder for that position
				if (SubsLineup.Any(x => x.NewFieldingPosition == "DP"))
				{
					await DialogService.AlertAsync(null, $"A DP fielding position OPO can not be named.", "OK");
					return;
				}
			}

			// A Flex row that currently holds a member requires some row to be moved to DP.
			if (SubsLineup.Any(x => x.BattingPosition == "Flex" && x.MemberId.HasValue))
			{
				if (!SubsLineup.Any(x => x.NewFieldingPosition == "DP"))
				{
					await DialogService.AlertAsync(null, $"A DP fielding position should always be named when a Flex is named.", "OK");
					return;
				}
			}

			// The designated runner and the player run for must be given together or not at all.
			if (SelectedDrPlayer != null && SelectedDrRunningForPlayer == null)
			{
				await DialogService.AlertAsync(null, "Both DR players must be provided.", "OK");
				return;
			}

			if (SelectedDrRunningForPlayer != null && SelectedDrPlayer == null)
			{
				await DialogService.AlertAsync(null, "Both DR players must be provided.", "OK");
				return;
			}

			// Each substituted row records an off event for the current member and, when a new
			// member is set, an on event linked to the off event's id. A null MemberId becomes 0,
			// so AddPoint skips that off event and the on event gets no related id.
			foreach (var row in SubsLineup.Where(x => x.IsSub))
			{
				if (row.NewMemberId.HasValue)
				{
					var offId = AddPoint(GameEventType.SoftballBattingSubstitutionOff, row.MemberId.GetValueOrDefault(), row.BattingPosition, string.Empty);
					AddPoint(GameEventType.SoftballBattingSubstitutionOn, row.NewMemberId.GetValueOrDefault(), row.BattingPosition, string.Empty, relatedPoint: offId);
				}
				else
				{
					// Just mark as our off
					AddPoint(GameEventType.SoftballBattingSubstitutionOff, row.MemberId.GetValueOrDefault(), row.BattingPosition, string.Empty);
				}
			}

			// other is the row where the incoming player currently stands; events are recorded
			// only when that row's fielding position differs from the new one. The off event
			// carries other's position, which is null when the incoming player is in no row. Rows
			// with no new member record nothing here.
			foreach (var row in SubsLineup.Where(x => x.IsFieldingPositionChange))
			{
				var other = SubsLineup.FirstOrDefault(x => x.MemberId == row.NewMemberId);

				if (row.NewMemberId.HasValue)
				{
					if (other?.FieldingPosition != row.NewFieldingPosition)
					{
						var offId = AddPoint(GameEventType.SoftballFieldingSubstitutionOff, row.MemberId.GetValueOrDefault(), string.Empty, other?.FieldingPosition);
						AddPoint(GameEventType.SoftballFieldingSubstitutionOn, row.NewMemberId.GetValueOrDefault(), string.Empty, row.NewFieldingPosition, relatedPoint: offId);
					}
				}
			}

			if (SelectedDrPlayer != null && SelectedDrRunningForPlayer != null)
			{
				// The off event goes to the player being run for; that player's team sheet entry
				// then gives the "position | name" text stored as ForPlayer on the runner's on
				// event, which is linked to the off event.
				var drOff = AddPoint(GameEventType.SoftballDesignatedRunnerOff, SelectedDrRunningForPlayer.MemberId, string.Empty, string.Empty);
				var r4f = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDto(FixtureId, SelectedDrRunningForPlayer.MemberId);
				var forPlayer = string.Join(" | ", new[]
					{
						r4f.Position,
						r4f.Name
					});
				AddPoint(GameEventType.SoftballDesignatedRunnerOn, SelectedDrPlayer.MemberId, string.Empty, string.Empty, forPlayer, drOff);
			}

			{
				// Each stored row is matched by batting position and receives the new member and
				// fielding position as its sub values. OnAppearing prefers these sub values, so
				// the next visit starts from this saved state.
				var originalRows = _unitOfWork.SoftballLineupStore.LineupForTeamFixtureOrDefault(FixtureId, TeamId);
				foreach (var row in SubsLineup)
				{
					var lineUpRow = originalRows.FirstOrDefault(x => string.Equals(x.BattingPosition, row.BattingPosition));

					lineUpRow.SubMemberId = row.NewMemberId;
					lineUpRow.SubFieldingPosition = row.NewFieldingPosition;
				}

				_unitOfWork.SoftballLineupStore.UpdateLineUpForFixture(originalRows);

				DialogService.Toast("Subs saved");

				// Raised after the rows are stored and before the page is popped.
				SubsLineupSaved?.Invoke(this, EventArgs.Empty);

				await NavigationService.PopAsync();
			}
		},
		() => !HasFieldingErrors && !HasPlayerErrors, allowsMultipleExecutions: false);

		/// <summary>
		/// A member id of 0 records nothing and returns null. Otherwise a Point is built from the
		/// team sheet entry, the current minute and innings, and is passed to the service; the
		/// returned Id is what callers pass back as RelatedPointId. A team sheet position of 7
		/// gives a PlayerNumberName of "#7 " followed by the name, and no position gives the name
		/// alone.
		/// </summary>
		private int? AddPoint(GameEventType gameEventType, int memberId, string battingPosition, string fieldingPosition, string forPlayer = null, int? relatedPoint = default(int?))
		{
			if (memberId == 0)
				return default(int?);

			var player = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMemberDto(FixtureId, memberId);
			var playerNumberName = player.Position.HasValue() ? $"#{player.Position} {player.Name}" : player.Name;
			var playerPosition = player.Position;
			var point = new Point
			{
				FixtureId = FixtureId,
				TeamId = TeamId,

				ScoreType = gameEventType.Name,
				EventId = gameEventType.Value,
				PointValue = gameEventType.Points,
				SystemTime = DateTime.Now,
				PlayerName = player.Name, // Name only, NOT formatted
				PlayerNumberName = playerNumberName, // Represents team number (and name if provided)
				PlayerPosition = playerPosition,

				GameEventMinute = (int)CurrentMinute,
				MemberId = player?.MemberId,
				Period = CurrentInnings,

				AdditionalPosition1 = battingPosition,
				AdditionalPosition2 = fieldingPosition,

				ForPlayer = forPlayer,

				RelatedPointId = relatedPoint
			};

			_officialsService.AddPoint(point);

			return point.Id;
		}

		public double CurrentMinute
		{
			get => _currentMinute;
			set
			{
				if (_currentMinute == value) return;
				_currentMinute = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// The value is written into the last tapped row, so FieldingPositionTappedCommand must
		/// have run first. Unlike SelectedPlayer, a null value is also written into that row.
		/// </summary>
		public string SelectedFieldingPosition
		{
			get => _selectedPosition;

			set
			{
				if (string.Equals(_selectedPosition, value))
					return;

				_selectedPosition = value;

				OnPropertyChanged();

				_selectedLineUp.NewFieldingPosition = value;
				ValidateFieldingPosition();
			}
		}

		/// <summary>
		/// Each row begins with its current and new values equal, taken from the sub columns when
		/// an earlier save filled them and from the starting columns otherwise.
		/// </summary>
		public override void OnAppearing()
		{
			base.OnAppearing();

			Fixture = _unitOfWork.OfficialsStore.GetFixture(FixtureId);
			OriginalLineup = _unitOfWork.SoftballLineupStore.LineupForTeamFixtureDto(FixtureId, TeamId);

			SubsLineup = OriginalLineup
				.Select(x => new SoftballLineupSubDto
				{
					Id = x.Id,
					BattingPosition = x.BattingPosition,
					FixtureId = x.FixtureId,
					TeamId = x.TeamId,

					FieldingPosition = x.SubFieldingPosition ?? x.FieldingPosition,
					NewFieldingPosition = x.SubFieldingPosition ?? x.FieldingPosition,
					MemberId = x.SubMemberId ?? x.MemberId,
					NewMemberId = x.SubMemberId ?? x.MemberId,
					PlayerDisplayText = x.SubPlayerDisplayText ?? x.PlayerDisplayText,
					NewPlayerDisplayText = x.SubPlayerDisplayText ?? x.PlayerDisplayText,
				})
				.ToArray();

			// Team sheet entries for this team's side become picker items shown as the name
			// followed by the position in brackets, or the name alone when there is no position.
			Players = _unitOfWork.TeamSheetMemberStore.GetTeamSheetMembers(FixtureId, TeamId, Fixture.GetSideForTeamId(TeamId))
				.Select(tm => new PlayerSelectListItem
				{
					DisplayText = tm.Position.HasValue() ? $"{tm.Name} ({tm.Position})" : $"{tm.Name}",
					MemberId = tm.MemberId

				}).ToArray();

			// The two designated runner lists are separate copies of Players, so the pickers do
			// not share one array instance.
			DrPlayers = Players.ToArray();

			DrRunningForPlayers = Players.ToArray();

			FieldingPositions = _unitOfWork.SoftballLineupStore.DefaultFieldingPositions();
		}

		public SoftballLineupDto[] OriginalLineup
		{
			get => _originalLineup;

			set
			{
				if (Equals(_originalLineup, value))
					return;

				_originalLineup = value;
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

		public PlayerSelectListItem[] DrPlayers
		{
			get => _drPlayers;

			set
			{
				if (Equals(_drPlayers, value))
					return;

				_drPlayers = value;
				OnPropertyChanged();
			}
		}

		public PlayerSelectListItem[] DrRunningForPlayers
		{
			// Listed players the designated runner may run for; filled with the same entries as
			// Players.
			get => _drRunningForPlayers;

			set
			{
				if (Equals(_drRunningForPlayers, value))
					return;

				_drRunningForPlayers = value;
				OnPropertyChanged();
			}
		}

		public int CurrentInnings
		{
			// Stored as the Period of every point recorded on save.
			get => _currentInnings;
			set
			{
				if (_currentInnings == value) return;
				_currentInnings = value;
				OnPropertyChanged();
			}
		}

		public event EventHandler SubsLineupSaved;
	}
}
