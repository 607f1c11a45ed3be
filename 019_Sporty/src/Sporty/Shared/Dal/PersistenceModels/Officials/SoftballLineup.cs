/*
 * Stores one softball lineup slot as a SQLite row that holds batting and fielding positions as
 * strings and the team and fixture as integer keys. Every setter checks the incoming value against
 * its backing field first and calls OnPropertyChanged only when they differ, so assigning the same
 * value twice notifies once. Member and substitute member ids are nullable, so a slot can be saved
 * before anyone is assigned to it.
 */
using System;
using SQLite;
using GarmeRen.Models;
using Sporty.Shared.Interfaces;

namespace Sporty.Shared.Dal.PersistenceModels.Officials;

public class SoftballLineup : BindableModel, ISoftballLineup
{
    private int _id;
    private string _battingPosition;
    private string _fieldingPosition;
    private int? _memberId;
    private string _subFieldingPosition;
    private int? _subMemberId;
    private int _teamId;
    private int _fixtureId;

    /// <summary>
    /// AutoIncrement makes SQLite choose Id when the row is inserted.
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

    public string BattingPosition
    {
        get => _battingPosition;
        set
        {
            // Positions compare ordinally, so "SS" and "ss" count as different and changing only
            // the case raises a notification.
            if (string.Equals(_battingPosition, value, StringComparison.Ordinal))
                return;
            _battingPosition = value;
            OnPropertyChanged(nameof(BattingPosition));
        }
    }

    public string FieldingPosition
    {
        get => _fieldingPosition;
        set
        {
            if (string.Equals(_fieldingPosition, value, StringComparison.Ordinal))
                return;
            _fieldingPosition = value;
            OnPropertyChanged(nameof(FieldingPosition));
        }
    }

    public int? MemberId
    {
        get => _memberId;
        set
        {
            // Nullable.Equals returns true for null against null, so setting an empty member slot
            // to null again raises nothing.
            if (Nullable.Equals(_memberId, value))
                return;
            _memberId = value;
            OnPropertyChanged(nameof(MemberId));
        }
    }

    public string SubFieldingPosition
    {
        get => _subFieldingPosition;
        set
        {
            if (string.Equals(_subFieldingPosition, value, StringComparison.Ordinal))
                return;
            _subFieldingPosition = value;
            OnPropertyChanged(nameof(SubFieldingPosition));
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

    /// <summary>
    /// Unlike the rugby league lineup, each row carries a TeamId as well as a FixtureId, so one
    /// fixture's rows can be told apart by team.
    /// </summary>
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
