/*
 * Stores one member of a fixture's published team sheet as a plain SQLite row, with side, member
 * details and image; it has no change notifications or derived values.
 */
using GarmeRen.Officials;
using System;
namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
  public class PublishedTeamSheetMember
  {
    /// <summary>
    /// SQLite assigns this key on insert; it is separate from MemberId.
    /// </summary>
    [SQLite.AutoIncrement]
    [SQLite.PrimaryKey]
    public int Id
    {
      get;
      set;
    }

    public int FixtureId
    {
      get;
      set;
    }

    public TeamSide HomeAway
    {
      get;
      set;
    }

    public int MemberId
    {
      get;
      set;
    }

    public string Name
    {
      get;
      set;
    }

    public DateTime? Dob
    {
      get;
      set;
    }

    public string Gender
    {
      get;
      set;
    }

    public string Weight
    {
      get;
      set;
    }

    public int RugbyId
    {
      get;
      set;
    }

    public string PlayerImage
    {
      get;
      set;
    }
  }
}
