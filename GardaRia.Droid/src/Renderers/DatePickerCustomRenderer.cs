/*
 * Renders the date picker with the default Android behavior.
 */
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace GardaRia.Droid.Renderers
{
    public class DatePickerCustomRenderer : DatePickerRenderer
    {
        public DatePickerCustomRenderer(Context context) : base(context)
        {

        }
    }
}
