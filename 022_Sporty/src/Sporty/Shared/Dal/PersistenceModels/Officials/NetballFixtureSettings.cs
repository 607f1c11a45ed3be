/*
 * Persists per-fixture netball settings: period count and length, start time, current period, a
 * FirstCpSide team side with its DontRemindCp flag, and disputed periods stored as JSON text.
 * Derived values such as the game length and the period labels are notified from the setters they
 * read, so bindings stay in step. The disputed-period helpers deserialize DisputedPeriodsJson,
 * change a copy and write it back through the JSON setter, which is the only place the stored text
 * changes.
 */
using Newtonsoft.Json;
using GarmeRen.Models;
using GarmeRen.Officials;
using System;
using System.Linq;
namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
  public class NetballFixtureSettings : BindableModel
  {
    private TimeSpan _periodDuration;

    private int _periodDurationMinutes;

    private int _fixtureId;

    private int _maxPeriods;

    private DateTime? _gameStartedOn;

    private int _currentPeriodNumber;

    private TeamSide _firstCpSide;

    private bool _dontRemindCp;

    private string _disputedPeriodsJson;

    [SQLite.PrimaryKey]
    public int FixtureId
    {
      get
      {
        return _fixtureId;
      }
      set
      {
        if (_fixtureId == value)
        {
          return;
        }
        _fixtureId = value;
        OnPropertyChanged("FixtureId");
      }
    }

    public int MaxPeriods
    {
      get
      {
        return _maxPeriods;
      }
      set
      {
        if (_maxPeriods == value)
        {
          return;
        }
        _maxPeriods = value;
        // GameLengthMinutes and all period labels read MaxPeriods, so each is notified here.
        OnPropertyChanged("GameLengthMinutes");
        OnPropertyChanged("PeriodShortNomenclature");
        OnPropertyChanged("CurrentPeriodShort");
        OnPropertyChanged("PeriodLongNomenclature");
        OnPropertyChanged("MaxPeriods");
      }
    }

    public DateTime? GameStartedOn
    {
      get
      {
        return _gameStartedOn;
      }
      set
      {
        if (Nullable.Equals(_gameStartedOn, value))
        {
          return;
        }
        _gameStartedOn = value;
        OnPropertyChanged("GameStartedOn");
      }
    }

    /// <summary>
    /// E.g. 4 periods of 15 minutes give 60.
    /// </summary>
    public int GameLengthMinutes => MaxPeriods * PeriodDurationMinutes;

    public int PeriodDurationMinutes
    {
      get
      {
        return _periodDurationMinutes;
      }
      set
      {
        if (_periodDurationMinutes == value)
        {
          return;
        }
        _periodDurationMinutes = value;
        OnPropertyChanged("GameLengthMinutes");
        OnPropertyChanged("PeriodDurationMinutes");
        // PeriodDuration follows the minutes only through this line; e.g. 15 gives 00:15:00.
        _periodDuration = new TimeSpan(0, _periodDurationMinutes, 0);
      }
    }

    public TimeSpan PeriodDuration => _periodDuration;

    public int CurrentPeriodNumber
    {
      get
      {
        return _currentPeriodNumber;
      }
      set
      {
        if (_currentPeriodNumber == value)
        {
          return;
        }
        _currentPeriodNumber = value;
        OnPropertyChanged("CurrentPeriodShort");
        OnPropertyChanged("CurrentPeriodNumber");
      }
    }

    public string CurrentPeriodShort
    {
      get
      {
        // Zero or negative is shown as "NS"; otherwise, e.g., 4 periods in period 2 show "Q2".
        if (CurrentPeriodNumber <= 0)
        {
          return "NS";
        }
        return $"{PeriodShortNomenclature}{CurrentPeriodNumber}";
      }
    }

    public string PeriodShortNomenclature
    {
      get
      {
        if (MaxPeriods == 2)
        {
          return "H";
        }
        // Counts other than 2 or 4 drop the prefix, leaving just the number.
        if (MaxPeriods != 4)
        {
          return "";
        }
        return "Q";
      }
    }

    public string PeriodLongNomenclature
    {
      get
      {
        if (MaxPeriods == 2)
        {
          return "Half";
        }
        // Other counts are labelled "Game".
        if (MaxPeriods != 4)
        {
          return "Game";
        }
        return "Quarter";
      }
    }

    /// <summary>
    /// A TeamSide value stored as given; its setter raises only its own notification.
    /// </summary>
    public TeamSide FirstCpSide
    {
      get
      {
        return _firstCpSide;
      }
      set
      {
        if (_firstCpSide == value)
        {
          return;
        }
        _firstCpSide = value;
        OnPropertyChanged("FirstCpSide");
      }
    }

    /// <summary>
    /// A plain flag with no derived properties; nothing in this class reads it.
    /// </summary>
    public bool DontRemindCp
    {
      get
      {
        return _dontRemindCp;
      }
      set
      {
        if (_dontRemindCp == value)
        {
          return;
        }
        _dontRemindCp = value;
        OnPropertyChanged("DontRemindCp");
      }
    }

    /// <summary>
    /// Stored column behind DisputedPeriods; the ordinal check stops identical JSON text from
    /// raising notifications.
    /// </summary>
    public string DisputedPeriodsJson
    {
      get
      {
        return _disputedPeriodsJson;
      }
      set
      {
        if (string.Equals(_disputedPeriodsJson, value, StringComparison.Ordinal))
        {
          return;
        }
        _disputedPeriodsJson = value;
        OnPropertyChanged("DisputedPeriods");
        OnPropertyChanged("HasDisputedPeriod");
        OnPropertyChanged("DisputedPeriodsJson");
      }
    }

    /// <summary>
    /// Skips a value that is already present; otherwise it writes the whole array back.
    /// </summary>
    public void AddDisputedPeriod(int value)
    {
      System.Collections.Generic.List<int> list = DisputedPeriods.ToList();
      if (list.Contains(value))
      {
        return;
      }
      list.Add(value);
      DisputedPeriods = list.ToArray();
    }

    public void RemoveDisputedPeriod(int value)
    {
      System.Collections.Generic.List<int> list = DisputedPeriods.ToList();
      // Removes only the first match; an absent value still causes the array to be rewritten.
      list.Remove(value);
      DisputedPeriods = list.ToArray();
    }

    public bool HasDisputedPeriod => DisputedPeriods.Any();

    /// <summary>
    /// Not a column; each read builds a new array from the JSON, or an empty array when the text is
    /// null.
    /// </summary>
    [SQLite.Ignore]
    public int[] DisputedPeriods
    {
      get
      {
        if (DisputedPeriodsJson == null)
        {
          return new int[0];
        }
        return JsonConvert.DeserializeObject<int[]>(DisputedPeriodsJson);
      }
      set
      {
        // Arrays compare by reference and the getter returns a new array each time, so this guard
        // skips only when both sides are null.
        if (!object.Equals(DisputedPeriods, value))
        {
          DisputedPeriodsJson = JsonConvert.SerializeObject(value);
          OnPropertyChanged("HasDisputedPeriod");
          OnPropertyChanged("DisputedPeriods");
        }
      }
    }
  }
}
