/*
 * Links a team to a fixture as one SQLite row with a generated Id and a unique index over the
 * pair.
 */
using SQLite;
using GarmeRen.Models;
using Sporty.Shared.Interfaces;

namespace Sporty.Shared.Dal.PersistenceModels.Officials;

public class TeamFixture : BindableModel, IId
{
    /// <summary>
    /// Both indexed columns use this name, so sqlite-net builds a single index over (FixtureId,
    /// TeamId).
    /// </summary>
    private const string CompositeKeyIndex = "CPK";

    private int _id;
    private int _fixtureId;
    private int _teamId;

    [AutoIncrement, PrimaryKey]
    public int Id
    {
        get => _id;
        set
        {
            if (_id == value)
                return;
            _id = value;
            OnPropertyChanged(nameof(Id));
        }
    }

    /// <summary>
    /// Uniqueness applies to the pair: fixture 5 with team 1 and fixture 5 with team 2 can both
    /// exist, but a second fixture 5 with team 1 is rejected.
    /// </summary>
    [Indexed(Name = CompositeKeyIndex, Order = 1, Unique = true)]
    public int FixtureId
    {
        get => _fixtureId;
        set
        {
            if (_fixtureId == value)
                return;
            _fixtureId = value;
            OnPropertyChanged(nameof(FixtureId));
        }
    }

    [Indexed(Name = CompositeKeyIndex, Order = 2, Unique = true)]
    public int TeamId
    {
        get => _teamId;
        set
        {
            if (_teamId == value)
                return;
            _teamId = value;
            OnPropertyChanged(nameof(TeamId));
        }
    }
}
