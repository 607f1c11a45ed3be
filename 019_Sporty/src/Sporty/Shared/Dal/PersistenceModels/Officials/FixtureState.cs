/*
 * Holds one fixture's live game state as a bindable SQLite row keyed by FixtureId: period setup,
 * start time, current period, side settings, disputed periods and each side's power play period.
 * Every setter returns early on an unchanged value; otherwise it notifies itself and the computed
 * properties that read it, so bound labels such as CurrentPeriodShort refresh. Disputed periods
 * persist only as JSON text, and the int array view is rebuilt from that text on each read.
 */
using Newtonsoft.Json;
using SQLite;
using GarmeRen;
using GarmeRen.Extensions;
using GarmeRen.Helpers;
using GarmeRen.Models;
using GarmeRen.Officials;
using Sporty.Shared.Enums;
using Sporty.Shared.Services;

namespace Sporty.Shared.Dal.PersistenceModels.Officials;

public class FixtureState : BindableModel
{
    private TimeSpan _periodDuration;
    private int _periodDurationMinutes;
    private int _fixtureId;
    private int _maxPeriods;
    private DateTime? _gameStartedOn;
    private int _currentPeriodNumber;
    private TeamSide _firstCpSide;
    private TeamSide _startingCpSide;
    private bool _dontRemindCp;
    private string? _disputedPeriods;
    /// <summary>
    /// Null means no power play is set for that side, which makes the matching Active property
    /// false.
    /// </summary>
    private int? _homePowerPlayPeriod;
    private int? _awayPowerPlayPeriod;

    [PrimaryKey]
    public int FixtureId { get => _fixtureId; set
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
    /// 2 = halves, 4 = quaters, 1 = the whole thing, other in a pinch
    /// </summary>
    public int MaxPeriods
    {
        get => _maxPeriods; set {
            if (_maxPeriods == value)
            {
                return;
            }
            _maxPeriods = value;
            // Each computed property that reads MaxPeriods is notified here, since none of them
            // has a setter of its own.
            OnPropertyChanged(nameof(GameLengthMinutes));
            OnPropertyChanged(nameof(PeriodShortNomenclature));
            OnPropertyChanged(nameof(CurrentPeriodShort));
            OnPropertyChanged(nameof(PeriodLongNomenclature));
            OnPropertyChanged();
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

    /// <summary>
    /// Recomputed on every read, e.g. 2 periods × 40 minutes = 80.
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
            // The only place the TimeSpan cache is filled, e.g. 20 becomes 00:20:00; an unchanged
            // value returns early above and leaves it as it was.
            _periodDuration = new(0, _periodDurationMinutes, 0);
        }
    }

    public TimeSpan PeriodDuration => _periodDuration;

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
            // The power play flags compare against the current period, so they are re-announced
            // whenever it changes.
            OnPropertyChanged(nameof(HomePowerPlayActive));
            OnPropertyChanged(nameof(AwayPowerPlayActive));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// A period of zero or less gives "NS"; otherwise prefix plus number, e.g. MaxPeriods 4 in
    /// period 2 gives "Q2", and MaxPeriods 1 in period 1 gives just "1".
    /// </summary>
    public string CurrentPeriodShort => CurrentPeriodNumber > 0
        ? $"{PeriodShortNomenclature}{CurrentPeriodNumber}"
        : "NS";

    /// <summary>
    /// Any count other than 2 or 4 gets an empty prefix here and "Game" as the long name below.
    /// </summary>
    public string PeriodShortNomenclature => MaxPeriods switch
    {
        2 => "H",
        4 => "Q",
        _ => "",
    };

    public string PeriodLongNomenclature => MaxPeriods switch
    {
        2 => "Half",
        4 => "Quarter",
        _ => "Game",
    };

    public TeamSide FirstCpSide
    {
        get => _firstCpSide; set
        {
            if (_firstCpSide == value)
            {
                return;
            }
            _firstCpSide = value;
            OnPropertyChanged();
        }
    }

    public TeamSide StartingCpSide
    {
        get => _startingCpSide; set
        {
            if (_startingCpSide == value)
            {
                return;
            }
            _startingCpSide = value;
            OnPropertyChanged();
        }
    }

    public bool DontRemindCp
    {
        get => _dontRemindCp; set
        {
            if (_dontRemindCp == value)
            {
                return;
            }
            _dontRemindCp = value;
            OnPropertyChanged();
        }
    }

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

    // manage mutable list
    public void AddDisputedPeriod(int value)
    {
        // Works on a copy and reassigns the whole array, because each read of DisputedPeriods is
        // freshly deserialized and editing it in place would never reach the JSON. With JSON
        // "[1]", adding 2 stores "[1,2]", while adding 1 changes nothing.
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
        List<int> items = [.. DisputedPeriods];
        // Removes only the first match; an absent value still writes the same contents back.
        items.Remove(value);
        DisputedPeriods = [.. items];
    }

    public bool HasDisputedPeriod => DisputedPeriods.Any();

    [Ignore]
    public int[] DisputedPeriods
    {
        // A null column reads as an empty array.
        get => DisputedPeriodsJson is null ? [] : JsonConvert.DeserializeObject<int[]>(DisputedPeriodsJson)!;
        set
        {
            if (Object.Equals(DisputedPeriods, value))
            {
                return;
            }
            // Routing the write through DisputedPeriodsJson lets its ordinal comparison skip that
            // setter's notifications when the serialized text is unchanged.
            DisputedPeriodsJson = JsonConvert.SerializeObject(value);
            OnPropertyChanged(nameof(HasDisputedPeriod));
            OnPropertyChanged(nameof(DisputedPeriods));
        }
    }

    public int? HomePowerPlayPeriod
    {
        get => _homePowerPlayPeriod; set
        {
            if (Nullable.Equals(_homePowerPlayPeriod, value))
            {
                return;
            }
            _homePowerPlayPeriod = value;
            OnPropertyChanged(nameof(HomePowerPlayActive));
            OnPropertyChanged();
        }
    }

    public int? AwayPowerPlayPeriod
    {
        get => _awayPowerPlayPeriod; set
        {
            if (Nullable.Equals(_awayPowerPlayPeriod, value))
            {
                return;
            }
            _awayPowerPlayPeriod = value;
            OnPropertyChanged(nameof(AwayPowerPlayActive));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// A null period never equals an int, so an unset power play is inactive; HomePowerPlayPeriod 3
    /// is active in period 3 but not in period 4.
    /// </summary>
    public bool HomePowerPlayActive => HomePowerPlayPeriod == CurrentPeriodNumber;

    public bool AwayPowerPlayActive => AwayPowerPlayPeriod == CurrentPeriodNumber;

    /// <summary>
    /// Same test as the two properties above, chosen by side; any TeamSide other than Home or Away
    /// yields false.
    /// </summary>
    public bool IsPowerPlayForSideActive(TeamSide teamSide) =>
        teamSide == TeamSide.Home ? HomePowerPlayPeriod == CurrentPeriodNumber :
        teamSide == TeamSide.Away ? AwayPowerPlayPeriod == CurrentPeriodNumber :
        false;
}
