using GarmeRen.Models;

namespace Sporty.Shared.Views.Officials
{
    /// <summary>
    ///     Selection shade data item. Stores Human Display and selection Value, as well as selection state.
    /// </summary>
    public class SelectionShadeItem : BindableModel
    {
        private string _mDisplay;

        /// <summary>
        /// User display
        /// </summary>
        public string Display
        {
            get => _mDisplay;
            set
            {
                // Ordinal comparison means a change in case alone still counts as a change and
                // raises a notification; null and empty are treated as different.
                if (string.Equals(_mDisplay, value, System.StringComparison.Ordinal))
                    return;

                _mDisplay = value;
                OnPropertyChanged(nameof(Display));
            }
        }

        private object _mValue;

        /// <summary>
        /// Selection value
        /// </summary>
        public object Value
        {
            get => _mValue;
            set
            {
                // Object.Equals falls back to reference equality for types that don't override
                // Equals, so two equal boxed values compare equal here but distinct instances of
                // such types always raise a change.
                if (Equals(_mValue, value))
                    return;

                _mValue = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        private bool _mIsSelected;

        /// <summary>
        /// State of selection; true if selected
        /// </summary>
        public bool IsSelected
        {
            get => _mIsSelected;
            set
            {
                // Skipping an unchanged value avoids redundant notifications when bindings write
                // back.
                if (_mIsSelected == value) return;
                _mIsSelected = value;
                OnPropertyChanged(nameof(IsSelected));
            }
        }
    }
}
