/*
 * Stores one lineup slot of a football fixture as a SQLite row identified by an auto-incremented
 * Id. The row holds a position number, the member in that slot, and nullable sub and temporary sub
 * member ids. Each setter skips an unchanged value and raises a notification only for its own
 * property.
 */
using GarmeRen.Models;
using Sporty.Shared.Interfaces;
namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
  public class FootballLineup : BindableModel, IFootballLineup
  {
    private int _id;

    private int _positionNumber;

    private int? _memberId;

    private int? _subMemberId;

    private int _fixtureId;

    private int? _tempSubMemberId;

    /// <summary>
    /// SQLite assigns this key when the row is inserted.
    /// </summary>
    [SQLite.AutoIncrement]
    [SQLite.PrimaryKey]
    public int Id
    {
      get
      {
        return _id;
      }
      set
      {
        if (_id == value)
        {
          return;
        }
        _id = value;
        OnPropertyChanged("Id");
      }
    }

    public int PositionNumber
    {
      get
      {
        return _positionNumber;
      }
      set
      {
        if (_positionNumber == value)
        {
          return;
        }
        _positionNumber = value;
        OnPropertyChanged("PositionNumber");
      }
    }

    public int? MemberId
    {
      get
      {
        return _memberId;
      }
      set
      {
        // Nullable.Equals treats two nulls as equal and a null against a number as different, so
        // clearing an already empty slot raises nothing.
        if (System.Nullable.Equals(_memberId, value))
        {
          return;
        }
        _memberId = value;
        OnPropertyChanged("MemberId");
      }
    }

    public int? SubMemberId
    {
      get
      {
        return _subMemberId;
      }
      set
      {
        if (System.Nullable.Equals(_subMemberId, value))
        {
          return;
        }
        _subMemberId = value;
        OnPropertyChanged("SubMemberId");
      }
    }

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
    /// Held separately from SubMemberId; neither setter reads or changes the other.
    /// </summary>
    public int? TempSubMemberId
    {
      get
      {
        return _tempSubMemberId;
      }
      set
      {
        if (System.Nullable.Equals(_tempSubMemberId, value))
        {
          return;
        }
        _tempSubMemberId = value;
        OnPropertyChanged("TempSubMemberId");
      }
    }
  }
}
