/*
 * Stores one row of touch-game timing settings per fixture, keyed by FixtureId, with change
 * notifications for stored and derived values. Disputed period numbers are kept as a JSON string
 * column; DisputedPeriods is an unmapped view that deserializes it on every read and serializes on
 * every write, and the add and remove methods edit a copy and write it back. Setters also notify
 * for the computed properties that read their value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using GarmeRen.Models;
using GarmeRen.Officials;
using SQLite;

namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
    public class TouchFixtureSettings : BindableModel
    {
        TimeSpan _periodDuration;
        int _periodDurationMinutes;
        int _fixtureId;
        TeamSide _firstSideToTapOff;
        string _disputedPeriodsJson;
        int _maxPeriods;
        DateTime? _gameStartedOn;
        int _currentPeriodNumber;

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

        public TeamSide FirstSideToTapOff
        {
            get =>_firstSideToTapOff; 
            set
            {
	            if (_firstSideToTapOff == value) return;
	            _firstSideToTapOff = value;
	            OnPropertyChanged(nameof(FirstSideToTapOff));
                
            } 
        }

        public string DisputedPeriodsJson
        {
            get => _disputedPeriodsJson;
            set
            {
				if (string.Equals(_disputedPeriodsJson, value, StringComparison.Ordinal)) return;
            	_disputedPeriodsJson = value;
                // Also raised for the unmapped DisputedPeriods view and HasDisputedPeriod, since
                // both are read from this string.
                OnPropertyChanged("DisputedPeriods");
				OnPropertyChanged(nameof(HasDisputedPeriod));
                OnPropertyChanged(nameof(DisputedPeriodsJson));
			} 
        }

        public int MaxPeriods 
        { 
	        get => _maxPeriods;
	        set
	        {
		        if (_maxPeriods == value) return;
		        _maxPeriods = value;
                // Game length, period names and the current-period label all derive from
                // MaxPeriods, so each is announced here; for example 2 periods of 20 minutes give
                // a GameLengthMinutes of 40.
                OnPropertyChanged(nameof(GameLengthMinutes));
		        OnPropertyChanged(nameof(PeriodLongNomenclature));
		        OnPropertyChanged(nameof(PeriodShortNomenclature));
		        OnPropertyChanged(nameof(CurrentPeriodShort));
                OnPropertyChanged(nameof(MaxPeriods));

			}
        }

        public int GameLengthMinutes => MaxPeriods * PeriodDurationMinutes; 

        public int PeriodDurationMinutes
        {
	        get => _periodDurationMinutes;
	        set
	        {
		        if (_periodDurationMinutes == value) return;
		        _periodDurationMinutes = value;
                OnPropertyChanged(nameof(GameLengthMinutes));
                OnPropertyChanged(nameof(PeriodDurationMinutes));
                // _periodDuration is only refreshed here, after the early return, so
                // PeriodDuration follows the minutes value; 20 gives a TimeSpan of 00:20:00.
                _periodDuration = new TimeSpan(0, this._periodDurationMinutes, 0);
            }
        }

        public TimeSpan PeriodDuration => _periodDuration;

        public void AddDisputedPeriod(int value)
        {
            // Works on a deserialized copy: a number already listed is ignored, otherwise it is
            // appended and the array is written back as JSON, so [1] plus 2 becomes "[1,2]".
            List<int> dispPeriods = DisputedPeriods.ToList();
            if (dispPeriods.Contains(value)) return;
            dispPeriods.Add(value);
            DisputedPeriods = dispPeriods.ToArray();
        }

        public void RemoveDisputedPeriod(int value)
        {
            List<int> dispPeriods = DisputedPeriods.ToList();
            // List.Remove drops only the first match; a number that is not present still rewrites
            // the array, but the JSON text comes out the same.
            dispPeriods.Remove(value);
            DisputedPeriods = dispPeriods.ToArray();

        }

        public bool HasDisputedPeriod => DisputedPeriods.Any();

		[Ignore]
        public int[] DisputedPeriods
        {
	        // A null JSON string reads as an empty array, so HasDisputedPeriod is false before
	        // anything has been stored.
	        get => DisputedPeriodsJson == null
                ? new int[]{} 
                : JsonConvert.DeserializeObject<int[]>(DisputedPeriodsJson);
	        set
	        {
		        // The getter builds a new array on each read, so this check compares against a
		        // fresh array; the ordinal string check in DisputedPeriodsJson is what skips
		        // unchanged text.
		        if (object.Equals(DisputedPeriods, value)) return;
				DisputedPeriodsJson = JsonConvert.SerializeObject(value);
				OnPropertyChanged(nameof(HasDisputedPeriod));
				OnPropertyChanged(nameof(DisputedPeriods));
			}
        }

        public DateTime? GameStartedOn
        {
	        get => _gameStartedOn;
	        set
	        {
		        if (Nullable.Equals(_gameStartedOn, value)) return;
				_gameStartedOn = value;
                OnPropertyChanged(nameof(GameStartedOn));
			}
        }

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

		

		public string PeriodLongNomenclature => this.MaxPeriods switch
		{
			2 => "Half",
			4 => "Quarter",
			_ => "Game"
		};

		public string PeriodShortNomenclature => this.MaxPeriods switch
		{
			2 => "H",
			4 => "Q",
			_ => ""
		};

		/// <summary>
		/// Example: MaxPeriods 4 and period 3 give "Q3"; with MaxPeriods 3 the prefix is empty, so
		/// period 2 gives "2"; a period number of 0 or less gives "NS".
		/// </summary>
		public string CurrentPeriodShort => this.CurrentPeriodNumber > 0 
			? $"{this.PeriodShortNomenclature}{this.CurrentPeriodNumber}" 
			: "NS";
	}
}
