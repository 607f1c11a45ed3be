/*
 * Renders the navigation page with the default Android behavior.
 */
using Android.Content;
using Xamarin.Forms;
using GardaRia.Droid.Renderers;
using Xamarin.Forms.Platform.Android;

namespace GardaRia.Droid.Renderers
{
    public class CustomNavigationPageRenderer : NavigationRenderer
    {
        public CustomNavigationPageRenderer(Context context) : base(context)
        {

        }

        /// <summary>
        /// Only the base behavior runs here.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<NavigationPage> e)
        {
            base.OnElementChanged(e);
        }
    }
}
