/*
 * Represents one rugby league lineup slot for binding: a named and numbered position within a team
 * and fixture, the member filling it, an optional substitute and an error flag. Each setter
 * returns early when the new value equals the stored one. This means OnPropertyChanged from
 * BindableModel is raised only on an actual change, which avoids redundant view refreshes and
 * feedback through two-way bindings. Unlike the football slot, it carries a position name
 * alongside the number and has no temporary substitute fields.
 */
using GarmeRen.Models;
using Sporty.Shared.Interfaces;

namespace Sporty.Shared.Dto
{
    public class RugbyLeagueLineupDto : BindableModel,IRugbyLeagueLineup
    {
    
        private int _id;
        private string _positionName;
        private int _positionNumber;
        /// <summary>
        /// Nullable, so a slot can be left without a member. Moving between null and a number
        /// counts as a change and notifies.
        /// </summary>
        private int? _memberId;
        private int _teamId;
        private int _fixtureId;
        private string _playerDisplayText;
        private string _subPlayerDisplayText;
        private int? _subMemberId;
        private bool _hasError;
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
            get => _positionName;
            set
            {
                // This is the static string.Equals overload, so two nulls count as equal and
                // comparing null with text does not throw.
                if (string.Equals(_positionName, value))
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

        /// <summary>
        /// The substitute ID and its display text are separate properties; setting one neither
        /// updates nor notifies the other.
        /// </summary>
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
        /// Nothing in this class sets HasError; it only stores and announces what callers assign.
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

    }
}
