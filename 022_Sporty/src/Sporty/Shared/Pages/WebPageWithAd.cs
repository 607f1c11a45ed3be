/*
 * Hosts a zoomable web view in a grid with a centred spinner over it. Every constructor chains to
 * the bool constructor, which builds the view, the back button and a one-second timer. Navigating
 * and Navigated events drive the IsNavigating flag that the spinner binds to, but only for
 * club-site hosts. The timer clears a flag that stays stuck. After a load the page may rewrite
 * links for PDF handling, close itself on URL rules, and on iOS it intercepts mailto and tel
 * links. While shown, the page publishes its web view through App.WebView and lets the device
 * rotate to landscape.
 */
using System;
using System.Collections.Generic;
using System.Web;
using GarmeRen;
using GarmeRen.Extensions;
using Sporty.Shared.Controls;
using Sporty.Shared.Services;
using Sporty.Shared.Themes;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using WebView = Xamarin.Forms.PlatformConfiguration.AndroidSpecific.WebView;

namespace Sporty.Shared.Pages
{
    public class WebPageWithAd : AdPage
    {
        /// <summary>
        /// Set only by the five-argument constructor; when true, reaching a URL ending in
        /// "/dashboard" pops the page and sends "FacebookLogin".
        /// </summary>
        private readonly bool _closeAfterLogin;
        private readonly ZoomWebView _web;

        #region public properties

        bool isNavigating;

