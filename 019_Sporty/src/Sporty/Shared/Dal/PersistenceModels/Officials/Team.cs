/*
 * Holds one team as a SQLite row with a name, season, grade and grade sort order. Its setters call
 * OnPropertyChanged only when a value actually changes.
 */
using System;
using SQLite;
using GarmeRen.Models;
using Sporty.Shared.Interfaces;

namespace Sporty.Shared.Dal.PersistenceModels.Officials;

public class Team : BindableModel, IId
{
    private int _id;
    private string _teamName;
    private string _season;
    private string _grade;
    private int _gradeSortOrder;

    /// <summary>
    /// Id has no AutoIncrement, so the code that creates a Team must set it before insert, and
    /// inserting a second row with the same Id breaks the primary key.
    /// </summary>
    [PrimaryKey]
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

    public string TeamName
    {
        get => _teamName;
        set
        {
            if (string.Equals(_teamName, value, StringComparison.Ordinal))
                return;
            _teamName = value;
            OnPropertyChanged(nameof(TeamName));
        }
    }

    public string Season
    {
        get => _season;
        set
        {
            if (string.Equals(_season, value, StringComparison.Ordinal))
                return;
            _season = value;
            OnPropertyChanged(nameof(Season));
        }
    }

    public string Grade
    {
        get => _grade;
        set
        {
            if (string.Equals(_grade, value, StringComparison.Ordinal))
                return;
            _grade = value;
            OnPropertyChanged(nameof(Grade));
        }
    }

    /// <summary>
    /// The sort order is an int, so ordering by it is numeric: 2 comes before 10, whereas the
    /// strings "2" and "10" compare the other way ordinally.
    /// </summary>
    public int GradeSortOrder
    {
        get => _gradeSortOrder;
        set
        {
            if (_gradeSortOrder == value)
                return;
            _gradeSortOrder = value;
            OnPropertyChanged(nameof(GradeSortOrder));
        }
    }
}
