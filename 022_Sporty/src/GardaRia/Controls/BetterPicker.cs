/*
 * Extends the Xamarin.Forms Picker with an iOS-look flag and a line limit, each raising
 * property-changed only when its value actually changes.
 */
using Xamarin.Forms;

namespace GardaRia.Controls
{
    public class BetterPicker : Picker
    {
        bool _isIosLook;
        public bool IsIosLook
        {
            get => _isIosLook;
            set
            {
                if (_isIosLook != value)
                {
                    _isIosLook = value;
                    OnPropertyChanged(nameof(IsIosLook));
                }
            }
        }

        /// <summary>
        /// Starts at one line until a caller sets another value.
        /// </summary>
        int _maxLines = 1;
        public int MaxLines
        {
            get => _maxLines;
            set
            {
                if (_maxLines != value)
                {
                    _maxLines = value;
                    OnPropertyChanged(nameof(MaxLines));
                }
            }
        }
    }
    
}
