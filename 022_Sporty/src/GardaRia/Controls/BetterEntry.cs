/*
 * Extends the framework text entry with two bindable settings, an iOS-look flag and a border style
 * from the GarmeRen enums; the class only stores them for whatever reads the properties.
 */
using GarmeRen.Enums;
using Xamarin.Forms;

namespace GardaRia.Controls
{
    public class BetterEntry : Entry
    {
        public static readonly BindableProperty IsIosLookProperty =
            BindableProperty.Create(nameof(IsIosLook), typeof(bool), typeof(BetterEntry), false, BindingMode.OneTime);

        public bool IsIosLook
        {
            get => (bool)GetValue(IsIosLookProperty);
            set => SetValue(IsIosLookProperty, value);
        }

        /// <summary>
        /// Defaults to BorderStyle.None and, like the flag above, binds one time, so later source
        /// changes are not picked up.
        /// </summary>
        public static readonly BindableProperty BorderStyleProperty =
            BindableProperty.Create(nameof(BorderStyle), typeof(BorderStyle), typeof(BetterEntry), BorderStyle.None, BindingMode.OneTime);

        public BorderStyle BorderStyle
        {
            get => (BorderStyle)GetValue(BorderStyleProperty);
            set => SetValue(BorderStyleProperty, value);
        }
    }
}
