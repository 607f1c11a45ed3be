/*
 * Stores one rugby league lineup slot as a SQLite row that reports its own changes. Every setter
 * compares the new value with its backing field and returns early on a match, so OnPropertyChanged
 * runs only for real changes. MemberId and SubMemberId are nullable, so a slot can exist with
 * nobody assigned.
 */
using System;
using SQLite;
using GarmeRen.Models;
using Sporty.Shared.Interfaces;

namespace Sporty.Shared.Dal.PersistenceModels.Officials;

public class RugbyLeagueLineup : BindableModel, IRugbyLeagueLineup
{
    private int _id;
    private string _positionName;
    private int _positionNumber;
    private int? _memberId;
    private int? _subMemberId;
    private int _fixtureId;

    /// <summary>
    /// With AutoIncrement, SQLite generates Id when the row is inserted.
    /// </summary>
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

    public string PositionName
    {
        get =>_positionName;
        set
        {
            // Ordinal comparison counts a change of letter case alone as a change, so it raises a
            // notification.
            if (string.Equals(_positionName, value, StringComparison.Ordinal))
                return;
            _positionName = value;
            OnPropertyChanged(nameof(PositionName));
        }
    }

    public int PositionNumber
    {
        get => _positionNumber;
        set
        {
            if (_positionNumber == value)
                return;
            _positionNumber = value;
            OnPropertyChanged(nameof(PositionNumber));
        }
    }

    public int? MemberId
    {
        get => _memberId;
        set
        {
            // Nullable.Equals treats null against null as equal, so clearing an empty slot does
            // nothing, while null against a number counts as a change.
            if (Nullable.Equals(_memberId, value))
                return;
            _memberId = value;
            OnPropertyChanged(nameof(MemberId));
        }
    }

    public int? SubMemberId
    {
        get => _subMemberId;
        set
        {
            if (Nullable.Equals(_subMemberId, value))
                return;
            _subMemberId = value;
            OnPropertyChanged(nameof(SubMemberId));
        }
    }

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
}
