/*
 * Renders a CollectionView with the default Android behavior.
 */
using Android.Content;
using Android.Widget;
using Xamarin.Forms.Platform.Android;

namespace GardaRia.Droid.Renderers
{
    class CustomCollecctionViewRenderer : CollectionViewRenderer
    {
        public CustomCollecctionViewRenderer(Context context) : base(context)
        {

        }
    }
}
