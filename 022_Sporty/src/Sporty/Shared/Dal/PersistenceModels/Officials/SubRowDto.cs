/*
 * Bindable model for one position row. It pairs the team-sheet member active there with the one
 * set as next, each with an id and display text, plus an integer PositionOrder. Each setter raises
 * a change notification only when the new value differs, comparing strings ordinally and nullable
 * ids with Nullable.Equals.
 */
using GarmeRen.Models;

namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
    public class SubRowDto : BindableModel
    {
		private string position;
		public string Position
		{
			get => position;
			set
			{
				// Ordinal comparison means a case-only change, such as "gk" to "GK", still
				// notifies.
				if (string.Equals(position, value, System.StringComparison.Ordinal))
				{
					return;
				}

				position = value;
				OnPropertyChanged(nameof(Position));
			}
		}

		private int? activeTeamSheetMemberId;
		/// <summary>
		/// Null means no member. Nullable.Equals treats two nulls as equal and null versus a value
		/// as different, so clearing an id notifies once.
		/// </summary>
		public int? ActiveTeamSheetMemberId
		{
			get => activeTeamSheetMemberId;
			set
			{
				if (System.Nullable.Equals(activeTeamSheetMemberId, value))
				{
					return;
				}

				activeTeamSheetMemberId = value;
				OnPropertyChanged(nameof(ActiveTeamSheetMemberId));
			}
		}

		private string nextDisplay;
		public string NextDisplay
		{
			get => nextDisplay;
			set
			{
				if (string.Equals(nextDisplay, value, System.StringComparison.Ordinal))
				{
					return;
				}

				nextDisplay = value;
				OnPropertyChanged(nameof(NextDisplay));
			}
		}

		private int? nextTeamSheetMemberId;
		public int? NextTeamSheetMemberId
		{
			get => nextTeamSheetMemberId;
			set
			{
				if (System.Nullable.Equals(nextTeamSheetMemberId, value))
				{
					return;
				}

				nextTeamSheetMemberId = value;
				OnPropertyChanged(nameof(NextTeamSheetMemberId));
			}
		}

		private string activeDisplay;
		public string ActiveDisplay
		{
			get => activeDisplay;
			set
			{
				if (string.Equals(activeDisplay, value, System.StringComparison.Ordinal))
				{
					return;
				}

				activeDisplay = value;
				OnPropertyChanged(nameof(ActiveDisplay));
			}
		}

		private int positionOrder;
		public int PositionOrder
		{
			get => positionOrder;
			set
			{
				if (positionOrder == value)
				{
					return;
				}

				positionOrder = value;
				OnPropertyChanged(nameof(PositionOrder));
			}
		}
	}
}
