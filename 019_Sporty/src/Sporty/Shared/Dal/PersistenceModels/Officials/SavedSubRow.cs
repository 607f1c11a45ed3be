/*
 * A SQLite table row, with an id the database generates, that ties a fixture id and a position
 * string to an optional team-sheet member id and a display string, and raises property-change
 * notifications for data binding. Every setter compares against the stored value first and returns
 * early, so a notification fires only on a real change.
 */
using System;
using SQLite;
using GarmeRen.Models;

namespace Sporty.Shared.Dal.PersistenceModels.Officials
{
    public class SavedSubRow : BindableModel
    {
        int _id;
        int? _nextTeamSheetMemberId;
        string _position;
        string _nextDisplay;
        int _fixtureId;

        /// <summary>
        /// AutoIncrement lets the database assign Id when the row is inserted, so new rows can
        /// leave it at 0.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id
        {
            get => _id;
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        public int FixtureId
        {
            get => _fixtureId;
            set
            {
                if (_fixtureId == value) return;
                _fixtureId = value;
                OnPropertyChanged(nameof(FixtureId));
            }
        }

        public string Position
        {
            get => _position;
            set
            {
                // Ordinal comparison is case-sensitive, so changing "a" to "A" counts as a change
                // and notifies.
                if (string.Equals(_position, value, StringComparison.Ordinal)) return;
                _position = value;
                OnPropertyChanged(nameof(Position));
            }
        }

        public int? NextTeamSheetMemberId
        {
            get => _nextTeamSheetMemberId;
            set
            {
                // Lifted int? equality treats two nulls as equal, so clearing an id that is
                // already null raises nothing.
                if (_nextTeamSheetMemberId == value) return;
                _nextTeamSheetMemberId = value;
                OnPropertyChanged(nameof(NextTeamSheetMemberId));
            }
        }

        public string NextDisplay
        {
            get => _nextDisplay;
            set
            {
                if (string.Equals(_nextDisplay, value, StringComparison.Ordinal)) return;
                _nextDisplay = value;
                OnPropertyChanged(nameof(NextDisplay));
            }
        }
    }
}
