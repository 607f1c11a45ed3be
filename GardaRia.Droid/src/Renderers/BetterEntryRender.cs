/*
 * Styles the background of the native Android text field for the shared BetterEntry control, based
 * on its IsIosLook and BorderStyle settings.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using GardaRia.Controls;
using GarmeRen.Enums;
using Xamarin.Forms.Platform.Android;

namespace GardaRia.Droid.Renderers
{
    public class BetterEntryRender : EntryRenderer
    {
        public BetterEntryRender(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Entry> e)
        {
            base.OnElementChanged(e);

            // Element changes can arrive before the native control exists; SetBorder needs
            // Control.
            if (Control == null)
                return;

            SetBorder(e.NewElement as BetterEntry);

        }

        /// <summary>
        /// The two checks are independent and run in order. If IsIosLook is true and BorderStyle is
        /// None, the gray stroke is set first and then replaced by the transparent drawable, so no
        /// border shows. If neither applies, the default background stays.
        /// </summary>
        private void SetBorder(BetterEntry view)
        {
            if (view.IsIosLook)
            {
                GradientDrawable drawable = new GradientDrawable();
                // The stroke is 2 pixels wide and light gray; the fill is left unset.
                drawable.SetStroke(2, Android.Graphics.Color.LightGray);
                Control.SetBackgroundDrawable(drawable);
            }

            if (view.BorderStyle == BorderStyle.None)
            {
                GradientDrawable drawable = new GradientDrawable();
                drawable.SetColor((int)Android.Graphics.Color.Transparent);
                Control.SetBackgroundDrawable(drawable);
            }

        }
    }
}
