/*
 * Persists per-fixture football timing settings in SQLite and exposes derived values for binding.
 * Period count and length combine into the game length and the period labels, and the current
 * period number yields a short label such as "H1". Disputed periods are stored as JSON text in
 * DisputedPeriodsJson. DisputedPeriods, AddDisputedPeriod and RemoveDisputedPeriod read and
 * rewrite that text, and every write passes through the JSON setter's ordinal comparison before
 * change notifications fire.
 */
using Newtonsoft.Json;
using GarmeRen.Models;
using System;
using System.Linq;
namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
  public class FootballFixtureSettings : BindableModel
  {
    private TimeSpan _periodDuration;

    private int _periodDurationMinutes;

    private int _fixtureId;

    private string _disputedPeriodsJson;

    private int _maxPeriods;

    private DateTime? _gameStartedOn;

    private int _currentPeriodNumber;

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

    /// <summary>
    /// This string is the stored column behind DisputedPeriods; null means no disputed periods.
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
        // The game length and all period labels are computed from MaxPeriods, so each is notified
        // here.
        _maxPeriods = value;
        OnPropertyChanged("GameLengthMinutes");
        OnPropertyChanged("PeriodLongNomenclature");
        OnPropertyChanged("PeriodShortNomenclature");
        OnPropertyChanged("CurrentPeriodShort");
        OnPropertyChanged("MaxPeriods");
      }
    }

    /// <summary>
    /// E.g. MaxPeriods 2 and PeriodDurationMinutes 45 give 90.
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
        // PeriodDuration is recalculated only here, so a value of 20 yields a TimeSpan of
        // 00:20:00; until this setter first runs with a changed value it stays zero.
        _periodDuration = new TimeSpan(0, _periodDurationMinutes, 0);
      }
    }

    public TimeSpan PeriodDuration => _periodDuration;

    /// <summary>
    /// Reads the current array, appends the value unless it is already present, and writes the
    /// whole array back, which reserializes the JSON.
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
      // List.Remove drops only the first match and does nothing when the value is absent; the
      // array is written back either way.
      list.Remove(value);
      DisputedPeriods = list.ToArray();
    }

    public bool HasDisputedPeriod => DisputedPeriods.Any();

    /// <summary>
    /// Not a column; every get deserializes DisputedPeriodsJson into a new array, so changing an
    /// element of the returned array does not change the stored value.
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
        // Arrays compare by reference here and the getter builds a new array each time, so this
        // guard skips only when both sides are null; unchanged content is filtered later by the
        // ordinal check in DisputedPeriodsJson.
        if (!object.Equals(DisputedPeriods, value))
        {
          DisputedPeriodsJson = JsonConvert.SerializeObject(value);
          OnPropertyChanged("HasDisputedPeriod");
          OnPropertyChanged("DisputedPeriods");
        }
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

    public string PeriodLongNomenclature
    {
      get
      {
        // 2 periods are halves and 4 are quarters; any other count is labelled "Game".
        if (MaxPeriods == 2)
        {
          return "Half";
        }
        if (MaxPeriods != 4)
        {
          return "Game";
        }
        return "Quarter";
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
        // Other counts give no prefix, so CurrentPeriodShort shows the bare number, e.g. "3".
        if (MaxPeriods != 4)
        {
          return "";
        }
        return "Q";
      }
    }

    public string CurrentPeriodShort
    {
      get
      {
        // Zero or negative is shown as "NS"; otherwise, e.g., MaxPeriods 4 and period 3 give "Q3".
        if (CurrentPeriodNumber <= 0)
        {
          return "NS";
        }
        return $"{PeriodShortNomenclature}{CurrentPeriodNumber}";
      }
    }
  }
}
