/*
 * Per-fixture settings and running state for a touch game, stored as one SQLite row keyed by
 * FixtureId. Several values are derived rather than stored: game length, period duration, period
 * names and the short current-period label, and the setters of their inputs raise change
 * notifications for them. Disputed periods live in the DisputedPeriodsJson column; DisputedPeriods
 * parses that text on every read, and the add and remove helpers copy, edit and reassign the array
 * so the JSON and its notifications stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SQLite;

using Newtonsoft.Json;

using GarmeRen.Models;
using GarmeRen.Officials;

namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
    public class TouchFixtureSettings : BindableModel
    {

        int _FixtureId;
        [PrimaryKey]
        public int FixtureId
        {
            get { return _FixtureId; }
            set
            {
                if (_FixtureId == value)
                    return;

                _FixtureId = value;
                OnPropertyChanged();
            }
        }




        TeamSide _FirstSideToTapOff;
        public TeamSide FirstSideToTapOff
        {
            get { return _FirstSideToTapOff; }
            set
            {
                if (_FirstSideToTapOff == value)
                    return;

                _FirstSideToTapOff = value;
                OnPropertyChanged();
            }
        }

        string _DisputedPeriodsJson;
        public string DisputedPeriodsJson
        {
            get { return _DisputedPeriodsJson; }
            set
            {
                if (_DisputedPeriodsJson == value)
                    return;

                _DisputedPeriodsJson = value;
                // Also notifies the values parsed from this text, since DisputedPeriods and
                // HasDisputedPeriod hold no state of their own.
                OnPropertyChanged(nameof(DisputedPeriods));
                OnPropertyChanged(nameof(HasDisputedPeriod));
                OnPropertyChanged(nameof(DisputedPeriodsJson));
            }
        }

        int _MaxPeriods;
        public int MaxPeriods
        {
            get { return _MaxPeriods; }
            set
            {
                if (_MaxPeriods == value)
                    return;


                _MaxPeriods = value;
                OnPropertyChanged(nameof(GameLengthMinutes));
                OnPropertyChanged(nameof(PeriodLongNomenclature));
                OnPropertyChanged(nameof(PeriodShortNomenclature));
                OnPropertyChanged(nameof(CurrentPeriodShort));
                OnPropertyChanged(nameof(MaxPeriods));
            }
        }



        /// <summary>
        /// For example, 2 periods of 20 minutes gives 40.
        /// </summary>
        public int GameLengthMinutes
            => MaxPeriods * PeriodDurationMinutes;

        int _PeriodDurationMinutes;
        public int PeriodDurationMinutes
        {
            get { return _PeriodDurationMinutes; }
            set
            {
                if (_PeriodDurationMinutes == value)
                    return;

                _PeriodDurationMinutes = value;
                OnPropertyChanged(nameof(GameLengthMinutes));
                OnPropertyChanged(nameof(PeriodDurationMinutes));
                // Recomputed here, after the early return, so PeriodDuration follows the minutes
                // value: 20 gives 00:20:00, and at the default of 0 both are zero.
                _PeriodDuration = new TimeSpan(0, _PeriodDurationMinutes, 0);
            }
        }

        TimeSpan _PeriodDuration;
        public TimeSpan PeriodDuration
        {
            get { return _PeriodDuration; }
        }





        /// <summary>
        /// A value already in the list is ignored, so each period appears at most once.
        /// </summary>
        public void AddDisputedPeriod(int value)
        {
            var periods = DisputedPeriods.ToList();
            if (periods.Contains(value))
                return;
            periods.Add(value);
            DisputedPeriods = periods.ToArray();
        }

        /// <summary>
        /// Removes the first match; if the value is absent, the same contents are reassigned, which
        /// rewrites equal JSON but still raises the DisputedPeriods notifications.
        /// </summary>
        public void RemoveDisputedPeriod(int value)
        {
            var periods = DisputedPeriods.ToList();
            periods.Remove(value);
            DisputedPeriods = periods.ToArray();
        }

        public bool HasDisputedPeriod
            => DisputedPeriods.Any();

        [Ignore]
        public int[] DisputedPeriods
        {
            get
            {
                // A null column, as on a new row, reads as an empty array.
                if (DisputedPeriodsJson == null)
                    return new int[] { };
                return JsonConvert.DeserializeObject<int[]>(DisputedPeriodsJson);
            }
            set
            {
                if (Equals(DisputedPeriods, value))
                    return;

                // Serializing goes through DisputedPeriodsJson, whose setter skips its own
                // notifications when the text is unchanged; the two notifications below are raised
                // either way.
                DisputedPeriodsJson = JsonConvert.SerializeObject(value);
                OnPropertyChanged(nameof(HasDisputedPeriod));
                OnPropertyChanged(nameof(DisputedPeriods));
            }
        }








        /// <summary>
        /// Null until a start time is recorded.
        /// </summary>
        DateTime? _GameStartedOn;
        public DateTime? GameStartedOn
        {
            get { return _GameStartedOn; }
            set
            {
                if (_GameStartedOn == value)
                    return;

                _GameStartedOn = value;
                OnPropertyChanged();
            }
        }


        int _CurrentPeriodNumber;
        public int CurrentPeriodNumber
        {
            get { return _CurrentPeriodNumber; }
            set
            {
                if (_CurrentPeriodNumber == value)
                    return;

                _CurrentPeriodNumber = value;
                OnPropertyChanged(nameof(CurrentPeriodShort));
                OnPropertyChanged();
            }
        }




        public string PeriodLongNomenclature
        {
            get
            {
                // Only 2 and 4 periods have a name; any other count, including 0, is called
                // "Game".
                switch(MaxPeriods)
                {
                    case 2:
                        return "Half";
                    case 4:
                        return "Quarter";
                    default:
                        return "Game";
                }
            }
        }

        public string PeriodShortNomenclature
        {
            get
            {
                switch (MaxPeriods)
                {
                    case 2:
                        return "H";
                    case 4:
                        return "Q";
                    default:
                        return "";
                }
            }
        }

        public string CurrentPeriodShort
        {
            get
            {
                // Zero or below reads as "NS"; otherwise the short name is used as a prefix, so
                // period 3 of 4 shows "Q3", while with 3 periods the prefix is empty and it shows
                // "3".
                if (CurrentPeriodNumber <= 0)
                    return ("NS");
                return $"{PeriodShortNomenclature}{CurrentPeriodNumber}";
            }
        }
    }
}
