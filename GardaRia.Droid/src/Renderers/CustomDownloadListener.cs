/*
 * Sends every WebView download to the system browser, passing only the URL.
 */
using Android.Webkit;
using Xamarin.Essentials;

namespace GardaRia.Droid.Renderers
{
    public class CustomDownloadListener : Java.Lang.Object, IDownloadListener
    {
        public async void OnDownloadStart(string url, string userAgent, string contentDisposition, string mimetype, long contentLength)
        {
            // The other download details are not used.
            await Browser.OpenAsync(url);
        }
    }
}
