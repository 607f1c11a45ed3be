/*
 * Holds the live softball count state for one fixture, keyed by FixtureId, and exposes derived
 * read-only properties for binding. Each setter ignores an unchanged value. Otherwise it stores
 * the value and raises notifications for the derived properties that read it before its own, so
 * bound views refresh the ball and strike indicators, the inning label and the active side
 * together.
 */
using GarmeRen.Models;
using GarmeRen.Officials;
namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
  public class FixtureSoftballSetting : BindableModel
  {
    private int _fixtureId;

    private int _balls;

    private int _strikes;

    private int _innings;

    private InningState _inningState;

    private bool _isHomeActive;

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

    public int Balls
    {
      get
      {
        return _balls;
      }
      set
      {
        if (_balls == value)
        {
          return;
        }
        _balls = value;
        // Ball1 to Ball3 have no fields of their own, so they refresh only because this setter
        // names them; e.g. Balls = 2 makes Ball1 and Ball2 true and Ball3 false.
        OnPropertyChanged("Ball1");
        OnPropertyChanged("Ball2");
        OnPropertyChanged("Ball3");
        OnPropertyChanged("Balls");
      }
    }

    public bool Ball1 => Balls >= 1;

    public bool Ball2 => Balls >= 2;

    public bool Ball3 => Balls >= 3;

    public int Strikes
    {
      get
      {
        return _strikes;
      }
      set
      {
        if (_strikes == value)
        {
          return;
        }
        _strikes = value;
        // Strike1 and Strike2 are derived from Strikes the same way; a count of 3 or more still
        // shows only the two flags.
        OnPropertyChanged("Strike1");
        OnPropertyChanged("Strike2");
        OnPropertyChanged("Strikes");
      }
    }

    public bool Strike1 => Strikes >= 1;

    public bool Strike2 => Strikes >= 2;

    public int Innings
    {
      get
      {
        return _innings;
      }
      set
      {
        if (_innings == value)
        {
          return;
        }
        _innings = value;
        OnPropertyChanged("InningText");
        OnPropertyChanged("Innings");
      }
    }

    public InningState InningState
    {
      get
      {
        return _inningState;
      }
      set
      {
        if (_inningState == value)
        {
          return;
        }
        _inningState = value;
        // InningText reads both Innings and InningState, so each of their setters must notify it.
        OnPropertyChanged("InningLanguage");
        OnPropertyChanged("InningText");
        OnPropertyChanged("InningState");
      }
    }

    public string InningLanguage
    {
      get
      {
        // Only Top yields "TOP"; every other InningState value falls through to "BOT".
        if (InningState == InningState.Top)
        {
          return "TOP";
        }
        return "BOT";
      }
    }

    /// <summary>
    /// E.g. Innings 3 with InningState Top gives "3 TOP".
    /// </summary>
    public string InningText => $"{Innings} {InningLanguage}";

    /// <summary>
    /// The inverse of IsHomeActive, so the two flags are never both true; it is refreshed only by
    /// the IsHomeActive setter.
    /// </summary>
    public bool IsAwayActive => !IsHomeActive;

    public bool IsHomeActive
    {
      get
      {
        return _isHomeActive;
      }
      set
      {
        if (_isHomeActive == value)
        {
          return;
        }
        _isHomeActive = value;
        OnPropertyChanged("IsAwayActive");
        OnPropertyChanged("IsHomeActive");
      }
    }
  }
}
