/*
 * Tints a Forms switch's native Android track and thumb from colours set as attached properties,
 * and passes each new state to an optional callback. On attach it reads the colours, darkens both
 * track colours, tints for the starting state and subscribes to Toggled; each toggle retints and
 * invokes the callback; detach unsubscribes. Below Jelly Bean nothing is read, tinted or
 * subscribed.
 */
using Android.Content.Res;
using Android.Graphics;
using Sporty.Shared.Effects;
using System;
using Xamarin.Forms.Platform.Android;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace GardaRia.Droid.Effects
{
    [Android.Runtime.Preserve(AllMembers = true)]
    public class ChangeColorSwitchEffect : PlatformEffect
    {
        /// <summary>
        /// Track colours as set; only the darker copies below are applied.
        /// </summary>
        Xamarin.Forms.Color _trueColor;
        Xamarin.Forms.Color _falseColor;
        Xamarin.Forms.Color _thumbFalseColor;
        Xamarin.Forms.Color _thumbTrueColor;
        Xamarin.Forms.Color _falseColorDarker;
        Xamarin.Forms.Color _trueColorDarker;

        /// <summary>
        /// Optional callback read from the attached property; may be null.
        /// </summary>
        Action<bool> _toggled;

        protected override void OnAttached()
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
            {
                _thumbFalseColor = (Xamarin.Forms.Color)Element.GetValue(Sporty.Shared.Effects.ChangeColorSwitchEffect.ThumbFalseColorProperty);
                _thumbTrueColor = (Xamarin.Forms.Color)Element.GetValue(Sporty.Shared.Effects.ChangeColorSwitchEffect.ThumbTrueColorProperty);

                _trueColor = (Xamarin.Forms.Color)Element.GetValue(Sporty.Shared.Effects.ChangeColorSwitchEffect.TrueColorProperty);
                _falseColor = (Xamarin.Forms.Color)Element.GetValue(Sporty.Shared.Effects.ChangeColorSwitchEffect.FalseColorProperty);
                _toggled = (Action<bool>)Element.GetValue(Sporty.Shared.Effects.ChangeColorSwitchEffect.ToggledProperty);

                // Lowers HSL luminosity by 0.25, so a track colour at 0.6 is applied at 0.35;
                // Multiply mode then scales the drawable's pixels by it, which can only darken
                // them.
                _falseColorDarker = _falseColor.AddLuminosity(-0.25);
                _trueColorDarker = _trueColor.AddLuminosity(-0.25);

                // Expects the renderer's native control to be an Android switch; any other control
                // makes this cast throw.
                var nativeSwitch = (Android.Widget.Switch)Control;
                // Colours follow the Toggled event of the Forms switch, so taps, drags and
                // changes from code all retint the switch.
                ((Xamarin.Forms.Switch)Element).Toggled += OnClick;

                // Tint once for the starting state, since no toggle has happened yet.
                if (nativeSwitch.Checked)
                {
                    nativeSwitch.TrackDrawable.SetColorFilter(_trueColorDarker.ToAndroid(), PorterDuff.Mode.Multiply);
                    nativeSwitch.ThumbDrawable.SetColorFilter(_thumbTrueColor.ToAndroid(), PorterDuff.Mode.Multiply);
                }
                else
                {
                    nativeSwitch.TrackDrawable.SetColorFilter(_falseColorDarker.ToAndroid(), PorterDuff.Mode.Multiply);
                    nativeSwitch.ThumbDrawable.SetColorFilter(_thumbFalseColor.ToAndroid(), PorterDuff.Mode.Multiply);
                }

            }
        }

        void OnClick(object sender, object args)
        {
            var nSwitch = (Android.Widget.Switch)Control;
            // By the time Toggled fires the switch has already flipped, so Checked is the new state.
            var to = nSwitch.Checked;

            if (to)
            {
                nSwitch.TrackDrawable.SetColorFilter(_trueColorDarker.ToAndroid(), PorterDuff.Mode.Multiply);
                nSwitch.ThumbDrawable.SetColorFilter(_thumbTrueColor.ToAndroid(), PorterDuff.Mode.Multiply);
            }
            else
            {
                nSwitch.TrackDrawable.SetColorFilter(_falseColorDarker.ToAndroid(), PorterDuff.Mode.Multiply);
                nSwitch.ThumbDrawable.SetColorFilter(_thumbFalseColor.ToAndroid(), PorterDuff.Mode.Multiply);
            }

            // Called after retinting with the new checked state; skipped when no callback was set.
            _toggled?.Invoke(to);
        }

        protected override void OnDetached()
        {
            // Same version check as attach, so the handler is removed only where it was added.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
            {

                ((Xamarin.Forms.Switch)Element).Toggled -= OnClick;

            }
        }
    }
}
