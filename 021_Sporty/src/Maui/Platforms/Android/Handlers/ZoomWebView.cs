/*
 * Sets up the Android web view behind ZoomWebView. The handler applies viewport, JavaScript and
 * file-access settings, and on connect ties the view's stop and resume events to pausing and
 * resuming the web view. It also installs the page client, a download listener and a chrome
 * client, and it turns on zoom controls unless DisableZoom is set. PDF downloads are saved locally
 * and opened in a bundled viewer, and other downloads open in the system browser.
 */
using System.Linq;
using Android.Widget;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Handlers;
using Sporty.Shared.Controls;
using Sporty.Shared.Pages;
using JObject = Java.Lang.Object;

using AndroidWebkit = Android.Webkit;

namespace Sporty.Maui.Platforms.Android.Handlers;

public class ZoomWebViewHandler : WebViewHandler
{
    protected override AndroidWebkit.WebView CreatePlatformView()
    {
        var result = base.CreatePlatformView();
        result.Settings.UseWideViewPort = true;
        result.Settings.LoadWithOverviewMode = true;
        result.Settings.DisplayZoomControls = false;

        result.Settings.AllowFileAccess = true;
        result.Settings.JavaScriptEnabled = true;
        result.Settings.AllowFileAccessFromFileURLs = true;
        result.Settings.AllowUniversalAccessFromFileURLs = false;
        result.Settings.MediaPlaybackRequiresUserGesture = false;
        result.Settings.SetSupportMultipleWindows(false);

        return result;
    }

    /// <summary>
    /// Stops any load in progress and pauses the view; PauseTimers pauses JavaScript timers for
    /// every web view in the process, which is why OnResume resumes them.
    /// </summary>
    private void OnStop(object? sender, System.EventArgs e)
    {
        PlatformView?.StopLoading();

        PlatformView?.OnPause();
        PlatformView?.PauseTimers();
    }
    private void OnResume(object? sender, System.EventArgs e)
    {
        PlatformView?.OnResume();
        PlatformView?.ResumeTimers();
    }

    protected override void DisconnectHandler(AndroidWebkit.WebView platformView)
    {
        if (VirtualView is not ZoomWebView zoomWebView) return;
        
        // Removes the subscriptions added in ConnectHandler so the handler no longer reacts to the
        // view's stop and resume events.
        zoomWebView.OnStop -=OnStop;
        zoomWebView.OnResume -=OnResume;

        base.DisconnectHandler(platformView);
    }

    protected override void ConnectHandler(AndroidWebkit.WebView platformView)
    {
        base.ConnectHandler(platformView);

        // The remaining setup applies only to a ZoomWebView; other web views keep the base
        // configuration.
        if (VirtualView is not ZoomWebView zoomWebView) return;

        zoomWebView.OnStop +=OnStop;
        zoomWebView.OnResume +=OnResume;

        platformView.SetWebViewClient(new ExtendedWebViewClient(this));
        platformView.SetDownloadListener(new CustomDownloadListener(platformView));
        // The chrome client uses the hosting MainActivity to start the file chooser and to reply
        // to permission requests on the UI thread.
        AndroidWebkit.WebChromeClient? chromeClient = new ExtendedClient((Context as MainActivity)!);
        platformView.SetWebChromeClient(chromeClient);

        if (zoomWebView.DisableZoom) return;

        platformView.Settings.BuiltInZoomControls = true;
        platformView.Settings.DisplayZoomControls = true;
    }

    /// <summary>
    /// Copies the platform view's back and forward history state onto the virtual view, and does
    /// nothing until both views exist.
    /// </summary>
    public void UpdateCanGoBackForward()
    {
        if (PlatformView is null || VirtualView is null)
            return;
        ((IWebViewController)VirtualView).CanGoBack = PlatformView.CanGoBack();
        ((IWebViewController)VirtualView).CanGoForward = PlatformView.CanGoForward();
    }
}

public class CustomDownloadListener : JObject, AndroidWebkit.IDownloadListener
{
    private readonly AndroidWebkit.WebView _webView;
    public CustomDownloadListener(AndroidWebkit.WebView webView) => _webView = webView;

