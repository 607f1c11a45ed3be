/*
 * A SQLite row for one softball lineup entry within a fixture and team: the batting slot, the
 * fielding position and the member in it, plus a substitute's fielding position and member. It
 * implements ISoftballLineup and raises OnPropertyChanged only when a setter receives a value
 * different from the stored one.
 */
using SQLite;

using Sporty.Shared.Interfaces;
using GarmeRen.Models;

namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
    public class SoftballLineup : BindableModel, ISoftballLineup
    {
        int _Id;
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

        /// <summary>
        /// Held as text rather than a number, so sorting rows by this column orders them as
        /// strings, for example "10" ahead of "2".
        /// </summary>
        string _BattingPosition;
        public string BattingPosition
        {
            get { return _BattingPosition; }
            set
            {
                if (_BattingPosition == value)
                    return;
                _BattingPosition = value;
                OnPropertyChanged();
            }
        }

        string _FieldingPosition;
        public string FieldingPosition
        {
            get { return _FieldingPosition; }
            set
            {
                if (_FieldingPosition == value)
                    return;
                _FieldingPosition = value;
                OnPropertyChanged();
            }
        }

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

        /// <summary>
        /// The substitute has a fielding position of its own, separate from FieldingPosition, so
        /// one entry can carry both the starter's and the replacement's spot.
        /// </summary>
        string _SubFieldingPosition;
        public string SubFieldingPosition
        {
            get { return _SubFieldingPosition; }
            set
            {
                if (_SubFieldingPosition == value)
                    return;
                _SubFieldingPosition = value;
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

        /// <summary>
        /// TeamId together with FixtureId lets one fixture hold lineup rows for more than one team
        /// in the same table.
        /// </summary>
        int _TeamId;
        public int TeamId
        {
            get { return _TeamId; }
            set
            {
                if (_TeamId == value)
                    return;
                _TeamId = value;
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
