/*
 * Holds an event as a bindable model that is also stored through SQLite, with Id as its primary
 * key. Each setter ignores assignments that leave the value unchanged and raises change
 * notifications. Setters also notify the derived properties PickerDisplay, HasOffline and
 * CanOffline so bindings re-read them. Static factories build instances from API response items or
 * as a manual placeholder, and NonEvent stands for having no event.
 */
using SQLite;
using GarmeRen.Extensions;
using GarmeRen.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Sporty.Api.Mimevo.Response;

namespace Sporty.Shared.Dal.PersistenceModels.Mimevo
{
    public class MimevoEvent : BindableModel
    {
        /// <summary>
        /// Sentinel with Id 0, so PickerDisplay shows only its Name; being static, this one
        /// instance is shared by every caller.
        /// </summary>
        public static MimevoEvent NonEvent = new MimevoEvent { Id = 0, Name = "No Event", LastDownloaded = null };

        private int id;
        /// <summary>
        /// Changing Id also raises PickerDisplay, because Id 0 switches the display between the
        /// name-only and three-line forms.
        /// </summary>
        [PrimaryKey]
        public int Id
        {
            get => id;
            set
            {
                // Returning early on equal values keeps bindings from seeing change events for
                // assignments that change nothing; the other setters follow the same pattern.
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(PickerDisplay));
                OnPropertyChanged(nameof(Id));
            }
        }

        private string name;
        public string Name
        {
            get => name;
            set
            {
                if (name == value) return;
                name = value;
                // Name, Club and EventGroup all feed PickerDisplay, so each of their setters
                // notifies it as well.
                OnPropertyChanged(nameof(PickerDisplay));
                OnPropertyChanged(nameof(Name));
            }
        }

        private DateTime startDate;
        public DateTime StartDate
        {
            get => startDate;
            set
            {
                if (startDate == value) return;
                startDate = value;
                OnPropertyChanged(nameof(StartDate));
            }
        }

        private DateTime endDate;
        public DateTime EndDate
        {
            get => endDate;
            set
            {
                if (endDate == value) return;
                endDate = value;
                OnPropertyChanged(nameof(EndDate));
            }
        }

        private bool regulationsApproved;
        public bool RegulationsApproved
        {
            get => regulationsApproved;
            set
            {
                if (regulationsApproved == value) return;
                regulationsApproved = value;
                OnPropertyChanged(nameof(RegulationsApproved));
            }
        }

        private string club;
        public string Club
        {
            get => club;
            set
            {
                if (club == value) return;
                club = value;
                OnPropertyChanged(nameof(PickerDisplay));
                OnPropertyChanged(nameof(Club));
            }
        }

        private string eventGroup;
        public string EventGroup
        {
            get => eventGroup;
            set
            {
                if (eventGroup == value) return;
                eventGroup = value;
                OnPropertyChanged(nameof(PickerDisplay));
                OnPropertyChanged(nameof(EventGroup));
            }
        }

        /// <summary>
        /// Derived from LastDownloaded, whose setter raises the change for this property.
        /// </summary>
        public bool HasOffline => LastDownloaded.HasValue;

        /// <summary>
        /// For example, Id 5 with Name "Cup", Club "FC" and EventGroup "U12" gives
        /// "Cup\r\nFC\r\nU12", while Id 0 gives just "Cup".
        /// </summary>
        public string PickerDisplay => Id == 0 ? Name : $"{Name}\r\n{Club}\r\n{EventGroup}";

        private DateTime? lastDownloaded;
        public DateTime? LastDownloaded
        {
            get => lastDownloaded;
            set
            {
                if (lastDownloaded == value) return;
                lastDownloaded = value;
                OnPropertyChanged(nameof(HasOffline));
                OnPropertyChanged(nameof(LastDownloaded));
            }
        }

        private string offlineToken;
        public string OfflineToken
        {
            get => offlineToken;
            set
            {
                if (offlineToken == value) return;
                offlineToken = value;
                // CanOffline is computed from OfflineToken, so it is notified here.
                OnPropertyChanged(nameof(CanOffline));
                OnPropertyChanged(nameof(OfflineToken));
            }
        }

        public bool CanOffline => OfflineToken.HasValue();

        /// <summary>
        /// Converts each item through Create in input order; an empty collection gives an empty
        /// array.
        /// </summary>
        public static MimevoEvent[] CreateFromArray(ICollection<EventsResponseItem> items)
        {
            var retVal = new List<MimevoEvent>();
            foreach (var item in items)
            {
                retVal.Add(Create(item));
            }
            return retVal.ToArray();
        }

        /// <summary>
        /// The initializer runs the property setters, so change notifications fire on the new
        /// object; LastDownloaded stays null, so HasOffline is false.
        /// </summary>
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
        /// Club and EventGroup stay null, so for a nonzero id PickerDisplay shows the name followed
        /// by two empty lines.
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
