/*
 * Stores one scoring or game event of a fixture as a SQLite row, with player details, period,
 * minute, an optional server id and an optional related point. Line1 turns the minute and the
 * score type into formatted text for display. CanSubmitReport decides from the server id, the
 * member id and the score type whether a report can be sent.
 */
using GarmeRen.Officials;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Utils;
using System;
using System.Linq;
using Xamarin.Forms;
namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
  public class Point : IId
  {
    /// <summary>
    /// CanSubmitReport matches ScoreType against these values case-sensitively.
    /// </summary>
    private static readonly string[] CanSubmitReportScoreTypes = new string[3]
    {
      "Yellow",
      "Blue",
      "Red"
    };

    [SQLite.PrimaryKey]
    [SQLite.AutoIncrement]
    public int Id
    {
      get;
      set;
    }

    /// <summary>
    /// FixtureId and TeamId form one composite index, with the fixture first, for queries that
    /// filter on both.
    /// </summary>
    [SQLite.Indexed(Name = "FixAndTeam", Order = 1)]
    public int FixtureId
    {
      get;
      set;
    }

    [SQLite.Indexed(Name = "FixAndTeam", Order = 2)]
    public int TeamId
    {
      get;
      set;
    }

    [SQLite.Indexed]
    public int? MemberId
    {
      get;
      set;
    }

    public string PlayerNumberName
    {
      get;
      set;
    }

    public string PlayerName
    {
      get;
      set;
    }

    public int PointValue
    {
      get;
      set;
    }

    public string ScoreType
    {
      get;
      set;
    }

    public int Period
    {
      get;
      set;
    }

    public int EventId
    {
      get;
      set;
    }

    public DateTime SystemTime
    {
      get;
      set;
    }

    public int GameEventMinute
    {
      get;
      set;
    }

    /// <summary>
    /// Built anew on each read; e.g. minute 23 and ScoreType "Yellow" give "23 min YELLOW" with the
    /// minute in bold. ScoreType must not be null, because ToUpper is called on it.
    /// </summary>
    public FormattedString Line1
    {
      get
      {
        FormattedString obj = new FormattedString();
        Span obj2 = new Span
        {
          Text = GameEventMinute.ToString(),
          ForegroundColor = Xamarin.Forms.Color.Black,
          FontAttributes = FontAttributes.Bold
        };
        Span item = new Span
        {
          Text = " min ",
          ForegroundColor = Xamarin.Forms.Color.Black
        };
        Span item2 = new Span
        {
          Text = ScoreType.ToUpper(),
          ForegroundColor = StyleUtil.GetColour("CustomNavBarColour")
        };
        System.Collections.Generic.IList<Span> spans = obj.Spans;
        spans.Add(obj2);
        spans.Add(item);
        spans.Add(item2);
        return obj;
      }
    }

    public string PlayerPosition
    {
      get;
      set;
    }

    public string AdditionalPosition1
    {
      get;
      set;
    }

    public string AdditionalPosition2
    {
      get;
      set;
    }

    public string ForPlayer
    {
      get;
      set;
    }

    public int? RelatedPointId
    {
      get;
      set;
    }

    public int? ServerId
    {
      get;
      set;
    }

    public bool CanSubmitReport
    {
      get
      {
        // Requires both a server id and a member id; a point lacking either is never reportable,
        // whatever its score type.
        if (ServerId.HasValue && MemberId.HasValue)
        {
          return CanSubmitReportScoreTypes.Contains(ScoreType);
        }
        return false;
      }
    }
  }
}
