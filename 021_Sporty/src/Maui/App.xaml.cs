/*
 * Sets up the MAUI application: it forces the light theme, builds the dependency container,
 * configures Flurl with a Newtonsoft serializer and a debug logger for every API call, resolves
 * the shared services, and then picks the first page. The root page depends on three inputs: the
 * single-organisation setting for custom builds, a pending launch notification, and the stored
 * active organisation. Window activation triggers handling of pending push notifications, and
 * lifecycle events pause and resume the shared web view. The static ConfigureApiUrl repoints every
 * resolved API client at a new domain and re-subscribes push topics, so it needs the container to
 * be initialised first.
 */
using Sporty.Application.Services;
using GarmeRen;
using GarmeRen.Extensions;
using GarmeRen.Models.PushNotifications;
using GarmeRen.Officials;
using Sporty.Shared.Dal;
using Sporty.Shared.Factories;
using Sporty.Shared.Ioc;
using Sporty.Shared.Models;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Search;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using Newtonsoft.Json;
using Flurl.Http;
using Flurl.Http.Configuration;
using Newtonsoft.Json.Converters;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.Xaml;
using static Microsoft.Maui.Controls.VisualStateManager;
using Sporty.Shared.Converters;
using Sporty.Shared.Converters.Speedway;
using Sporty.Shared.Controls;
using Sporty.Shared.Converters.PriteDex;
using GardaRia.Converters;
using Sporty.Maui.Services;

namespace Sporty.Maui;

public partial class App
{
    IPageFactory _pageFactory;
    private IOrganisationService _organisationService;
    private IMessageHub _messageHub;
    private LaunchNotification _launchNotification;

    public static bool IsAndroid => DeviceInfo.Platform == DevicePlatform.Android;

    public static bool IsIos => DeviceInfo.Platform == DevicePlatform.iOS;

    /// <summary>
    /// The general and officials clients get the bare domain, while the others get the domain with
    /// "api/v1" appended. Because plain concatenation adds no slash, the url needs its own trailing
    /// separator for that suffix to form a path segment.
    /// </summary>
    public static void ConfigureApiUrl(string url)
    {
        AppSettings.ApiDomainUri = url;
        CommonServiceLocator.ServiceLocator.Current.GetInstance<Sporty.Api.General.ApiClient>().Reset(AppSettings.ApiDomainUri);
        CommonServiceLocator.ServiceLocator.Current.GetInstance<Sporty.Api.Officials.OfficialsApiClient>().Reset(AppSettings.ApiDomainUri);
        CommonServiceLocator.ServiceLocator.Current.GetInstance<Sporty.Api.Chat.IChatApiClient>().Reset(AppSettings.ApiDomainUri + "api/v1");
        CommonServiceLocator.ServiceLocator.Current.GetInstance<Sporty.Api.Speedway.ISpeedwayApiClient>().Reset(AppSettings.ApiDomainUri + "api/v1");
        CommonServiceLocator.ServiceLocator.Current.GetInstance<Sporty.Api.PriteDex.IPriteDexApiClient>().Reset(AppSettings.ApiDomainUri + "api/v1");
        CommonServiceLocator.ServiceLocator.Current.GetInstance<Sporty.Api.Mimevo.IMimevoApiClient>().Reset(AppSettings.ApiDomainUri + "api/v1");
        // Push topics are re-subscribed only after every client points at the new domain.
        CommonServiceLocator.ServiceLocator.Current.GetInstance<INoticesService>().SubscribeToPushTopics();
    }

    public App()
    {
        // The light theme is fixed before Init runs, so any resources created there see the light
        // theme.
        UserAppTheme = AppTheme.Light;

        Init();
    }

    private IPushHandlerService _pushHandlerService;
    private bool _hasWindowsSubscribed;

    protected override Microsoft.Maui.Controls.Window CreateWindow(IActivationState? activationState)
    {
        var window = base.CreateWindow(activationState);

        // The flag limits the handler wiring to the first window this App creates; later windows
        // get no Activated handler.
        if (!_hasWindowsSubscribed)
        {
            window.Activated   += WindowOnActivated;
            window.Deactivated -= WindowOnActivated;
            _hasWindowsSubscribed = true;
        }
        
        return window;
    }

    private void WindowOnActivated(object sender, System.EventArgs e)
    {
        // The returned task is not awaited, so the window activation is not held up by
        // notification handling.
        _pushHandlerService.HandlePushNotificationAsync();
    }

    /// <summary>
    /// A non-blank SingleOrganisationId marks a build locked to one organisation.
    /// </summary>
    public static bool IsCustomApp => !string.IsNullOrWhiteSpace(AppSettings.SingleOrganisationId);
    
    public static ZoomWebView WebView { get; set; }

    //this is a fix for white background flashing on IOS, otherwise would just use "default.png"
    public static string SplashImage()
    {
        // Android gets "splash.png" and every other platform gets "Default.png".
        if (Device.RuntimePlatform == Device.Android)
        {
            return "splash.png";
        }
        return "Default.png";
    }