        /// <summary>
        /// Raises PropertyChanged only on a real change; the spinner's IsVisible and IsRunning both
        /// bind to this.
        /// </summary>
        public bool IsNavigating
        {
            get { return isNavigating; }

            set
            {
                if (isNavigating == value) return;
                isNavigating = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Checked after every Navigated event. Only MatchType.Contains is acted on, and Value is
        /// compared with the lower-cased URL, so a Value holding upper-case letters cannot match.
        /// </summary>
        public List<CloseRule> CloseOnUrlRules { get; } = new List<CloseRule>();

        /// <summary>
        /// Seconds left before the timer gives up waiting for Navigated; reset to 5 at each
        /// club-site navigation start.
        /// </summary>
        private int _loadingTimeout = 5;

        private Func<bool> _loadingTimerTick;
        /// <summary>
        /// Guards against starting a second timer; the tick clears it when it stops itself.
        /// </summary>
        private bool _loadingTimerRunning;
        private bool _isShown;

        #endregion

        #region constructors

        public WebPageWithAd(WebPageWithAd.Config config) : this(config.DisableZoom, config.HandlePdf, config.DisableAds)
        {
            // Example: with ApiDomainUri D and Url D+"events/3", url becomes "/events/3" and the
            // source becomes D+"loginViaApp?returnUrl=%2fevents%2f3".
            if (config.UseBearerToSession && config.Url is UrlWebViewSource source)
            {
                var url = source.Url.Replace(AppSettings.ApiDomainUri, "/");
                _web.Source = AppSettings.ApiDomainUri + "loginViaApp?returnUrl=" + HttpUtility.UrlEncode(url);
            }
            else
            {
                _web.Source = config.Url;
            }

            Title = config.Title;
            // BackButton was created by the chained constructor, so it is not null here.
            ToolbarItems.Add(BackButton);
        }

        public WebPageWithAd(bool disableZoom = false, bool handlePdf = false, bool disableAds = false)
        {
            _web = new ZoomWebView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                DisableZoom = disableZoom,
                ShouldRenderPdf = handlePdf
            };

            _web.Navigated += Web_Navigated;
            _web.Navigating += WebOnNavigating;

            // Android's on-screen zoom controls follow the same flag as pinch zoom.
            WebView.EnableZoomControls(_web.On<Xamarin.Forms.PlatformConfiguration.Android>(), !disableZoom);

            var grid = new Grid();
            grid.Children.Add(_web);
            var activityIndicator = new ActivityIndicator
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            // These bindings resolve against the page once BindingContext is set to this below.
            activityIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsNavigating");
            activityIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsNavigating");
            activityIndicator.SetDynamicResource(ActivityIndicator.ColorProperty, "Primary");
            grid.Children.Add(activityIndicator);

            this.Content = grid;

            this.BindingContext = this;

            // Steps back only in the web view's own history and does nothing when there is none;
            // Web_Navigated refreshes its IsEnabled.
            BackButton = new ToolbarItem("Previous", null, () =>
            {
                if (_web.CanGoBack)
                {
                    _web.GoBack();
                }
            }, 0, 0);

            // Fallback for pages whose Navigated event never arrives: after about 5 ticks of 1
            // second while navigating, the spinner is cleared and the post-load script runs
            // anyway. The timer stops while the page is not shown and restarts in OnAppearing.
            _loadingTimerTick = () =>
            {
                // Returning false ends this timer; clearing the flag is what lets the guard in
                // OnAppearing start a new one.
                if (!_isShown)
                {
                    _loadingTimerRunning = false;
                    return false;
                }

                if (IsNavigating)
                {
                    _loadingTimeout--;
                    // Example: the count starts at 5, so the fifth tick while navigating reaches 0
                    // and clears the spinner about 5 seconds after the navigation began.
                    if (_loadingTimeout <= 0)
                    {
                        IsNavigating = false;
                        PostWebPageLoadTasks();
                    }
                }

                return true;
            };
            // Set before starting, so OnAppearing does not start a second timer.
            _loadingTimerRunning = true;
            Device.StartTimer(TimeSpan.FromSeconds(1), _loadingTimerTick);
        }

        private void PostWebPageLoadTasks()
        {
            // Runs after each Navigated event and after a timeout, so links added by later loads
            // are also rewritten.
            if (_web.ShouldRenderPdf)
            {
                //Change all target="_blank" to be target="", this will cause it to have to open in same browser window and thus load the downloader
                var script = @"var d = document.getElementsByTagName('a');"
                             + "for (var i = 0; i < d.length; i++) {"
                             + "  if (d[i].getAttribute('target') == '_blank') {"
                             + "    d[i].target = '';"
                             + "  }"
                             + "}";

                _web.EvaluateJavaScriptAsync(script);
            }
        }

        ToolbarItem backButton;

        public ToolbarItem BackButton
        {
            get { return backButton; }

            set
            {
                if (Equals(backButton, value))
                    return;
                backButton = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Sets no source and does not add BackButton to the toolbar; disableAds is not passed on
        /// to the chained constructor.
        /// </summary>
        public WebPageWithAd(string title, bool disableZoom = false, bool disableAds = false, bool handlePdf = false) : this(disableZoom, handlePdf)
        {
              Title = title;
        }
        
        public WebPageWithAd(string url, string title, bool handlePdf) : this(false, handlePdf)
        {
            Title = title;
            _web.Source = url;
            ToolbarItems.Add(BackButton);
        }

        /// <summary>
        /// Chains with disableZoom fixed to true, so pages built this way can never zoom.
        /// </summary>
        public WebPageWithAd(string url, string title, bool handlePdf,
            bool closeAfterLogin, bool disableAds) : this(title, true, disableAds, handlePdf)
        {
            _closeAfterLogin = closeAfterLogin;
            Title = title;
            _web.Source = url;
            ToolbarItems.Add(BackButton);
        }

        #endregion

        #region private methods

        private void SetSourceHtml(string html)
        {
            var webViewSource = new HtmlWebViewSource {Html = html};
            _web.Source = webViewSource;

            // Lays the page out again after the content is replaced.
            ForceLayout();
        }

        /// <summary>
        /// Wraps an HTML fragment in a full document styled with the active organisation's font. A
        /// blank font name becomes the family "default", so the sans-serif fallback applies unless
        /// a font with that name exists.
        /// </summary>
        public void SetSourceHtmlWrapInHtmlTag(string html)
        {
            var fontFamily = new OrganisationService().GetActiveOrganisation().SiteTextFontFamily;
            if (fontFamily.IsNullOrWhiteSpace())
                fontFamily = "default";

            var metaTags = "<meta name='viewport' content='width=device-width, initial-scale=1.0'>";
            var metaTags_DisableZoom = "<meta name='viewport' content='width=device-width, initial-scale=1.0, maximum-scale=1.0, user-scalable=0'>";
            // The viewport tag follows DisableZoom; the zoom-disabled tag adds maximum-scale=1.0
            // and user-scalable=0.
            var doc =

                "<!DOCTYPE html>\r\n<html> \r\n<head>\r\n" +
                (_web.DisableZoom ? metaTags_DisableZoom : metaTags) +
                @"
<link href='https://fonts.googleapis.com/css?family=Roboto:300,500' rel='stylesheet' type='text/css'>
<link href='https://fonts.googleapis.com/css?family=Montserrat' rel='stylesheet' type='text/css'>
<link href='https://fonts.googleapis.com/css?family=Raleway' rel='stylesheet' type='text/css'>
<link href='https://fonts.googleapis.com/css?family=Playfair+Display' rel='stylesheet' type='text/css'>
<link href='https://fonts.googleapis.com/css?family=Nunito' rel='stylesheet' type='text/css'>
<link href='https://fonts.googleapis.com/css?family=Arvo' rel='stylesheet' type='text/css'>
<link href='https://fonts.googleapis.com/css?family=Open+Sans' rel='stylesheet' type='text/css'>
<link href='https://fonts.googleapis.com/css?family=Roboto+Slab' rel='stylesheet' type='text/css'>
<link href='https://fonts.googleapis.com/css?family=Quicksand' rel='stylesheet' type='text/css'>
<link href='https://fonts.googleapis.com/css?family=Lato' rel='stylesheet' type='text/css'>
<link href='https://fonts.googleapis.com/css?family=Oswald' rel='stylesheet' type='text/css'>

<style>
      body { font-family: '" + fontFamily + @"', sans-serif; }   
      
</style>

</head> 
<body>"
                + html +
                "</body>\r\n</html>";

            SetSourceHtml(doc);
        }

        #endregion

        #region overridden methods

        protected override void OnAppearing()
        {
            base.OnAppearing();
            App.WebView = _web;
            // Set before the timer restart so that the first tick does not stop it straight away.
            _isShown = true;
            if (!_loadingTimerRunning)
            {
                _loadingTimerRunning = true;
                Device.StartTimer(TimeSpan.FromSeconds(1), _loadingTimerTick);
            }
            // Paired with "preventLandScape" in OnDisappearing, so rotation is allowed only while
            // this page is shown.
            MessagingCenter.Send(this, "allowLandScapePortrait");
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Cleared so App.WebView refers to a web view only while its page is on screen.
            App.WebView = null;
            _isShown = false;
            MessagingCenter.Send(this, "preventLandScape");
        }

        private void Web_Navigated(object sender, WebNavigatedEventArgs e)
        {
            // IsNavigating is set true only for club-site hosts in WebOnNavigating, so only those
            // hosts clear it here.
            if (IsSportyDomain(e.Url))
            {
                this.IsNavigating = false;
            }

            BackButton.IsEnabled = _web.CanGoBack;

            var url = e.Url.ToLower();
             // Example: ".../formservice/done" pops to the root page, but
             // ".../formservice/done?id=1" does not.
             if (url.EndsWith("/formservice/done") && !url.Contains("?"))
            {
                this.Navigation.PopToRootAsync(animated: false);
            }

            // Each rule is tested on its own, and every matching rule issues its own PopAsync.
            foreach (var closeOnUrlRule in CloseOnUrlRules)
            {
                bool shouldClose = false;
                if (closeOnUrlRule.Match == MatchType.Contains)
                {
                    shouldClose = url.Contains(closeOnUrlRule.Value);
                }

                if (shouldClose)
                {
                    this.Navigation.PopAsync(animated: false);
                }
            }

            if (_closeAfterLogin &&
                (url.EndsWith("/dashboard")))
            {
                this.Navigation.PopAsync(animated: false);
                MessagingCenter.Send<object>(this, "FacebookLogin");
            }
            
            // Runs on every completed navigation, whichever branch above was taken.
            PostWebPageLoadTasks();
        }

        private void WebOnNavigating(object sender, WebNavigatingEventArgs e)
        {
            // A null URL becomes empty and is not checked against the club-site hosts.
            var url = e.Url?.ToLower() ?? string.Empty;
            
            if (!string.IsNullOrEmpty(url) && IsSportyDomain(url))
            {
                // Restarts the fallback countdown for each new club-site navigation.
                _loadingTimeout = 5;
                this.IsNavigating = true;
            }
            
            // On iOS, mailto and tel links are handed to the platform and the web navigation is
            // cancelled even if the hand-off fails. Example: "mailto:x" opens a draft addressed to
            // "x"; the URL was lower-cased above, so the address is too.
            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                if (url.StartsWith("mailto:"))
                {
                    try
                    {
                        var emailMessage = new EmailMessage
                        {
                            To = new List<string> {url.Replace("mailto:", "")}
                        };
                        Email.ComposeAsync(emailMessage);
                    }
                    catch (FeatureNotSupportedException)
                    {
                        DisplayAlert(null, "Email is not supported on this device", "OK");
                    }
                    e.Cancel = true;
                }
                else if (url.StartsWith("tel:"))
                {
                    try
                    {
                        // Any exception from the dialer is reported as phone not supported.
                        PhoneDialer.Open(url.Replace("tel:", ""));
                    }
                    catch
                    {
                        DisplayAlert(null, "Phone is not supported on this device", "OK");
                    }
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Matches on substrings of the lower-cased host, so any host containing either name counts
        /// as a club site.
        /// </summary>
        private bool IsSportyDomain(string url)
        {
            var dnsSafeHost= new Uri(url).DnsSafeHost.ToLower();
            return dnsSafeHost.Contains("clubsites-nz.example") || dnsSafeHost.Contains("clubsites-au.example");
        }
        #endregion
        
        /// <summary>
        /// Options for the first constructor; the login rewrite applies only when Url is a
        /// UrlWebViewSource.
        /// </summary>
        public class Config
        {
            public bool DisableZoom { get; set; }
            public bool HandlePdf { get; set; }
            public WebViewSource Url { get; set; }
            public string Title { get; set; }
            public bool DisableAds { get; set; }
            public bool UseBearerToSession { get; set; }
        }
    }

    /// <summary>
    /// One entry of CloseOnUrlRules: when Match is Contains and the URL contains Value, the page
    /// closes.
    /// </summary>
    public class CloseRule
    {
        public MatchType Match { get; set; }
        public string Value { get; set; }
    }
}
