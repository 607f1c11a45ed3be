/*
 * Bindable SQLite model of a basketball fixture's period settings and live period state, keyed by
 * fixture id. Several read-only properties are derived from MaxPeriods, PeriodDurationMinutes and
 * CurrentPeriodNumber, so each of those setters also raises notifications for the values that
 * depend on it. Disputed periods are persisted as a JSON int array in DisputedPeriodsJson, and
 * AddDisputedPeriod and RemoveDisputedPeriod rewrite the whole array through DisputedPeriods.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using SQLite;
using GarmeRen.Helpers;
using GarmeRen.Models;
#pragma warning disable CS8618

namespace Sporty.Application.Dal.PersistenceModels.Officials;

public class BasketballFixtureSettings : BindableModel
{
    private int _FixtureId;
    private int _MaxPeriods;
    private DateTime? _GameStartedOn;
    private TimeSpan _periodDuration;
    private int _periodDurationMinutes;
    private int _CurrentPeriodNumber;
    private string _DisputedPeriodsJson;
    [PrimaryKey]
    public int FixtureId
    {
        get => _FixtureId;
        set
        {
            if (_FixtureId == value)
            {
                return;
            }

            _FixtureId = value;
            OnPropertyChanged();
        }
    }

    public int MaxPeriods
    {
        get => _MaxPeriods;
        set
        {
            if (_MaxPeriods == value)
            {
                return;
            }

            _MaxPeriods = value;
            OnPropertyChanged(nameof(GameLengthMinutes));
            OnPropertyChanged(nameof(PeriodShortNomenclature));
            OnPropertyChanged(nameof(CurrentPeriodShort));
            OnPropertyChanged(nameof(PeriodLongNomenclature));
            OnPropertyChanged();
        }
    }

    public DateTime? GameStartedOn
    {
        get => _GameStartedOn;
        set
        {
            if (_GameStartedOn == value)
            {
                return;
            }
            _GameStartedOn = value;
            OnPropertyChanged();
        }
    }


    public int GameLengthMinutes
    {
        // For example 4 periods of 10 minutes give 40.
        get => MaxPeriods * PeriodDurationMinutes;
    }

    public int PeriodDurationMinutes
    {
        get => _periodDurationMinutes;
        set
        {
            if (_periodDurationMinutes == value)
            {
                return;
            }

            _periodDurationMinutes = value;
            OnPropertyChanged(nameof(GameLengthMinutes));
            OnPropertyChanged(nameof(PeriodDurationMinutes));
            // The TimeSpan behind PeriodDuration is updated only here, after the notifications are
            // raised; 12 minutes becomes 00:12:00.
            _periodDuration = new TimeSpan(0, _periodDurationMinutes, 0);
        }
    }

    public TimeSpan PeriodDuration => _periodDuration;

    public int CurrentPeriodNumber
    {
        get => _CurrentPeriodNumber;
        set
        {
            if (_CurrentPeriodNumber == value)
            {
                return;
            }

            _CurrentPeriodNumber = value;
            OnPropertyChanged(nameof(CurrentPeriodShort));
            OnPropertyChanged();
        }
    }

    //Q3, H1, etc...
    //NS if not started
    public string CurrentPeriodShort => CurrentPeriodNumber <= 0 ? "NS" : $"{PeriodShortNomenclature}{CurrentPeriodNumber}";

    /// <summary>
    /// Counts other than 2 or 4 give an empty prefix, so with 3 periods and period 2
    /// CurrentPeriodShort reads just "2".
    /// </summary>
    public string PeriodShortNomenclature => MaxPeriods switch
    {
        2 => "H",
        4 => "Q",
        _ => ""
    };

    /// <summary>
    /// Any count other than 2 or 4 treats the whole game as one named unit.
    /// </summary>
    public string PeriodLongNomenclature => MaxPeriods switch
    {
        2 => "Half",
        4 => "Quarter",
        _ => "Game"
    };

    public string DisputedPeriodsJson
    {
        get => _DisputedPeriodsJson;
        set
        {
            if (string.Equals(_DisputedPeriodsJson, value, StringComparison.Ordinal))
            {
                return;
            }

            _DisputedPeriodsJson = value;
            OnPropertyChanged(nameof(DisputedPeriods));
            OnPropertyChanged(nameof(HasDisputedPeriod));
            OnPropertyChanged();
        }
    }
    /// <summary>
    /// Duplicates are ignored; the change takes effect only because the edited list is assigned
    /// back to DisputedPeriods, which serializes it.
    /// </summary>
    public void AddDisputedPeriod(int value)
    {
        var list = DisputedPeriods.ToList();
        if (list.Contains(value))
        {
            return;
        }

        list.Add(value);
        DisputedPeriods = list.ToArray();
    }

    public void RemoveDisputedPeriod(int value)
    {
        var list = DisputedPeriods.ToList();
        // Removes only the first match and does nothing when the value is absent; reassigning an
        // identical array yields identical JSON, so the JSON setter itself raises nothing.
        list.Remove(value);
        DisputedPeriods = list.ToArray();
    }

    public bool HasDisputedPeriod => DisputedPeriods.Any();


    [Ignore]
    public int[] DisputedPeriods
    {
        // A null JSON string reads as an empty array; each read returns a new array, so element
        // edits are lost unless the array is reassigned.
        get => DisputedPeriodsJson == null ? [] : JsonConvert.DeserializeObject<int[]>(DisputedPeriodsJson);
        set
        {
            if (Equals(DisputedPeriods, value))
            {
                return;
            }

            DisputedPeriodsJson = JsonConvert.SerializeObject(value);
            OnPropertyChanged(nameof(HasDisputedPeriod));
            OnPropertyChanged();
        }
    }
}
