/*
 * Removes the inner padding of the native Android button when the shared BetterButton control asks
 * for it.
 */
using Android.Content;
using GardaRia.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace GardaRia.Droid.Renderers
{
    public class BetterButtonRenderer : ButtonRenderer
    {
        public BetterButtonRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            // The cast assumes every element this renderer handles is a BetterButton; the padding
            // is cleared only once the native control exists.
            if (Control != null && ((BetterButton)Element).RemoveButtonPadding)
            {
                Control.SetPadding(0, 0, 0, 0);
            }
        }
    }
}
