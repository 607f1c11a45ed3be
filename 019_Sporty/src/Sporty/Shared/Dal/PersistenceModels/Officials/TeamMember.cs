/*
 * A SQLite-mapped, change-notifying record of a team member: identity and team, personal details,
 * registration and eligibility flags, and suspension state. Every setter returns early when the
 * new value equals the stored one (ordinal for strings, Nullable.Equals or DateTime.Equals for
 * dates), so bindings hear only real changes. IsSuspended is the one piece of logic, combining the
 * suspension date with the count of matches still to serve.
 */
using System;
using GarmeRen.Enums;
using GarmeRen.Models;
using GarmeRen.Officials;
using Sporty.Shared.Interfaces;
using SQLite;

namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
	public class TeamMember : PlayerImageBase, IId
	{
		int _id;
		int _teamId;
		string _name;
		DateTime? _dob;
		string _gender;
		string _weight;
		int? _rugbyId;
		bool _isSelected;
		bool _hasDispensation;
		bool _isRegistrationActive;
		/// <summary>
		/// Not nullable: a member who has never been suspended holds default(DateTime), which is
		/// DateTime.MinValue and so always lies in the past for IsSuspended.
		/// </summary>
		DateTime _suspendedUntil;
		int _suspendedForMatches;
		string _suspendedReason;
		string _firstName;
		string _lastName;
		TeamMemberType _teamMemberType;
		bool _isYouthPlayer;
		bool _isForeignPlayer;
		bool _hasProContract;
		bool _isNonPlayer;

		/// <summary>
		/// No AutoIncrement here, so Id must be set before the row is inserted, and two members
		/// with the same Id cannot be stored as separate rows.
		/// </summary>
		[PrimaryKey]
		public int Id
		{
			get => _id;
			set
			{
				if (_id == value) return;
				_id = value;
				OnPropertyChanged(nameof(Id));
			}
		}

		public int TeamId
		{
			get => _teamId;
			set
			{
				if (_teamId == value) return;
				_teamId = value;
				OnPropertyChanged(nameof(TeamId));
			}
		}

		public string Name
		{
			get => _name;
			set
			{
				if (string.Equals(_name, value, StringComparison.Ordinal)) return;
				_name = value;
				OnPropertyChanged(nameof(Name));
			}
		}
		public DateTime? Dob
		{
			get => _dob;
			set
			{
				// Nullable.Equals treats two nulls as equal and a null versus a date as different,
				// so both setting and clearing a birth date notify.
				if (Nullable.Equals(_dob, value)) return;
				_dob = value;
				OnPropertyChanged(nameof(Dob));
			}
		}

		public string Gender
		{
			get => _gender;
			set
			{
				if (string.Equals(_gender, value, StringComparison.Ordinal)) return;
				_gender = value;
				OnPropertyChanged(nameof(Gender));
			}
		}

		public string Weight
		{
			get => _weight;
			set
			{
				if (string.Equals(_weight, value, StringComparison.Ordinal)) return;
				_weight = value;
				OnPropertyChanged(nameof(Weight));
			}
		}

		public int? RugbyId
		{
			get => _rugbyId;
			set
			{
				if (_rugbyId == value) return;
				_rugbyId = value;
				OnPropertyChanged(nameof(RugbyId));
			}
		}

		public bool IsSelected
		{
			get => _isSelected;
			set
			{
				if (_isSelected == value) return;
				_isSelected = value;
				OnPropertyChanged(nameof(IsSelected));
			}
		}

		public bool HasDispensation
		{
			get => _hasDispensation;
			set
			{
				if (_hasDispensation == value) return;
				_hasDispensation = value;
				OnPropertyChanged(nameof(HasDispensation));
			}
		}

		public bool IsRegistrationActive
		{
			get => _isRegistrationActive;
			set
			{
				if (_isRegistrationActive == value) return;
				_isRegistrationActive = value;
				OnPropertyChanged(nameof(IsRegistrationActive));
			}
		}

		public DateTime SuspendedUntil
		{
			get => _suspendedUntil;
			set
			{
				// DateTime.Equals compares ticks only, so the same instant with a different Kind
				// counts as unchanged.
				if (DateTime.Equals(_suspendedUntil, value)) return;
				_suspendedUntil = value;
				OnPropertyChanged(nameof(SuspendedUntil));
			}
		}

		public int SuspendedForMatches
		{
			get => _suspendedForMatches;
			set
			{
				if (_suspendedForMatches == value) return;
				_suspendedForMatches = value;
				OnPropertyChanged(nameof(SuspendedForMatches));
			}
		}

		/// <summary>
		/// True when either limit still applies: a date later than the current local time, or any
		/// positive match count. Example: SuspendedUntil at MinValue with SuspendedForMatches 2
		/// gives true; SuspendedUntil tomorrow with 0 matches also gives true; MinValue with 0
		/// gives false.
		/// </summary>
		public bool IsSuspended() =>
			this.SuspendedUntil > DateTime.Now ||
			this.SuspendedForMatches > 0;

		public string SuspendedReason
		{
			get => _suspendedReason;
			set
			{
				if (string.Equals(_suspendedReason, value, StringComparison.Ordinal)) return;
				_suspendedReason = value;
				OnPropertyChanged(nameof(SuspendedReason));
			}
		}
		public string FirstName
		{
			get => _firstName;
			set
			{
				if (string.Equals(_firstName, value, StringComparison.Ordinal)) return;
				_firstName = value;
				OnPropertyChanged(nameof(FirstName));
			}
		}

		public string LastName
		{
			get => _lastName;
			set
			{
				if (string.Equals(_lastName, value, StringComparison.Ordinal)) return;
				_lastName = value;
				OnPropertyChanged(nameof(LastName));
			}
		}
		public TeamMemberType TeamMemberType
		{
			get => _teamMemberType;
			set
			{
				if (_teamMemberType == value) return;
				_teamMemberType = value;
				OnPropertyChanged(nameof(TeamMemberType));
			}
		}
		public bool IsYouthPlayer
		{
			get => _isYouthPlayer;
			set
			{
				if (_isYouthPlayer == value) return;
				_isYouthPlayer = value;
				OnPropertyChanged(nameof(IsYouthPlayer));
			}
		}
		public bool IsForeignPlayer
		{
			get => _isForeignPlayer;
			set
			{
				if (_isForeignPlayer == value) return;
				_isForeignPlayer = value;
				OnPropertyChanged(nameof(IsForeignPlayer));
			}
		}

		public bool HasProContract
		{
			get => _hasProContract;
			set
			{
				if (_hasProContract == value) return;
				_hasProContract = value;
				OnPropertyChanged(nameof(HasProContract));
			}
		}

		public bool IsNonPlayer
		{
			get => _isNonPlayer;
			set
			{
				if (_isNonPlayer == value) return;
				_isNonPlayer = value;
				OnPropertyChanged(nameof(IsNonPlayer));
			}
		}
	}
}
