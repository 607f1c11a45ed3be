/*
 * A bindable, selectable row with an id, a class name, a kart number and a team-support flag. Each
 * setter returns early when the value is unchanged and otherwise calls OnPropertyChanged.
 */
using GarmeRen.Abstractions;
using GarmeRen.Models;

namespace GarmeRen.PriteDex
{
    public class PriteDexClass : BindableModel, IIsSelected
    {
        private int _id;
        private string? _className;
        private bool _isSelected;
        private string? _kartNumber;
        private bool _useTeams;

        public int Id
        {
            get => _id;
            set
            {
                if (_id == value)
                {
                    return;
                }

                _id = value;
                OnPropertyChanged();
            }
        }

        public string? ClassName
        {
            get => _className;
            set
            {
                // Uses ordinal comparison, so names that differ only in case count as a change.
                if (String.Equals(_className, value, StringComparison.Ordinal))
                {
                    return;
                }

                _className = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Implements IIsSelected, so code that works through that interface can read and set this
        /// flag.
        /// </summary>
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                if (_isSelected == value)
                {
                    return;
                }

                _isSelected = value;
                OnPropertyChanged();
            }
        }

        public string? KartNumber
        {
            get => _kartNumber;
            set
            {
                if (String.Equals(_kartNumber, value, StringComparison.Ordinal))
                {
                    return;
                }

                _kartNumber = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The property is named SupportsTeams but is backed by _useTeams; both refer to the same
        /// flag.
        /// </summary>
        public bool SupportsTeams
        {
            get => _useTeams;
            set
            {
                if (_useTeams == value)
                {
                    return;
                }

                _useTeams = value;
                OnPropertyChanged();
            }
        }
    }
}
