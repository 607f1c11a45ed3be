/*
 * Gives the native Android picker for the shared BetterPicker control a light gray outline and
 * black text when IsIosLook is set.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using GardaRia.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace GardaRia.Droid.Renderers
{
    public class BetterPickerRenderer : PickerRenderer
    {
        public BetterPickerRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Picker> e)
        {
            base.OnElementChanged(e);
            if (Control == null)
                return;
            // The as-cast gives null for a picker that is not a BetterPicker, and SetBorder reads
            // view without a null check.
            var view = e.NewElement as BetterPicker;
            SetBorder(view);

        }

        private void SetBorder(BetterPicker view)
        {
            // There is no other branch, so without IsIosLook the native picker keeps its default
            // background and text color.
            if (view.IsIosLook)
            {
                GradientDrawable drawable = new GradientDrawable();
                drawable.SetStroke(2, Android.Graphics.Color.LightGray);
                Control.SetBackgroundDrawable(drawable);
                Control.SetTextColor(Android.Graphics.Color.Black);
            }

        }
    }
}