    public async void OnDownloadStart(string? url, string? userAgent, string? contentDisposition, string? mimetype,
        long contentLength)
    {
        // A PDF is converted into a local viewer address. If conversion fails, Url returns its
        // input unchanged, so the equality test sends the link to the browser instead. Any other
        // type also goes to the browser.
        if (mimetype == "application/pdf")
        {
            var pdfUrl = LocalPfdGenerator.Url(url!);
            if (pdfUrl == url)
                await Browser.OpenAsync(url!);
            else
                _webView.LoadUrl(pdfUrl);
        }
        else
            await Browser.OpenAsync(url!);
    }
}

public class ExtendedClient : AndroidWebkit.WebChromeClient
{
    private readonly MainActivity _activity;
    private readonly Sporty.Shared.Services.IPermissionService _permissionService;
    /// <summary>
    /// Request code passed to StartActivity and checked again in OnActivityResult to match the
    /// chooser's result.
    /// </summary>
    private static int _fileChooserType;
    private AndroidWebkit.IValueCallback? _message;

    public ExtendedClient(MainActivity context)
    {
        _activity = context;
        _fileChooserType = 1;
        _permissionService = CommonServiceLocator.ServiceLocator.Current.GetInstance<Sporty.Shared.Services.IPermissionService>();
    }

    public override bool OnShowFileChooser(AndroidWebkit.WebView? webView, AndroidWebkit.IValueCallback? filePathCallback,
        AndroidWebkit.WebChromeClient.FileChooserParams? fileChooserParams)
    {
        _message = filePathCallback;
        
        var intent = fileChooserParams!.CreateIntent();
        intent.AddCategory(global::Android.Content.Intent.CategoryOpenable);
        // Overrides the type from CreateIntent, so the picker offers only images.
        intent.SetType("image/*");
        var newFileIntent = global::Android.Content.Intent.CreateChooser(intent, "File Chooser");
        _activity.StartActivity(newFileIntent, _fileChooserType, OnActivityResult);
        // Returning true tells the web view that the answer will come through filePathCallback.
        return true;
    }

    private void OnActivityResult(int requestCode, [global::Android.Runtime.GeneratedEnum] global::Android.App.Result resultCode, global::Android.Content.Intent? data)
    {
        // Results with a different request code, or with no pending callback, are ignored.
        if (_message is not null && requestCode == _fileChooserType)
        {
            _message.OnReceiveValue(AndroidWebkit.WebChromeClient.FileChooserParams.ParseResult((int)resultCode, data));
            // The callback is cleared after one reply so that a later result cannot be delivered
            // to it a second time.
            _message = null;
        }
    }

    public override async void OnPermissionRequest(AndroidWebkit.PermissionRequest? request)
    {
        // Only requests that include video capture are handled, and any other request gets no
        // reply here.
        if (!request!.GetResources()!.Contains("android.webkit.resource.VIDEO_CAPTURE"))
            return;
        
        bool hasPermisison = await _permissionService.GetCameraPermissionAsync("Please allow access to your camera.");

        // The reply is posted to the UI thread because it is sent after the awaited permission
        // prompt.
        _activity.RunOnUiThread(() =>
        {
            if (hasPermisison)
            {
                request.Grant(new[] { AndroidWebkit.PermissionRequest.ResourceVideoCapture });
                return;
            }

            request.Deny();
        });
    }
}

public static class LocalPfdGenerator
{
    public static string Url(string url)
    {
        try
        {
            var fileName = System.IO.Path.Combine(global::Android.App.Application.Context.GetExternalFilesDir(global::Android.OS.Environment.DirectoryDownloads)!.AbsolutePath,
                System.Guid.NewGuid() + ".pdf");
            var client = new System.Net.WebClient();
            client.DownloadFile(url, fileName);
            var value = System.Net.WebUtility.UrlEncode(fileName);
            return "file:///android_asset/pdfjs/web/viewer.html?file=file:///" + value;
        }
        catch (System.Exception ex)
        {
            System.Diagnostics.Debug.WriteLine(ex);
            return url;
        }
    }
}
