/*
 * Extends a football lineup slot with a proposed new member and display text, and reports whether
 * that proposal differs from the current MemberId.
 */
using Sporty.Shared.Interfaces;

namespace Sporty.Shared.Dto
{
    public class FootballLineupSubDto: FootballLineupDto
    {
        private string _newPlayerDisplayText;
        private int? _newMemberId;

        public string NewPlayerDisplayText
        {
            get => _newPlayerDisplayText;

            set
            {
                if (string.Equals(_newPlayerDisplayText, value))
                    return;

                _newPlayerDisplayText = value;
                OnPropertyChanged(nameof(NewPlayerDisplayText));
            }
        }

        public int? NewMemberId
        {
            get => _newMemberId;

            set
            {
                if (_newMemberId == value)
                    return;

                _newMemberId = value;
                // HasMemberChanged and IsSub are both computed from NewMemberId, so they are
                // announced before NewMemberId itself. For example, MemberId 4 with NewMemberId 7
                // makes both true.
                OnPropertyChanged(nameof(HasMemberChanged));
                OnPropertyChanged(nameof(IsSub));
                OnPropertyChanged(nameof(NewMemberId));
            }
        }

        public bool HasMemberChanged => NewMemberId != MemberId;
        public bool IsSub => MemberId != NewMemberId;

    }
}
