/*
 * Shows an AdControl on Android as a Google Mobile Ads banner: the assembly attribute maps the
 * control to this renderer, which builds an AdView, requests an ad and installs the view as its
 * native control.
 */
using Android.Content;
using Android.Gms.Ads;
using GardaRia.Controls;
using GardaRia.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(AdControl), typeof(AdControlAndroid))]
namespace GardaRia.Droid.Renderers
{
    public class AdControlAndroid : ViewRenderer
    {
        public AdControlAndroid(Context context)
           : base(context)
        {
           
        }

        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);

            // Runs only when no earlier element was attached, so a renderer reused for another
            // element keeps its AdView instead of building and loading a second one.
            if (e.OldElement == null)
            {
                var adView = new AdView(Context);
                adView.AdUnitId = "YOUR_AD_UNIT_ID";
                adView.AdSize = AdSize.Banner;

                var requestbuilder = new AdRequest.Builder();
                requestbuilder.AddKeyword("Sports");
                requestbuilder.AddTestDevice("YOUR_TEST_DEVICE_ID");
                adView.LoadAd(requestbuilder.Build());

                SetNativeControl(adView);
            }
        }
    }
}
