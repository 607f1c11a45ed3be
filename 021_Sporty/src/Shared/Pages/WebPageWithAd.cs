/*
 * Hosts a web view under a centred spinner, with a back toolbar item, and acts around each page
 * load. Navigation starts and a one-second timer drive the IsNavigating flag that the spinner
 * binds to, and completed navigations can pop this page when the URL marks the end of a flow.
 * Config and the constructors that take a URL choose the source, which can be routed through the
 * API's app login. Some links are sent to the device instead of loading: Android intents, and on
 * iOS mail, phone and PDF links, with PDFs downloaded into app data and throttled per URL.
 */
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific;
using Microsoft.Maui.Graphics.Platform;
using GarmeRen;
using GarmeRen.Extensions;
using Sporty.Maui;
using Sporty.Shared.Controls;
using Url = Flurl.Url;
using System.Net.Http;
using Android.Content.PM;
using Sporty.Application.Services;

namespace Sporty.Shared.Pages;

/// <summary>
/// Web_Navigated compares Value against the lower-cased URL and acts only on MatchType.Contains, so
/// a Value with upper-case letters never matches.
/// </summary>
public class CloseRule
{
    public MatchType Match { get; set; }
    public string Value { get; set; }
}

public class WebPageWithAd : AdPage
{
    private readonly bool _closeAfterLogin;
    /// <summary>
    /// Checked after every completed navigation, and each matching rule issues its own PopAsync.
    /// </summary>
    public List<CloseRule> CloseOnUrlRules { get; } = new();
    private bool _isNavigating;
    private readonly ZoomWebView _web;
    /// <summary>
    /// Shared by all instances and keyed by the exact URL; CacheLock guards every access.
    /// </summary>
    private static readonly Dictionary<string, DateTime> PdfCache = new();
    private static readonly object CacheLock = new();
    /// <summary>
    /// Countdown in one-second timer ticks, reset to 5 at each portal-host navigation.
    /// </summary>
    private int _loadingTimeout = 5;

    private ToolbarItem _backButton;
    private readonly IDispatcherTimer _loadingTimer;

    public class Config
    {
        public Config(string url)
        {
            try
            {
                url = url?.Replace("http:", "https:");
                var parsedUrl = Flurl.Url.Parse(url);
                parsedUrl.Path = parsedUrl.Path.Replace("//", "/");
                this.Url = parsedUrl.ToString(true);
            }
            catch (Exception)
            {
                this.Url = url;
            }
        }

        public bool DisableZoom { get; set; }
        public bool HandlePdf { get; set; }
        /// <summary>
        /// Assigning a string creates a UrlWebViewSource through WebViewSource's implicit
        /// conversion, which the bearer-session branch tests for.
        /// </summary>
        public WebViewSource Url { get; set; }
        public string Title { get; set; }
        public bool DisableAds { get; set; }

        public bool UseBearerToSession { get; set; }
    }

    public bool IsNavigating
    {
        get { return _isNavigating; }
        set
        {
            if (_isNavigating == value) return;
            _isNavigating = value;
            OnPropertyChanged("IsNavigating");
        }
    }

    public WebPageWithAd(Config config) : this(config.DisableZoom, config.HandlePdf, config.DisableAds)
    {
        if (config.UseBearerToSession)
        {
            if (config.Url is UrlWebViewSource urlWebViewSource)
            {
                // Removes the API domain and both hard-coded portal origins so only a
                // site-relative path remains, then URL-encodes it, e.g. a path of /events/12
                // becomes returnUrl=%2fevents%2f12 on the loginViaApp address.
                var url = urlWebViewSource.Url.Replace(AppSettings.ApiDomainUri, "/")
                    .Replace("https://uat.clubportal.example", "")
                    .Replace("https://www.clubportal.example", "");
                _web.Source = AppSettings.ApiDomainUri + "loginViaApp?returnUrl=" + System.Web.HttpUtility.UrlEncode(url);
            }
            else
            {
                _web.Source = config.Url;
            }
        }
        else
        {
            _web.Source = config.Url;
        }

        Title = config.Title;
        // The back item is added here and not in the base constructor, so pages built from that
        // constructor alone have no back button.
        ToolbarItems.Add(BackButton);
    }

