/*
 * Lets a Switch take custom track and thumb colors through attached properties set in XAML or
 * code. Assigning any color property runs OnColorChanged. That method attaches this RoutingEffect
 * to the switch the first time a non-transparent color arrives, and detaches it when a color is
 * set back to Transparent. The platform side is resolved through the name passed to the base
 * constructor and reads the colors with the static getters. The Toggled callback property has no
 * change handler, so setting it alone never attaches the effect.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace Sporty.Shared.Effects
{
    public class ChangeColorSwitchEffect : RoutingEffect
    {
        public static readonly BindableProperty FalseColorProperty =
            BindableProperty.CreateAttached("FalseColor", typeof(Color), typeof(ChangeColorSwitchEffect),
                Color.Transparent, BindingMode.OneWay, null, OnColorChanged);

        public static readonly BindableProperty TrueColorProperty =
            BindableProperty.CreateAttached("TrueColor", typeof(Color), typeof(ChangeColorSwitchEffect),
                Color.Transparent, BindingMode.OneWay, null, OnColorChanged);

        /// <summary>
        /// Holds a callback that takes the switch state; this class provides only a setter for it.
        /// </summary>
        public static readonly BindableProperty ToggledProperty =
            BindableProperty.CreateAttached("Toggled", typeof(Action<bool>), typeof(ChangeColorSwitchEffect), null, BindingMode.OneWay);

        /// <summary>
        /// The thumb colors default to Green and Silver, but a default value alone does not run
        /// OnColorChanged, so the effect still needs some color to be assigned.
        /// </summary>
        public static readonly BindableProperty ThumbTrueColorProperty =
            BindableProperty.CreateAttached("ThumbTrueColor", typeof(Color), typeof(ChangeColorSwitchEffect),
                Color.Green, BindingMode.OneWay, null, OnColorChanged);

        public static readonly BindableProperty ThumbFalseColorProperty =
            BindableProperty.CreateAttached("ThumbFalseColor", typeof(Color), typeof(ChangeColorSwitchEffect),
                Color.Silver, BindingMode.OneWay, null, OnColorChanged);

        public ChangeColorSwitchEffect() : base("Sporty.ChangeColorSwitchEffect")
        {
        }

        /// <summary>
        /// Targets that are not a Switch are ignored. An existing ChangeColorSwitchEffect is looked
        /// up first, so a second non-transparent color adds no second instance. Setting any one
        /// color to Transparent removes the effect, even if other colors are still set.
        /// </summary>
        private static void OnColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var entry = bindable as Switch;
            if (entry == null)
                return;

            var newColor = (Color) newValue;
            var prevEffect = entry.Effects.FirstOrDefault(e => e is ChangeColorSwitchEffect);
            if (newColor != Color.Transparent && prevEffect == null)
                entry.Effects.Add(new ChangeColorSwitchEffect());
            else if (newColor == Color.Transparent && prevEffect != null)
                entry.Effects.Remove(prevEffect);
        }

        public static Color GetFalseColor(BindableObject view)
        {
            return (Color) view.GetValue(FalseColorProperty);
        }

        public static void SetFalseColor(BindableObject view, Color color)
        {
            view.SetValue(FalseColorProperty, color);
        }

        public static Color GetTrueColor(BindableObject view)
        {
            return (Color) view.GetValue(TrueColorProperty);
        }

        public static void SetToggled(BindableObject view, Action<bool> toggled)
        {
            view.SetValue(ToggledProperty, toggled);
        }

        public static void SetTrueColor(BindableObject view, Color color)
        {
            view.SetValue(TrueColorProperty, color);
        }

        public static Color GetThumbFalseColor(BindableObject view)
        {
            return (Color) view.GetValue(ThumbFalseColorProperty);
        }

        public static Color GetThumbTrueColor(BindableObject view)
        {
            return (Color) view.GetValue(ThumbTrueColorProperty);
        }

        public static void SetThumbFalseColor(BindableObject view, Color color)
        {
            view.SetValue(ThumbFalseColorProperty, color);
        }

        public static void SetThumbTrueColor(BindableObject view, Color color)
        {
            view.SetValue(ThumbTrueColorProperty, color);
        }
    }
}
