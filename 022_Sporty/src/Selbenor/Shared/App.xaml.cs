/*
 * Bootstraps the Xamarin.Forms application: both constructors run Init, which loads XAML
 * resources, sets up the IoC container and Flurl's JSON date handling, and resolves the
 * organisation service and page factory. It then builds the root navigation page and runs database
 * migrations. The root page comes from the custom-app organisation constant, an organisation id
 * passed with a notice, or the stored active organisation, and falls back to organisation search.
 * A notice passed to the constructor is shown as an HTML page pushed over the root after a delay.
 * Static helpers map the configured API domain to an environment and storage URL.
 */
using System;
using System.Threading.Tasks;
using CarouselView.FormsPlugin.Abstractions;
using CommonServiceLocator;
using FFImageLoading;
using Flurl.Http;
using Flurl.Http.Configuration;
using Humanizer;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using GarmeRen;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Officials;
using GarmeRen.Users;
using Sporty.Shared.Dal;
using Sporty.Shared.Factories;
using Sporty.Shared.Ioc;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Search;
using Sporty.Shared.Services;
using Sharpnado.Shades;
using Sporty.Shared.Utils;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared
{
    public partial class App : Application
    {
        private const string CustomAppOrganisationId = "12039";
        private const string UatDomain = "uat.clubportal.example";
        private const string DemoDomain = "demo.clubportal.example";
        private const string AzureStorageProd = "https://storage-production.clubportal.example";
        private const string AzureStorageDemo = "https://storage-demo.clubportal.example";
        private const string AzureStorageUat = "https://storage-uat.clubportal.example";

        /// <summary>
        /// Replaced by SetRootPage and SwitchOrgs; PushNotificationPageAsync pushes onto whichever
        /// instance is current when its delay ends.
        /// </summary>
        public static NavigationPage NavPage;

        private readonly string _noticeText;
        private readonly int _noticeOrganisationId;
        private PageFactory _pageFactory;
        private IOrganisationService _organisationService;

        public App()
        {
            Init();
        }

        public static bool IsAndroid => Device.RuntimePlatform.Equals(nameof(Device.Android));

        public static bool IsIos => Device.RuntimePlatform.Equals(nameof(Device.iOS));

        public App(string notice, int noticeOrganisationId)
        {
            _noticeText = notice;
            _noticeOrganisationId = noticeOrganisationId;

            Init();
        }

        /// <summary>
        /// True whenever the constant is non-blank; SetRootPage and SwitchOrgs use the same test to
        /// ignore any other organisation id.
        /// </summary>
        public static bool IsCustomApp => !string.IsNullOrWhiteSpace(CustomAppOrganisationId);

        public static bool IsRegisteredForPush { get; set; }

        public static Controls.ZoomWebView WebView { get; set; }

        public static AvailableEnv CurrentEnv()
        {
            // UAT is checked before Demo, and any API domain matching neither counts as
            // production.
            if (AppSettings.ApiDomainUri.Contains(UatDomain))
                return AvailableEnv.Uat;

            if (AppSettings.ApiDomainUri.Contains(DemoDomain))
                return AvailableEnv.Demo;

            return AvailableEnv.Prod;
        }

        public static string AzureStorageUrl()
        {
            if (CurrentEnv() == AvailableEnv.Prod)
                return AzureStorageProd;

            if (CurrentEnv() == AvailableEnv.Demo)
                return AzureStorageDemo;

            // Reached for Uat, the only remaining value CurrentEnv returns.
            return AzureStorageUat;
        }

        public static string SplashImage()
        {
            if (DeviceInfo.Platform == DevicePlatform.Android)
                return "splash.png";

            return "Default.png";
        }

        public void SwitchOrgs(int orgId)
        {
            // In a custom app the orgId argument is ignored and the constant is converted instead.
            NavPage = new NavigationPage(new HomePage(IsCustomApp ? CustomAppOrganisationId.ToInt() : orgId));
            MainPage = NavPage;
        }

        protected override void OnResume()
        {
            base.OnResume();
            WebView?.Resume();
            // Sent with the app typed as object, so subscribers must register for object senders
            // and the "OnResume" message.
            MessagingCenter.Send<object>(this, "OnResume");
        }

        protected override void OnSleep()
        {
            base.OnSleep();
            WebView?.Stop();
        }

        private void Init()
        {
            InitializeComponent();
            Initializer.Initialize(false, false);
            IocConfig.Initalize();

            // In the format, T and Z are literal characters, so every DateTime is written to
            // seconds precision with a trailing Z whatever its Kind.
            FlurlHttp.Configure(settings =>
            {
                var jsonSettings = new IsoDateTimeConverter
                {
                    DateTimeFormat = "yyyy-MM-ddTHH:mm:ssZ"
                };

                var setting = new JsonSerializerSettings();
                setting.Converters.Add(jsonSettings);

                settings.JsonSerializer = new NewtonsoftJsonSerializer(setting);
            });

            VersionTracking.Track();

            StyleUtil.DefaultAppStyle(Resources);

            // Resolved only after IocConfig.Initalize has run, and SetRootPage needs both, so
            // these lines must stay between them.
            _organisationService = ServiceLocator.Current.GetService<IOrganisationService>();
            _pageFactory = (PageFactory)ServiceLocator.Current.GetInstance(typeof(PageFactory));
            // Falls back to "en" when no language code has been stored.
            InMemSettings.CurrentLanguageCode = LocalSettings.GetString(SettingName.CurrentLanguageCode) ?? "en";
            ImageService.Instance.Config.FadeAnimationEnabled = true;
            ImageService.Instance.Config.FadeAnimationForCachedImages = true;


            SetRootPage();
            // Async void: it returns at its first await, so Init continues to the migrations
            // without waiting for the notice page.
            PushNotificationPageAsync();


            var mSvc = new MigrationService();

            mSvc.Run();
            mSvc.ApplyDbDefaultsForExistingRecords();
        }

        private void SetRootPage()
        {
            var orgId = _organisationService.GetActiveOrganisationId();

            // A notice's organisation overrides the stored active one only outside a custom app;
            // in a custom app the constant wins below.
            if (_noticeOrganisationId > 0 && CustomAppOrganisationId.IsNullOrWhiteSpace())
            {
                orgId = _noticeOrganisationId;
            }

            if (!string.IsNullOrWhiteSpace(CustomAppOrganisationId))
            {
                // Throws FormatException if the constant is not numeric.
                var customOrgId = int.Parse(CustomAppOrganisationId);
                NavPage = new NavigationPage(_pageFactory.GetHomePage(customOrgId));
            }
            else if (orgId > 0)
            {
                NavPage = new NavigationPage(new HomePage(orgId));
            }
            else
            {
                NavPage = new NavigationPage(new OrganisationSearchPage());
            }

            // Dynamic resources let the bar colours follow later changes to these resource keys.
            NavPage.SetDynamicResource(NavigationPage.BarBackgroundColorProperty, "NavBarColour");
            NavPage.SetDynamicResource(NavigationPage.BarTextColorProperty, "NavBarTextColour");

            MainPage = NavPage;
        }

        private async void PushNotificationPageAsync()
        {
            // Only a non-blank notice leads to a page.
            if (!_noticeText.IsNullOrWhiteSpace())
            {
                // Waits 1.5 seconds after the root page was set before pushing.
                await Task.Delay(1500);
                var webpage = new WebPageWithAd("Alerts", true);
                // Only the exact text "color:#ffffff;" is rewritten, so white inline text renders
                // black; other spellings are left as they are.
                webpage.SetSourceHtmlWrapInHtmlTag(_noticeText.Replace("color:#ffffff;", "color:#000000;"));
                // Pushed without animation on top of the root page.
                await NavPage.PushAsync(webpage, false);
            }
        }
    }
}
