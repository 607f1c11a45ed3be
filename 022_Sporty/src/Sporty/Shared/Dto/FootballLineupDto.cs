/*
 * Represents one football lineup slot for data binding: a position number within a team and
 * fixture, the member in that slot, an optional substitute and an error flag. Each setter compares
 * the new value with the stored one and returns early when they match. As a result,
 * OnPropertyChanged from BindableModel fires only on a real change, so assigning the same value
 * again does not refresh bound views or echo back through two-way bindings. The temporary
 * substitute pair is stored apart from the committed substitute pair, so either pair can be edited
 * without touching the other.
 */
using GarmeRen.Models;
using Sporty.Shared.Interfaces;

namespace Sporty.Shared.Dto
{
    public class FootballLineupDto : BindableModel, IFootballLineup
    {
      

        private int _id;
        private int _positionNumber;
        /// <summary>
        /// Nullable, so a slot can exist with no member. The setter treats null and a number as
        /// unequal, so clearing the member raises a notification.
        /// </summary>
        private int? _memberId;
        private int _teamId;
        private int _fixtureId;
        private string _playerDisplayText;
        private string _subPlayerDisplayText;
        private int? _subMemberId;
        private bool _hasError;

        /// <summary>
        /// These sit beside _subMemberId and _subPlayerDisplayText but are read and written only
        /// through their own properties in this class.
        /// </summary>
        private int? _tempSubMemberId;
        private string _tempSubPlayerDisplayText;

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
                if (_memberId == value)
                    return;

                _memberId = value;
                OnPropertyChanged(nameof(MemberId));
            }
        }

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

        public string PlayerDisplayText
        {
            get => _playerDisplayText;
            set
            {
                // The static string.Equals accepts null on either side. Setting null over null
                // does nothing, while null over text notifies.
                if (string.Equals(_playerDisplayText, value))
                    return;

                _playerDisplayText = value;
                OnPropertyChanged(nameof(PlayerDisplayText));
            }
        }

        public string SubPlayerDisplayText
        {
            get => _subPlayerDisplayText;
            set
            {
                if (string.Equals(_subPlayerDisplayText, value))
                    return;

                _subPlayerDisplayText = value;
                OnPropertyChanged(nameof(SubPlayerDisplayText));
            }
        }

        public int? SubMemberId
        {
            get => _subMemberId;
            set
            {
                if (_subMemberId == value)
                    return;

                _subMemberId = value;
                OnPropertyChanged(nameof(SubMemberId));
            }
        }

        /// <summary>
        /// Nothing in this class sets HasError, so it changes only when a caller assigns it.
        /// </summary>
        public bool HasError
        {
            get => _hasError;
            set
            {
                if (_hasError == value)
                    return;

                _hasError = value;
                OnPropertyChanged(nameof(HasError));
            }
        }

        public int? TempSubMemberId
        {
            get => _tempSubMemberId;
            set
            {
                if (_tempSubMemberId == value)
                    return;

                _tempSubMemberId = value;
                OnPropertyChanged(nameof(TempSubMemberId));
            }
        }

        public string TempSubPlayerDisplayText
        {
            get => _tempSubPlayerDisplayText;
            set
            {
                if (string.Equals(_tempSubPlayerDisplayText, value))
                    return;

                _tempSubPlayerDisplayText = value;
                OnPropertyChanged(nameof(TempSubPlayerDisplayText));
            }
        }

    }
}
