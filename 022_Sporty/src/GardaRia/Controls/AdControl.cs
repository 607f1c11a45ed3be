using Xamarin.Forms;

namespace GardaRia.Controls
{
    /// <summary>
    /// A banner advert's place on a page; the Android head's AdControlAndroid renders it.
    /// </summary>
    public class AdControl : View
    {
    }
}