    /// <summary>
    /// Every other constructor chains into this one. The web view and spinner share one grid cell
    /// so the spinner overlays the page, and BindingContext is the page itself so the IsNavigating
    /// bindings resolve.
    /// </summary>
    public WebPageWithAd(bool disableZoom = false, bool handlePdf = false, bool disableAds = false)
    {
        _web = new ZoomWebView();
        _web.VerticalOptions = LayoutOptions.Fill;
        _web.HorizontalOptions = LayoutOptions.Fill;
        _web.DisableZoom = disableZoom;
        _web.ShouldRenderPdf = handlePdf;
        _web.Navigated += Web_Navigated;
        _web.Navigating += WebOnNavigating;
        _web.On<Microsoft.Maui.Controls.PlatformConfiguration.Android>().EnableZoomControls(!disableZoom);
            
        var grid = new Grid();
        grid.Children.Add(_web);

        var activityIndicator = new ActivityIndicator
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };
        activityIndicator.SetBinding (Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, "IsNavigating");
        activityIndicator.SetBinding (ActivityIndicator.IsRunningProperty, "IsNavigating");
        activityIndicator.SetDynamicResource(ActivityIndicator.ColorProperty, "Primary");
        grid.Children.Add(activityIndicator);

        this.Content = grid;
        this.BindingContext = this;

        // Tapping does nothing when there is no history, and Web_Navigated keeps IsEnabled in step
        // with CanGoBack.
        BackButton = new ToolbarItem("Previous", null, () =>
        {
            if (_web.CanGoBack)
            {
                _web.GoBack();
            }
        }, ToolbarItemOrder.Default);

