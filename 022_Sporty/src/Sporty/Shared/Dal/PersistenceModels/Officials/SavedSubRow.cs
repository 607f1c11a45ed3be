/*
 * A SQLite row keyed by an auto-incremented Id that records, for one fixture and position, the
 * next team sheet member and the text shown for that choice. Setters skip both the assignment and
 * the change notification when the new value equals the current one.
 */
using SQLite;

using GarmeRen.Models;
using GarmeRen.Officials;

namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
    public class SavedSubRow : BindableModel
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


        string _Position;
        public string Position
        {
            get { return _Position; }
            set
            {
                if (_Position == value)
                    return;

                _Position = value;
                OnPropertyChanged();
            }
        }



        /// <summary>
        /// Null means no next member is recorded; the text in NextDisplay is kept separately and is
        /// not derived from this id here.
        /// </summary>
        int? _NextTeamSheetMemberId;
        public int? NextTeamSheetMemberId
        {
            get { return _NextTeamSheetMemberId; }
            set
            {
                if (_NextTeamSheetMemberId == value)
                    return;

                _NextTeamSheetMemberId = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// String equality in the setter is by value, so assigning equal text from another instance
        /// raises no notification.
        /// </summary>
        string _NextDisplay;
        public string NextDisplay
        {
            get { return _NextDisplay; }
            set
            {
                if (_NextDisplay == value)
                    return;

                _NextDisplay = value;
                OnPropertyChanged();
            }
        }

    }
}
