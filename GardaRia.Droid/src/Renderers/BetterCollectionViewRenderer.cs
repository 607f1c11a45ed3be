/*
 * Renders a CollectionView whose native view takes no part in touch handling.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace GardaRia.Droid.Renderers
{
    public class BetterCollectionViewRenderer : CollectionViewRenderer
    {
        public BetterCollectionViewRenderer(Context context) : base(context)
        {

        }

        /// <summary>
        /// Returning false lets every touch go on to the child item views.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            return false;
        }
        /// <summary>
        /// The base touch handling is never called, so the list's own drag scrolling does not run.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent ev)
        {
            return false;
        }

    }
}
