/*
 * Extends the framework button with two bindable properties, a line-break mode and a flag for
 * removing padding; the class itself only stores these values for whatever reads them.
 */
using Xamarin.Forms;

namespace GardaRia.Controls
{
    public class BetterButton : Button
    {
        /// <summary>
        /// Defaults to word wrap and binds one time, so a binding sets it once and later source
        /// changes are not picked up.
        /// </summary>
        public static readonly BindableProperty LineBreakModeProperty =
            BindableProperty.Create(nameof(LineBreakMode), typeof(LineBreakMode), typeof(BetterButton), LineBreakMode.WordWrap, BindingMode.OneTime);

        public LineBreakMode LineBreakMode
        {
            get => (LineBreakMode)GetValue(LineBreakModeProperty);
            set => SetValue(LineBreakModeProperty, value);
        }

        public static readonly BindableProperty RemoveButtonPaddingProperty =
            BindableProperty.Create(nameof(RemoveButtonPadding), typeof(bool), typeof(BetterButton), false, BindingMode.OneTime);

        public bool RemoveButtonPadding
        {
            get => (bool)GetValue(RemoveButtonPaddingProperty);
            set => SetValue(RemoveButtonPaddingProperty, value);
        }
    }
}
