/*
 * A bindable item for selection lists that holds a typed value, display text and a selected flag,
 * with SelectListItemInt as the int-valued form. Each setter notifies only on a real change.
 */
using GarmeRen.Abstractions;

namespace GarmeRen.Models
{
    public class SelectListItemInt : SelectListItem<int>
    {
    }

    public class SelectListItem<TValue> : BindableModel, IIsSelected, ISelectListItemText
    {
        private TValue? _value;
        private string? _text;
        private bool _isSelected;

        public TValue? Value
        {
            get => _value;
            set
            {
                // object.Equals handles a null value on either side without throwing.
                if (Equals(_value, value))
                {
                    return;
                }

                _value = value;
                OnPropertyChanged();
            }
        }

        public string? Text
        {
            get => _text;
            set
            {
                if (string.Equals(_text, value, StringComparison.Ordinal))
                {
                    return;
                }

                _text = value;
                OnPropertyChanged();
            }
        }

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

        public SelectListItem()
        {
        }

        public SelectListItem(string text)
        {
            Text = text;
            // Converts the text to the value type, so "5" gives 5 for int; text that cannot be
            // converted throws.
            Value = (TValue)Convert.ChangeType(text, typeof(TValue));
        }

        public SelectListItem(string text, TValue value)
        {
            Text = text;
            Value = value;
        }

        /// <summary>
        /// Text comes from each value's ToString, so a null value throws here; all created items
        /// start unselected.
        /// </summary>
        public static ICollection<SelectListItem<TValue>> FromListOf(params TValue[] items)
            => items.Select(x => new SelectListItem<TValue>
            { Text = x.ToString(), Value = x }
            ).ToArray();
    }
}
