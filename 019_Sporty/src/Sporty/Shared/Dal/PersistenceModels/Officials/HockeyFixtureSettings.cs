/*
 * Holds the persisted hockey match settings for one fixture, keyed by FixtureId. Setters skip
 * unchanged values and raise notifications for the property and for the computed labels that
 * depend on it. MaxPeriods and CurrentPeriodNumber together produce the period labels. Disputed
 * periods are stored as a JSON string column, and DisputedPeriods is an unmapped int array view
 * over it that serializes and deserializes on each access. AddDisputedPeriod and
 * RemoveDisputedPeriod read that array, change a copy of it and write it back.
 */
using SQLite;
using GarmeRen.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
    public class HockeyFixtureSettings : BindableModel
    {
        private int _fixtureId;
        [PrimaryKey]
        public int FixtureId
        {
            get => _fixtureId;
            set
            {
                if (_fixtureId == value) return;
                _fixtureId = value;
                OnPropertyChanged(nameof(FixtureId));
            }
        }

        private int _maxPeriods;
        public int MaxPeriods
        {
            get => _maxPeriods;
            set
            {
                if (_maxPeriods == value) return;
                _maxPeriods = value;
                OnPropertyChanged(nameof(PeriodShortNomenclature));
                OnPropertyChanged(nameof(CurrentPeriodShort));
                OnPropertyChanged(nameof(PeriodLongNomenclature));
                OnPropertyChanged(nameof(MaxPeriods));
            }
        }

        private DateTime? _gameStartedOn;
        public DateTime? GameStartedOn
        {
            get => _gameStartedOn;
            set
            {
                if (_gameStartedOn == value) return;
                _gameStartedOn = value;
                OnPropertyChanged(nameof(GameStartedOn));
            }
        }

        private int _periodDurationMinutes;
        public int PeriodDurationMinutes
        {
            get => _periodDurationMinutes;
            set
            {
                // PeriodDuration is set only here, so it follows this setter: 15 minutes gives
                // 00:15:00.
                if (_periodDurationMinutes == value) return;
                _periodDurationMinutes = value;
                OnPropertyChanged(nameof(PeriodDurationMinutes));
                _periodDuration = new TimeSpan(0, _periodDurationMinutes, 0);
            }
        }

        private TimeSpan _periodDuration;
        /// <summary>
        /// Raises no change notification of its own and only changes when PeriodDurationMinutes is
        /// assigned.
        /// </summary>
        public TimeSpan PeriodDuration => _periodDuration;

        private int _currentPeriodNumber;
        public int CurrentPeriodNumber
        {
            get => _currentPeriodNumber;
            set
            {
                if (_currentPeriodNumber == value) return;
                _currentPeriodNumber = value;
                OnPropertyChanged(nameof(CurrentPeriodShort));
                OnPropertyChanged(nameof(CurrentPeriodNumber));
            }
        }

        /// <summary>
        /// A period number of zero or less shows "NS". With MaxPeriods = 4 and period 2 this gives
        /// "Q2", and with MaxPeriods = 3 the prefix is empty, so it gives just "2".
        /// </summary>
        public string CurrentPeriodShort => CurrentPeriodNumber > 0 ? $"{PeriodShortNomenclature}{CurrentPeriodNumber}" : "NS";
        /// <summary>
        /// Only two-period and four-period games get a prefix, and every other MaxPeriods value
        /// maps to an empty string.
        /// </summary>
        public string PeriodShortNomenclature => MaxPeriods switch { 2 => "H", 4 => "Q", _ => "" };
        public string PeriodLongNomenclature => MaxPeriods switch { 2 => "Half", 4 => "Quarter", _ => "" };

        private string _disputedPeriodsJson;
        public string DisputedPeriodsJson
        {
            get => _disputedPeriodsJson;
            set
            {
                // Ordinal comparison, so JSON text that differs in any character counts as a
                // change.
                if (string.Equals(_disputedPeriodsJson, value, StringComparison.Ordinal)) return;
                _disputedPeriodsJson = value;
                OnPropertyChanged(nameof(DisputedPeriods));
                OnPropertyChanged(nameof(HasDisputedPeriod));
                OnPropertyChanged(nameof(DisputedPeriodsJson));
            }
        }

        /// <summary>
        /// Duplicates are ignored and new values are appended in insertion order, for example [1,
        /// 3] plus 2 gives [1, 3, 2].
        /// </summary>
        public void AddDisputedPeriod(int value)
        {
            var current = DisputedPeriods.ToList();
            if (current.Contains(value)) return;
            current.Add(value);
            DisputedPeriods = current.ToArray();
        }

        /// <summary>
        /// Removes only the first matching entry, and when the value is absent the unchanged array
        /// is still written back.
        /// </summary>
        public void RemoveDisputedPeriod(int value)
        {
            var current = DisputedPeriods.ToList();
            current.Remove(value);
            DisputedPeriods = current.ToArray();
        }

        public bool HasDisputedPeriod => DisputedPeriods.Any();


        /// <summary>
        /// Ignore keeps this array out of the SQLite table, so only DisputedPeriodsJson is stored.
        /// </summary>
        [Ignore]
        public int[] DisputedPeriods { 
            // A null JSON column reads as an empty array, and each read deserializes a new array.
            get => DisputedPeriodsJson == null ? new int[0] : JsonConvert.DeserializeObject<int[]>(DisputedPeriodsJson);
        
            set
            {
                if (Equals(DisputedPeriods, value)) return;
                // Assigning through the DisputedPeriodsJson property, rather than its field, also
                // runs that setter's notifications.
                DisputedPeriodsJson = JsonConvert.SerializeObject(value);
                OnPropertyChanged(nameof(HasDisputedPeriod));
                OnPropertyChanged(nameof(DisputedPeriods));
            }
        }

    }
}