        // The timer runs while the page is shown (OnAppearing starts it, OnDisappearing stops it).
        // It stops the spinner when a load gives no Navigated event within about five seconds and
        // still runs the post-load script.
        _loadingTimer = Microsoft.Maui.Controls.Application.Current!.Dispatcher.CreateTimer();
        _loadingTimer.Interval = TimeSpan.FromSeconds(1);
        // After a portal navigation sets the count to 5, ticks take it to 4, 3, 2, 1 and 0, and
        // the fifth tick clears IsNavigating; ticks while idle leave the count alone.
        _loadingTimer.Tick += (s, e) =>
        {
            if (IsNavigating)
            {
                _loadingTimeout--;
                if (_loadingTimeout <= 0)
                {
                    IsNavigating = false;
                    PostWebPageLoadTasks();
                }
            }
        };
    }

    /// <summary>
    /// Runs after each completed load and again when the timer expires. With PDF rendering on, it
    /// clears target=_blank on every anchor so those links open in this web view, where
    /// WebOnNavigating sees them.
    /// </summary>
    private void PostWebPageLoadTasks()
    {
        if (_web.ShouldRenderPdf)
        {
            string js =
                "var d = document.getElementsByTagName('a');" +
                "for (var i = 0; i < d.length; i++) {" +
                "  if (d[i].getAttribute('target') == '_blank') {" +
                "    d[i].target = '';" +
                "  }" +
                "}";

            _web.EvaluateJavaScriptAsync(js);
        }
    }

    public ToolbarItem BackButton
    {
        get { return _backButton; }
        set
        {
            if (object.Equals(_backButton, value)) return;
            _backButton = value;
            OnPropertyChanged("BackButton");
        }
    }

    public WebPageWithAd(string title, bool disableZoom = false, bool disableAds = false, bool handlePdf = false) : this(
        disableZoom, handlePdf)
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
    /// Zoom is forced off here; with closeAfterLogin set, reaching a URL that ends in /dashboard
    /// pops the page and sends FacebookLogin.
    /// </summary>
    public WebPageWithAd(string url, string title, bool handlePdf, bool closeAfterLogin, bool disableAds)
        : this(title, true, disableAds, handlePdf)
    {
        _closeAfterLogin = closeAfterLogin;
        Title = title;
        _web.Source = url;
        ToolbarItems.Add(BackButton);
    }

    void SetSourceHtml(string html)
    {
        HtmlWebViewSource htmlWebViewSource = new HtmlWebViewSource();
        htmlWebViewSource.Html = html;
        _web.Source = htmlWebViewSource;
        ForceLayout();
    }

    /// <summary>
    /// The body font is the active organisation's SiteTextFontFamily, or the family name default
    /// when none is set or no organisation is active; the linked web fonts let a listed family
    /// resolve.
    /// </summary>
    public void SetSourceHtmlWrapInHtmlTag(string html)
    {
        var fontFamily = CommonServiceLocator.ServiceLocator.Current.GetService<IOrganisationService>()
            .GetActiveOrganisation()?.SiteTextFontFamily;

        if (fontFamily.IsNullOrWhiteSpace())
        {
            fontFamily = "default";
        }

        var v1Meta = "<meta name='viewport' content='width=device-width, initial-scale=1.0'>";
        var v2Meta =
            "<meta name='viewport' content='width=device-width, initial-scale=1.0, maximum-scale=1.0, user-scalable=0'>";
        // With DisableZoom, the viewport also caps scale at 1.0 with user-scalable=0, so the page
        // content cannot be pinch-zoomed either.
        var wrappedHtml = $@"<!DOCTYPE html>
<html> 
<head>
{(_web.DisableZoom ? v2Meta : v1Meta)}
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
      body {{ font-family: '{fontFamily}', sans-serif; }}   
      
</style>

</head> 
<body>{html}</body>
</html>";
        SetSourceHtml(wrappedHtml);
    }

    /// <summary>
    /// App.WebView points at this view while the page is shown and is cleared on disappearing; the
    /// two messages allow landscape only while this page is visible.
    /// </summary>
    protected override void OnAppearing()
    {
        base.OnAppearing();
        App.WebView = _web;
        _loadingTimer.Start();
        CommonServiceLocator.ServiceLocator.Current.GetInstance<Sporty.Shared.Services.IMessageHub>().Send<object>(this, "allowLandScapePortrait");
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
            
        App.WebView = null;
        _loadingTimer.Stop();
            
        CommonServiceLocator.ServiceLocator.Current.GetInstance<Sporty.Shared.Services.IMessageHub>().Send<object>(this, "preventLandScape");
    }

    /// <summary>
    /// Only portal-host loads clear the spinner here, matching WebOnNavigating, which starts it
    /// only for those hosts. The URL is lower-cased before the suffix and rule checks.
    /// </summary>
    private void Web_Navigated(object sender, WebNavigatedEventArgs e)
    {
        bool isSportyAppUrl = IsSportyDomain(e.Url);
        if (isSportyAppUrl)
        {
            IsNavigating = false;
        }

        BackButton.IsEnabled = _web.CanGoBack;
        var url = e.Url.ToLower();
        // A query string blocks the pop, e.g. .../formservice/done returns to the root but
        // .../formservice/done?id=3 does not.
        if (url.EndsWith("/formservice/done") && !url.Contains("?"))
        {
            Navigation.PopToRootAsync(false);
        }

        foreach (var rule in CloseOnUrlRules)
        {
            var isMatch = false;
            if (rule.Match == MatchType.Contains)
            {
                isMatch = url.Contains(rule.Value);
            }

            if (isMatch)
            {
                Navigation.PopAsync(false);
            }
        }

        if (_closeAfterLogin && url.EndsWith("/dashboard"))
        {
            Navigation.PopAsync(false);
            CommonServiceLocator.ServiceLocator.Current.GetInstance<Sporty.Shared.Services.IMessageHub>().Send<object>(this, "FacebookLogin");
        }

        PostWebPageLoadTasks();
    }

    private void WebOnNavigating(object sender, WebNavigatingEventArgs e)
    {
        // A null URL becomes empty so the prefix checks cannot throw; matching uses the
        // lower-cased copy, while OpenPdf gets the original e.Url.
        var url = e.Url?.ToLower() ?? "";
        if (url.IsFbProtocol())
        {
            e.Cancel = true;
            return;
        }

        if (url.StartsWith("intent://"))
        {
            // we shouldn't get here but in the scenario that the social app isn't installed...
            var uri = global::Android.Net.Uri.Parse(url);
            var browserIntent = new global::Android.Content.Intent(
                global::Android.Content.Intent.ActionView,
                uri);

            var packageManager = global::Android.App.Application.Context.PackageManager;
            if (browserIntent.ResolveActivity(packageManager) != null)
            {
                // Flags ensure a new task is created, not reusing the current task.
                browserIntent.AddFlags(global::Android.Content.ActivityFlags.NewTask);

                // Start the activity that handles the intent.
                global::Android.App.Application.Context.StartActivity(browserIntent);
                return;
            }

            if (url.Contains("s.browser_fallback_url"))
            {
                // No app available, load the fallback URL instead.
                var fallbackUrl =
                    Uri.UnescapeDataString(uri.EncodedFragment.Split(";").Select(x => x.Split("="))
                        .ToDictionary(x => x.First(), x => x.Last())["s.browser_fallback_url"]);
                e.Cancel = false; // Allow navigation in the WebView.
                _web.Source = fallbackUrl;
                System.Console.WriteLine("No app available to handle the intent.");
            }

            return;
        }

        if (IsSportyDomain(url))
        {
            _loadingTimeout = 5;
            IsNavigating = true;
        }

        // Mail, phone and PDF links are intercepted only on iOS; on other platforms they load in
        // the web view.
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            if (url.StartsWith("mailto:"))
            {
                try
                {
                    Email.ComposeAsync(new EmailMessage()
                        { To = new List<string> { url.Replace("mailto:", "") } });
                }
                catch (FeatureNotSupportedException ex)
                {
                    DisplayAlert(null, "Email is not supported on this device", "OK");
                }

                e.Cancel = true;
                return;
            }

            if (url.StartsWith("tel:"))
            {
                try
                {
                    PhoneDialer.Open(url.Replace("tel:", ""));
                }
                catch
                {
                    DisplayAlert(null, "Phone is not supported on this device", "OK");
                }

                e.Cancel = true;
                return;
            }

            if (url.EndsWith(".pdf"))
            {
                // Matching needs .pdf at the very end, so a URL with a query after .pdf is not
                // intercepted.
                e.Cancel = true;
                OpenPdf(e.Url);
            }
        }
    }

    /// <summary>
    /// Downloads the whole file into app data under the last segment of its URL path, overwriting
    /// any earlier file with that name, then asks the OS to open it. Any failure shows an alert.
    /// </summary>
    private async Task OpenPdf(string url)
    {
        try
        {
            if (url.IsNullOrWhiteSpace())
            {
                return;
            }

            // A repeat of the same URL within 10 seconds is skipped: opened at t=0, a request at
            // t=4 returns early and one at t=12 downloads again. The time is stored before the
            // download, so a failed download also blocks retries for 10 seconds.
            lock (CacheLock)
            {
                if (PdfCache.TryGetValue(url, out DateTime lastOpened))
                {
                    TimeSpan timeSinceOpen = DateTime.Now - lastOpened;
                    if (timeSinceOpen.TotalSeconds < 10)
                    {
                        Console.WriteLine($"Skipping {url} - opened within last {timeSinceOpen.TotalSeconds:F2} seconds");
                        return;
                    }
                }
                PdfCache[url] = DateTime.Now;
            }

            using (var httpClient = new HttpClient())
            {
                var response = await httpClient.GetByteArrayAsync(url);
                Console.WriteLine($"Downloaded {response.Length} bytes");
                var filename = Path.GetFileName(new Uri(url).LocalPath);
                var filePath = Path.Combine(FileSystem.AppDataDirectory, filename);
                
                // Ensure the file is written successfully
                await File.WriteAllBytesAsync(filePath, response);
                Console.WriteLine("Saved to: " + filePath);

                // Double-check the file exists before trying to open it
                if (!File.Exists(filePath))
                {
                    throw new Exception("File was not saved correctly");
                }

                // Use Maui's Launcher instead of Android Intent
                await Launcher.OpenAsync(new OpenFileRequest
                {
                    File = new ReadOnlyFile(filePath),
                    Title = "PDF"
                });

                Console.WriteLine("PDF opened successfully");
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("Error: " + ex.Message);
            await DisplayAlert("Error", "Failed to open PDF: " + ex.Message, "OK");
        }
    }

    /// <summary>
    /// The lower-cased host is matched by substring, so any host that contains either portal domain
    /// counts. new Uri throws on a relative or malformed URL.
    /// </summary>
    private bool IsSportyDomain(string url)
    {
        if (url.IsNullOrWhiteSpace())
        {
            return false;
        }

        var uri = new Uri(url);
        var hostName = uri.DnsSafeHost.ToLower();
        return hostName.Contains("clubportal.example") || hostName.Contains("clubportal-au.example");
    }
}
