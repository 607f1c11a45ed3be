/*
 * Represents one numbered position in a fixture's lineup as a bindable SQLite row. Each setter
 * returns early on an unchanged value and otherwise raises a change notification. The member, sub
 * member and temp sub member ids are nullable, so a position can be left without any of them.
 */
using SQLite;
using Sporty.Api.Officials;
using GarmeRen.Models;
using Sporty.Shared.Enums;
using Sporty.Shared.Interfaces;

namespace Sporty.Shared.Dal.PersistenceModels.Officials;

public class FootballLineup : BindableModel, IFootballLineup
{
    private int id;
    private int positionNumber;
    private int? memberId;
    private int? subMemberId;
    private int fixtureId;
    private int? tempSubMemberId;

    /// <summary>
    /// Auto-increment key, so several rows can share a FixtureId; nothing here keeps PositionNumber
    /// unique within a fixture.
    /// </summary>
    [PrimaryKey, AutoIncrement]
    public int Id { get => id; set
        {
            if (id == value)
            {
                return;
            }
            id = value;
            OnPropertyChanged();
        }
    }

    public int PositionNumber { get => positionNumber; set
        {
            if (positionNumber == value)
            {
                return;
            }
            positionNumber = value;
            OnPropertyChanged();
        }
    }

    public int? MemberId { get => memberId; set
        {

            // Nullable.Equals treats two nulls as equal, so clearing an already empty slot raises
            // nothing.
            if(Nullable.Equals(memberId, value))
            {
                return;
            }
            memberId = value;
            OnPropertyChanged();
        }
    }

    public int? SubMemberId
    {
        get => subMemberId; set
        {
            if (Nullable.Equals(subMemberId, value))
            {
                return;
            }
            subMemberId = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Plain, unindexed column linking the row to its fixture.
    /// </summary>
    public int FixtureId { get => fixtureId; set
        {
            if (fixtureId == value)
            {
                return;
            }
            fixtureId = value;
            OnPropertyChanged();
        }
    }

    public int? TempSubMemberId
    {
        get => tempSubMemberId; set
        {
            if (Nullable.Equals(tempSubMemberId, value))
            {
                return;
            }
            tempSubMemberId = value;
            OnPropertyChanged();
        }
    }
}
