/*
 * Bindable SQLite row describing an event that can be picked from a list, built from an
 * EventsResponseItem or as a placeholder. Every setter returns early when the value is unchanged
 * and otherwise raises change notifications, including for computed properties. Id, Name, Club and
 * EventGroup also notify PickerDisplay, and OfflineToken notifies CanOffline. Create copies the
 * server fields but leaves HasOffline and LastDownloaded at their defaults.
 */
using System.Collections.Generic;
using System.Linq;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Extensions;
using GarmeRen.Models;
using SQLite;

namespace Sporty.Shared.Dal.PersistenceModels.Mimevo
{
	public class MimevoEvent : BindableModel
	{
		/// <summary>
		/// A single shared instance with Id 0, so its PickerDisplay shows only "No Event"; any
		/// change to it is seen everywhere the field is used.
		/// </summary>
		public static MimevoEvent NonEvent = new MimevoEvent { Id = 0, Name = "No Event" };
		private int id;
		/// <summary>
		/// Not auto-incremented: the key is the id supplied by the server or passed to EventWithId.
		/// </summary>
		[PrimaryKey]
		public int Id
		{
			get => id;
			set
			{
				if (id == value)
				{
					return;
				}

				id = value;
				OnPropertyChanged(nameof(PickerDisplay));
				OnPropertyChanged(nameof(Id));
			}
		}

		/// <summary>
		/// Maps the items one to one, in enumeration order.
		/// </summary>
		public static MimevoEvent[] CreateFromArray(ICollection<EventsResponseItem> items)
		{
			List<MimevoEvent> mimevoEvent = new List<MimevoEvent>();
			foreach (EventsResponseItem item in items)
			{
				mimevoEvent.Add(Create(item));
			}

			return mimevoEvent.ToArray();
		}

		string name;
		public string Name
		{
			get => name;
			set
			{
				if (string.Equals(name, value, System.StringComparison.Ordinal))
				{
					return;
				}

				name = value;
				OnPropertyChanged(nameof(PickerDisplay));
				OnPropertyChanged(nameof(Name));
			}
		}

		System.DateTime startDate;
		public System.DateTime StartDate
		{
			get => startDate;
			set
			{
				if (System.DateTime.Equals(startDate, value))
				{
					return;
				}

				startDate = value;
				OnPropertyChanged(nameof(StartDate));
			}
		}

		System.DateTime endDate;
		public System.DateTime EndDate
		{
			get => endDate;
			set
			{
				if (System.DateTime.Equals(endDate, value))
				{
					return;
				}

				endDate = value;
				OnPropertyChanged(nameof(EndDate));
			}
		}

		bool regulationsApproved;
		public bool RegulationsApproved
		{
			get => regulationsApproved;
			set
			{
				if (regulationsApproved == value)
				{
					return;
				}

				regulationsApproved = value;
				OnPropertyChanged(nameof(RegulationsApproved));
			}
		}

		string club;
		public string Club
		{
			get => club;
			set
			{
				if (string.Equals(club, value, System.StringComparison.Ordinal))
				{
					return;
				}

				club = value;
				OnPropertyChanged(nameof(PickerDisplay));
				OnPropertyChanged(nameof(Club));
			}
		}

		string eventGroup;
		public string EventGroup
		{
			get => eventGroup;
			set
			{
				if (string.Equals(eventGroup, value, System.StringComparison.Ordinal))
				{
					return;
				}

				eventGroup = value;
				OnPropertyChanged(nameof(PickerDisplay));
				OnPropertyChanged(nameof(EventGroup));
			}
		}

		bool hasOffline;
		public bool HasOffline
		{
			get => hasOffline;
			set
			{
				if (hasOffline == value)
				{
					return;
				}

				hasOffline = value;
				OnPropertyChanged(nameof(HasOffline));
			}
		}

		/// <summary>
		/// Id 0 shows only Name; other events stack three lines. For example, Name "Round 1", Club
		/// "A" and EventGroup "B" give "Round 1\r\nA\r\nB", and a null part becomes an empty line.
		/// </summary>
		public string PickerDisplay => Id == 0 ? Name : Name + "\r\n" + Club + "\r\n" + EventGroup;

		System.DateTime? lastDownloaded;
		public System.DateTime? LastDownloaded
		{
			get => lastDownloaded;
			set
			{
				if (System.Nullable.Equals(lastDownloaded, value))
				{
					return;
				}

				lastDownloaded = value;
				OnPropertyChanged(nameof(LastDownloaded));
			}
		}

		string offlineToken;
		public string OfflineToken
		{
			get => offlineToken;
			set
			{
				if (string.Equals(offlineToken, value, System.StringComparison.Ordinal))
				{
					return;
				}

				offlineToken = value;
				OnPropertyChanged(nameof(CanOffline));
				OnPropertyChanged(nameof(OfflineToken));
			}
		}

		/// <summary>
		/// True when OfflineToken has a value according to the HasValue extension; the notification
		/// in the OfflineToken setter keeps bindings to it in step.
		/// </summary>
		public bool CanOffline => OfflineToken.HasValue();

		public static MimevoEvent Create(EventsResponseItem eventResponseItem)
		{
			return new MimevoEvent
			{
				Id = eventResponseItem.Id,
				Club = eventResponseItem.Club,
				Name = eventResponseItem.Name,
				EndDate = eventResponseItem.EndDate,
				EventGroup = eventResponseItem.EventGroup,
				RegulationsApproved = eventResponseItem.RegulationsApproved,
				StartDate = eventResponseItem.StartDate,
				OfflineToken = eventResponseItem.OfflineToken
			};
		}

		/// <summary>
		/// Builds a placeholder event for a typed-in id, named "Manual event"; an id of 0 would
		/// make PickerDisplay show only that name.
		/// </summary>
		public static MimevoEvent EventWithId(int id)
		{
			return new MimevoEvent
			{
				Id = id,
				Name = "Manual event"
			};
		}
	}
}
