/*
 * Persists per-fixture hockey timing settings and exposes derived labels for binding. Unlike the
 * football and netball settings it has no game-length property, and its long period label is empty
 * for counts other than 2 or 4. Disputed periods are kept as JSON text in DisputedPeriodsJson.
 * DisputedPeriods and the add and remove methods deserialize that text, change a copy and write it
 * back through the same setter.
 */
using Newtonsoft.Json;
using GarmeRen.Models;
using System;
using System.Linq;
namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
  public class HockeyFixtureSettings : BindableModel
  {
    private TimeSpan _periodDuration;

    private int _periodDurationMinutes;

    private int _fixtureId;

    private int _maxPeriods;

    private DateTime? _gameStartedOn;

    private int _currentPeriodNumber;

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
        // Only the period labels depend on MaxPeriods here, so no game length is notified.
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
        OnPropertyChanged("PeriodDurationMinutes");
        // PeriodDuration is recomputed only by this setter; e.g. 15 gives 00:15:00.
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
        // Zero or less gives "NS"; otherwise, e.g., MaxPeriods 2 and period 1 give "H1".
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
        // Any count other than 2 or 4 gives no prefix, so e.g. 3 periods in period 2 show just
        // "2".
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
        // Other counts give an empty label rather than a word.
        if (MaxPeriods != 4)
        {
          return "";
        }
        return "Quarter";
      }
    }

    /// <summary>
    /// Stored column behind DisputedPeriods; the ordinal comparison keeps identical JSON text from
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
    /// Appends only a value not yet present, so an array built through this method holds each
    /// period at most once.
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
      // Removes only the first match; an absent value leaves the list unchanged, but the list is
      // still written back.
      list.Remove(value);
      DisputedPeriods = list.ToArray();
    }

    public bool HasDisputedPeriod => DisputedPeriods.Any();

    /// <summary>
    /// Not stored; each read deserializes a fresh array, and a null DisputedPeriodsJson yields an
    /// empty array, so HasDisputedPeriod can call Any on it.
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
        // skips only when both sides are null; writes rely on DisputedPeriodsJson to filter
        // unchanged content.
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
