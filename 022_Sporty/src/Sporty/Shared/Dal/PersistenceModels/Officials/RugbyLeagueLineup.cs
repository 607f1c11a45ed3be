/*
 * A SQLite row for one rugby league lineup slot in a fixture: the position's name and number, the
 * member placed there and an optional substitute member. Every setter compares against the stored
 * value and returns early when they match, so OnPropertyChanged from BindableModel fires only on
 * real changes and bound views are not refreshed needlessly.
 */
using SQLite;

using Sporty.Shared.Interfaces;
using GarmeRen.Models;

namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
    public class RugbyLeagueLineup : BindableModel, IRugbyLeagueLineup
    {
        int _Id;
        /// <summary>
        /// AutoIncrement leaves Id at 0 on a new object; sqlite-net fills it in on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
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

        string _PositionName;
        public string PositionName
        {
            get { return _PositionName; }
            set
            {
                if (_PositionName == value)
                    return;
                _PositionName = value;
                OnPropertyChanged();
            }
        }

        int _PositionNumber;
        public int PositionNumber
        {
            get { return _PositionNumber; }
            set
            {
                if (_PositionNumber == value)
                    return;
                _PositionNumber = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Nullable so a slot can exist with no member; null compared to null counts as equal, so
        /// clearing an already empty slot raises no event.
        /// </summary>
        int? _MemberId;
        public int? MemberId
        {
            get { return _MemberId; }
            set
            {
                if (_MemberId == value)
                    return;
                _MemberId = value;
                OnPropertyChanged();
            }
        }

        int? _SubMemberId;
        public int? SubMemberId
        {
            get { return _SubMemberId; }
            set
            {
                if (_SubMemberId == value)
                    return;
                _SubMemberId = value;
                OnPropertyChanged();
            }
        }

        int _FixtureId;
        public int FixtureId
        {
            get { return _FixtureId; }
            set
            {
                if (_FixtureId == value)
                    return;
                _FixtureId = value;
                OnPropertyChanged();
            }
        }
    }
}
