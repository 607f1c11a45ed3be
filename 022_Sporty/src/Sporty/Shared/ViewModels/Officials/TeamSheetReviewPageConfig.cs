/*
 * Holds seven settings for a team sheet review page: six boolean switches with defaults (four
 * true, two false) and one text value that starts null. Each setter compares the new value with
 * the stored one and returns early when they are equal. Otherwise it stores the value and then
 * calls the inherited OnPropertyChanged with the property's name. The properties share no state,
 * and they can be set in any order.
 */
using GarmeRen.Models;

using System;

namespace Sporty.Shared.ViewModels.Officials
{
    public class TeamSheetReviewPageConfig: BindableModel
    {
        /// <summary>
        /// Defaults to true until a caller sets it to false.
        /// </summary>
        private bool _hasLeftButton = true;

        public bool HasLeftButton
        {
            get
            {
                return _hasLeftButton;
            }
            set
            {
                // Returning early means that assigning the current value again makes no
                // OnPropertyChanged call.
                if (_hasLeftButton == value)
                {
                    return;
                }
                _hasLeftButton = value;
                // The field is updated before the notification, so any code reacting to it reads
                // the new value.
                OnPropertyChanged(nameof(HasLeftButton));
            }
        }

        private bool _hasPlayerSelectedSummaryLabel = true;

        public bool HasPlayerSelectedSummaryLabel
        {
            get
            {
                return _hasPlayerSelectedSummaryLabel;
            }
            set
            {
                if (_hasPlayerSelectedSummaryLabel == value)
                {
                    return;
                }
                _hasPlayerSelectedSummaryLabel = value;
                OnPropertyChanged(nameof(HasPlayerSelectedSummaryLabel));
            }
        }

        /// <summary>
        /// Unlike the switches above, this one defaults to false.
        /// </summary>
        private bool _hasSortingHeader = false;

        public bool HasSortingHeader
        {
            get
            {
                return _hasSortingHeader;
            }
            set
            {
                if (_hasSortingHeader == value)
                {
                    return;
                }
                _hasSortingHeader = value;
                OnPropertyChanged(nameof(HasSortingHeader));
            }
        }

        private bool _hasSubmittedBySummaryLabel = true;

        public bool HasSubmittedBySummaryLabel
        {
            get
            {
                return _hasSubmittedBySummaryLabel;
            }
            set
            {
                if (_hasSubmittedBySummaryLabel == value)
                {
                    return;
                }
                _hasSubmittedBySummaryLabel = value;
                OnPropertyChanged(nameof(HasSubmittedBySummaryLabel));
            }
        }

        /// <summary>
        /// Also defaults to false, so it has to be set to true explicitly.
        /// </summary>
        private bool _allowTeamSubmission = false;

        public bool AllowTeamSubmission
        {
            get
            {
                return _allowTeamSubmission;
            }
            set
            {
                if (_allowTeamSubmission == value)
                {
                    return;
                }
                _allowTeamSubmission = value;
                OnPropertyChanged(nameof(AllowTeamSubmission));
            }
        }

        private bool _canSetPlayerNumbers = true;

        public bool CanSetPlayerNumbers
        {
            get
            {
                return _canSetPlayerNumbers;
            }
            set
            {
                if (_canSetPlayerNumbers == value)
                {
                    return;
                }
                _canSetPlayerNumbers = value;
                OnPropertyChanged(nameof(CanSetPlayerNumbers));
            }
        }

        /// <summary>
        /// Has no initializer, so it starts null.
        /// </summary>
        private string _activeTabText;

        public string ActiveTabText
        {
            get
            {
                return _activeTabText;
            }
            set
            {
                // The comparison is ordinal, so a change in case alone still counts: setting
                // "Home" to "home" stores the new value and notifies. Two nulls compare equal, but
                // null and "" do not.
                if (String.Equals(_activeTabText, value, StringComparison.Ordinal))
                {
                    return;
                }
                _activeTabText = value;
                OnPropertyChanged(nameof(ActiveTabText));
            }
        }
    } 
}
