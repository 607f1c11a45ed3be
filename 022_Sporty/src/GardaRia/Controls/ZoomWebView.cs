/*
 * A WebView with two flags that raise a property-changed notification only when their value
 * changes, plus Stop and Resume methods that only raise matching events for subscribers.
 */
using Xamarin.Forms;

namespace GardaRia.Controls
{
    public class ZoomWebView : WebView
    {
        private bool _disableZoom;

        public bool DisableZoom
        {
            get => _disableZoom;
            set
            {
                // Returning early on an equal value keeps OnPropertyChanged from firing on
                // redundant sets.
                if (_disableZoom == value)
                    return;

                _disableZoom = value;
                OnPropertyChanged();
            }
        }
        private bool _shouldRenderPdf;

        public bool ShouldRenderPdf
        {
            get => _shouldRenderPdf;
            set
            {
                if (_shouldRenderPdf == value)
                    return;

                _shouldRenderPdf = value;
                OnPropertyChanged();
            }
        }

        public event System.EventHandler OnStop;
        /// <summary>
        /// With ?. Stop does nothing when no handler is subscribed; Resume behaves the same way.
        /// </summary>
        public void Stop() => OnStop?.Invoke(this, System.EventArgs.Empty);
        public event System.EventHandler OnResume;
        public void Resume() => OnResume?.Invoke(this, System.EventArgs.Empty);
    }
}
