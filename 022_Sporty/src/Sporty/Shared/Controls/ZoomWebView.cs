/*
 * Extends WebView with DisableZoom and ShouldRenderPdf flags, each raising a property-changed
 * notification only when its value changes, plus a plain SkipBearer flag that raises none. Stop
 * and Resume only raise the OnStop and OnResume events, so subscribers do the work.
 */
using System;

namespace Sporty.Shared.Controls
{
    public class ZoomWebView : WebView
    {
        bool _disableZoom;
        public bool DisableZoom
        {
            get { return _disableZoom; }
            set
            {
                if (_disableZoom == value) return;
                _disableZoom = value;
                OnPropertyChanged(nameof(DisableZoom));
            }
        }

        bool _shouldRenderPdf;
        public bool ShouldRenderPdf
        {
            get { return _shouldRenderPdf; }
            set
            {
                if (_shouldRenderPdf == value) return;
                _shouldRenderPdf = value;
                OnPropertyChanged(nameof(ShouldRenderPdf));
            }
        }

        /// <summary>Set by pages whose source needs no bearer token.</summary>
        public bool SkipBearer { get; set; }


        public event EventHandler OnStop;
        /// <summary>
        /// With no subscriber attached, calling Stop or Resume has no effect.
        /// </summary>
        public void Stop()
        {
            OnStop?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler OnResume;
        public void Resume()
        {
            OnResume?.Invoke(this, EventArgs.Empty);
        }
    }
}
