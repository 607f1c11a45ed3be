/*
 * Tracks the submission state of one team sheet, per fixture and team, as a SQLite row that can
 * also be bound to a view. Every setter compares with the stored value first and calls the
 * inherited OnPropertyChanged only on a real change, so assigning the same value raises nothing.
 */
using GarmeRen.Models;
using System;

namespace Sporty.Shared.Dal.PersistenceModels
{
	public class TeamSheetSubmission : BindableModel
	{
		private int _Id;
		private int _FixtureId;
		private int _TeamId;
		private string _TeamSheetSubmittedBy;
		private DateTime? _TeamSheetSentToApi;
		private bool _IsTeamSheetCompleted;
		private bool _IsDraft;

		/// <summary>
		/// Auto-incremented, so a new object holds 0 until SQLite assigns the key on insert.
		/// </summary>
		[SQLite.PrimaryKey, SQLite.AutoIncrement]
		public int Id
		{
			get => _Id;
			set
			{
				if (_Id == value) return;
				_Id = value;
				OnPropertyChanged();
			}
		}

		public int FixtureId
		{
			get => _FixtureId;
			set
			{
				if (_FixtureId == value) return;
				_FixtureId = value;
				OnPropertyChanged();
			}
		}

		public int TeamId
		{
			get => _TeamId;
			set
			{
				if (_TeamId == value) return;
				_TeamId = value;
				OnPropertyChanged();
			}
		}

		public string TeamSheetSubmittedBy
		{
			get => _TeamSheetSubmittedBy;
			set
			{
				if (string.Equals(_TeamSheetSubmittedBy, value, StringComparison.Ordinal)) return;
				_TeamSheetSubmittedBy = value;
				OnPropertyChanged();
			}
		}

		public DateTime? TeamSheetSentToApi
		{
			get => _TeamSheetSentToApi;
			set
			{
				// Nullable.Equals treats two nulls as equal and null against any time as a change,
				// so clearing a sent time still notifies.
				if (Nullable.Equals(_TeamSheetSentToApi, value)) return;
				_TeamSheetSentToApi = value;
				OnPropertyChanged();
			}
		}

		public bool IsTeamSheetCompleted
		{
			get => _IsTeamSheetCompleted;
			set
			{
				if (_IsTeamSheetCompleted == value) return;
				_IsTeamSheetCompleted = value;
				OnPropertyChanged();
			}
		}

		public bool IsDraft
		{
			get => _IsDraft;
			set
			{
				if (_IsDraft == value) return;
				_IsDraft = value;
				OnPropertyChanged();
			}
		}
	}
}
