/*
 * A SQLite row for a team with its name, season and grade, raising change notifications only when
 * a setter's value differs from the stored one.
 */
using SQLite;

using Sporty.Shared.Interfaces;
using GarmeRen.Models;

namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
    public class Team : BindableModel, IId
    {
        int _Id;
        /// <summary>
        /// PrimaryKey without AutoIncrement: the Id must be set before insert, and inserting a
        /// second row with an Id already in the table fails on the key constraint.
        /// </summary>
        [PrimaryKey]
        public int Id
        {
            get { return _Id; }
            set
            {
                if (_Id == value)
                    return;

                _Id = value;
                OnPropertyChanged();
            }
        }

        string _TeamName;
        public string TeamName
        {
            get { return _TeamName; }
            set
            {
                if (_TeamName == value)
                    return;

                _TeamName = value;
                OnPropertyChanged();
            }
        }

        string _Season;
        public string Season
        {
            get { return _Season; }
            set
            {
                if (_Season == value)
                    return;

                _Season = value;
                OnPropertyChanged();
            }
        }

        string _Grade;
        public string Grade
        {
            get { return _Grade; }
            set
            {
                if (_Grade == value)
                    return;

                _Grade = value;
                OnPropertyChanged();
            }
        }


        /// <summary>
        /// A numeric order kept next to Grade, so teams can be sorted by grade rank instead of by
        /// the grade text.
        /// </summary>
        int _GradeSortOrder;
        public int GradeSortOrder
        {
            get { return _GradeSortOrder; }
            set
            {
                if (_GradeSortOrder == value)
                    return;
                _GradeSortOrder = value;
                OnPropertyChanged();
            }
        }
    }
}
