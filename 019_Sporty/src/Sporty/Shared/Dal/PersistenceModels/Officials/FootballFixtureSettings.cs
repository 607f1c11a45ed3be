/*
 * Stores a fixture's period setup, start time, current period and disputed periods as a bindable
 * SQLite row keyed by FixtureId, with no side or power play fields. Setters skip unchanged values;
 * otherwise they notify themselves and every computed property that reads them. Disputed periods
 * persist only as JSON text: the int array property is ignored by SQLite and rebuilt from that
 * text on each read.
 */
using Newtonsoft.Json;
using SQLite;
using GarmeRen;
using GarmeRen.Extensions;
using GarmeRen.Helpers;
using GarmeRen.Models;

namespace Sporty.Shared.Dal.PersistenceModels.Officials;
public class FootballFixtureSettings : BindableModel
{
    private TimeSpan _periodDuration;
    private int _periodDurationMinutes;
    private int _fixtureId;
    private string? _disputedPeriods;
    private int _maxPeriods;
    private DateTime? _gameStartedOn;
    private int _currentPeriodNumber;

    [PrimaryKey]
    public int FixtureId
    {
        get => _fixtureId; set
        {
            if (_fixtureId == value)
            {
                return;
            }
            _fixtureId = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Null text stands for no disputed periods; the array view and HasDisputedPeriod both read
    /// this string, so they are notified with it.
    /// </summary>
    public string? DisputedPeriodsJson
    {
        get => _disputedPeriods; set
        {
            if (string.Equals(_disputedPeriods, value, StringComparison.Ordinal))
            {
                return;
            }
            _disputedPeriods = value;
            OnPropertyChanged(nameof(DisputedPeriods));
            OnPropertyChanged(nameof(HasDisputedPeriod));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// 2 = halves, 4 = quaters, 1 = the whole thing, other in a pinch
    /// </summary>
    public int MaxPeriods
    {
        get => _maxPeriods; set
        {
            if (_maxPeriods == value)
            {
                return;
            }

            _maxPeriods = value;
            OnPropertyChanged(nameof(GameLengthMinutes));
            OnPropertyChanged(nameof(PeriodLongNomenclature));
            OnPropertyChanged(nameof(PeriodShortNomenclature));
            OnPropertyChanged(nameof(CurrentPeriodShort));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Recomputed on every read, e.g. 4 periods × 15 minutes = 60.
    /// </summary>
    public int GameLengthMinutes => MaxPeriods * PeriodDurationMinutes;

    public int PeriodDurationMinutes
    {
        get => _periodDurationMinutes; set
        {
            if (_periodDurationMinutes == value)
            {
                return;
            }

            _periodDurationMinutes = value;
            OnPropertyChanged(nameof(GameLengthMinutes));
            OnPropertyChanged();
            // The only place the TimeSpan cache is filled, e.g. 25 minutes gives 00:25:00.
            _periodDuration = new(0, _periodDurationMinutes, 0);
        }
    }

    public TimeSpan PeriodDuration => _periodDuration;

    // manage mutable list
    public void AddDisputedPeriod(int value)
    {
        // Copies, skips duplicates and reassigns so the JSON is rewritten; editing the returned
        // array would not persist.
        List<int> items = [.. DisputedPeriods];
        if (items.Contains(value))
        {
            return;
        }

        items.Add(value);
        DisputedPeriods = [.. items];
    }

    // manage mutable list
    public void RemoveDisputedPeriod(int value)
    {
        // Removes only the first match; an absent value still rewrites the same contents.
        List<int> items = [.. DisputedPeriods];
        items.Remove(value);
        DisputedPeriods = [.. items];
    }
    public bool HasDisputedPeriod => DisputedPeriods.Any();

    [Ignore]
    public int[] DisputedPeriods
    {
        // A null column yields an empty array.
        get => DisputedPeriodsJson is null ? [] : JsonConvert.DeserializeObject<int[]>(DisputedPeriodsJson)!;
        set
        {
            if (Object.Equals(DisputedPeriods, value))
            {
                return;
            }
            // The string setter compares ordinally, so unchanged serialized text raises no
            // notifications from it.
            DisputedPeriodsJson = JsonConvert.SerializeObject(value);
            OnPropertyChanged(nameof(HasDisputedPeriod));
            OnPropertyChanged(nameof(DisputedPeriods));
        }
    }

    // date time of when the game started.
    // if this is null, not started
    public DateTime? GameStartedOn
    {
        get => _gameStartedOn; set
        {
            if (Nullable.Equals(_gameStartedOn, value))
            {
                return;
            }
            _gameStartedOn = value;
            OnPropertyChanged();
        }
    }

    public int CurrentPeriodNumber
    {
        get => _currentPeriodNumber; set
        {
            if (_currentPeriodNumber == value)
            {
                return;
            }
            _currentPeriodNumber = value;
            OnPropertyChanged(nameof(CurrentPeriodShort));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Only 2 or 4 get named periods; any other count, including 1, falls back to "Game" and an
    /// empty short prefix.
    /// </summary>
    public string PeriodLongNomenclature => MaxPeriods switch
    {
        2 => "Half",
        4 => "Quarter",
        _ => "Game",
    };

    public string PeriodShortNomenclature => MaxPeriods switch
    {
        2 => "H",
        4 => "Q",
        _ => "",
    };

    /// <summary>
    /// Zero or less gives "NS"; otherwise, e.g., halves in period 2 give "H2".
    /// </summary>
    public string CurrentPeriodShort => CurrentPeriodNumber > 0
        ? $"{PeriodShortNomenclature}{CurrentPeriodNumber}"
        : "NS";
}