    private bool _splashShown;

    public void SwitchOrgs(int orgId)
    {
        // In a custom app the orgId argument is ignored, and the configured organisation is always
        // used.
        var homePage = new HomePage(IsCustomApp
            ? AppSettings.SingleOrganisationId.ToInt()
            : orgId);
        
        base.MainPage = new NavigationPage(homePage);
    }

    protected override void OnResume()
    {
        base.OnResume();

        WebView?.Resume();
        // Subscribers registered under "OnResume" on the message hub are told the app came back to
        // the foreground.
        _messageHub.Send<object>(this, "OnResume");
    }

    protected override void OnSleep()
    {
        base.OnSleep();

        // The web view is stopped on sleep and resumed in OnResume, so it does no work while the
        // app is in the background.
        WebView?.Stop();
    }
    
    private void Init()
    {
        InitializeComponent();
        // The container must be built here, before any ServiceLocator lookup below or in
        // ConfigureApiUrl.
        IocConfig.Initalize();

        var logger = CommonServiceLocator.ServiceLocator.Current.GetInstance<ILogger<App>>();
        FlurlHttp.Configure(settings =>
        {
            var jsonSerializer = new IsoDateTimeConverter { DateTimeFormat = "yyyy-MM-ddTHH:mm:ssZ" };
            var jsonSettings = new JsonSerializerSettings();
            jsonSettings.Converters.Add(jsonSerializer);

            settings.JsonSerializer = new NewtonsoftJsonSerializer(jsonSettings);

            settings.AfterCall = call =>
            {
                // AfterCall may receive null; returning early avoids a null dereference inside the
                // logging hook.
                if (call == null) return;

                try
                {
                    // Any exception thrown while building or writing this log entry is swallowed,
                    // so logging cannot fail an API call.
                    logger.LogDebug("API call: {data}",
                        new {method=call.Request?.Verb, url=call.Request?.Url, status=call.Response?.StatusCode, body=call?.RequestBody});
                }
                catch
                {
                    // do noting, logging failed
                }
            };
        });
        
        VersionTracking.Track();

        StyleUtil.DefaultAppStyle(Resources);

        _organisationService = CommonServiceLocator.ServiceLocator.Current.GetService<IOrganisationService>();
        _pageFactory = CommonServiceLocator.ServiceLocator.Current.GetInstance<IPageFactory>();
        _messageHub = CommonServiceLocator.ServiceLocator.Current.GetInstance<IMessageHub>();
        _pushHandlerService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IPushHandlerService>();
        
        var localSettings = new LocalSettings();

        // The language code falls back to "en" when no stored value exists.
        InMemSettings.CurrentLanguageCode = localSettings.GetString(SettingName.LanguageCode) ?? "en";

        // SetRootPage reads _organisationService and _pageFactory, so it must run after they are
        // resolved above. The database migrations then run after the first page is already
        // assigned.
        SetRootPage();

        var migrationService = new Shared.Services.MigrationService();
        migrationService.Run();
        migrationService.ApplyDbDefaultsForExistingRecords();
    }

    public void SetRootPage()
    {
        // supply current org
        var orgId = _organisationService.GetActiveOrganisationId();
        _launchNotification = AppSettings.LaunchNotification;
        
        // A launch notification switches the active organisation only in multi-organisation
        // builds.
        if (_launchNotification != null &&  string.IsNullOrWhiteSpace(AppSettings.SingleOrganisationId))
        {
            orgId = _launchNotification.OrganisationId;
            _organisationService.SetActiveOrganisation(orgId);
        }
        
        Page mainPage;
        
        //orgs specific app - wait for cross platform custom splash screen
        if (!string.IsNullOrWhiteSpace(AppSettings.SingleOrganisationId))
        {
            var orgid = int.Parse(AppSettings.SingleOrganisationId);
            var customSettings = AppSettings.CustomAppSettings;
            // The custom splash appears at most once per App instance. Any later call to
            // SetRootPage goes straight to the home page.
            if (customSettings != null && customSettings.HasCustomAds && !_splashShown)
            {
                _splashShown = true;
                mainPage = _pageFactory.GetCustomSplashPage(orgid);
            }
            else
            {
                mainPage = new NavigationPage(_pageFactory.GetHomePage(orgid));
            }
        }
        else if (orgId > 0)
        {
            mainPage = new NavigationPage(new HomePage(orgId));
        }
        else
        {
            mainPage = new NavigationPage(new OrganisationSearchPage(false));
        }

        // Dynamic resources let the bar colours follow later changes to "NavBarColour" and
        // "NavBarTextColour".
        mainPage.SetDynamicResource(NavigationPage.BarBackgroundColorProperty, "NavBarColour");
        mainPage.SetDynamicResource(NavigationPage.BarTextColorProperty, "NavBarTextColour");

        MainPage = mainPage;
    }
}
