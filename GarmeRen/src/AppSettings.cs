/*
 * Static configuration for the app: fixed ids, layout sizes, timeouts and server domains, plus
 * values derived from ApiDomainUri and SingleOrganisationId. CurrentEnv finds the environment by
 * substring search in ApiDomainUri, and AzureStorageUrl maps that environment to a storage host,
 * so reassigning ApiDomainUri changes both for later calls. SingleOrganisationId must be set in
 * AppContext before the class is first used, because CustomAppSettings and HasScorerCodeSupport
 * are fixed during type initialisation. The helper types retry a blocking action, hold tokens and
 * language in static properties, and name message keys.
 */
using Newtonsoft.Json;
using GarmeRen.Abstractions;
using GarmeRen.General;
using GarmeRen.Extensions;
using GarmeRen.Models.PushNotifications;
using GarmeRen.Enums;
using GarmeRen.Models;

namespace GarmeRen
{
    public class AppSettings
    {
        public static string ApiDomainUri = "https://www.scoring.example/";

        public const string DoubleClickAdUnitId = "YOUR_DOUBLECLICK_AD_UNIT_ID";
        public const string IosAdUnitId = "YOUR_IOS_AD_UNIT_ID";
        public const string AndroidAdUnitId = "YOUR_ANDROID_AD_UNIT_ID";

        public const string IosAdsAppId = "YOUR_IOS_ADS_APP_ID";
        public const string GoogleApiProjectId = "YOUR_GOOGLE_API_PROJECT_ID";

        public const string PropertyCurrentOrganisationId = "CurrentOrganisationId";

        public const int DefaultRowHeight = 60;
        public const int DefaultPaddingLarge = 30;
        public const int DefaultPaddingSmall = 15;

        /// <summary>
        /// Empty means the general app; a non-empty id makes this a single-organisation custom app.
        /// A custom build's host hands its id in (AppContext data "SingleOrganisationId") before this is first read.
        /// </summary>
        public static string SingleOrganisationId = AppContext.GetData(nameof(SingleOrganisationId)) as string ?? "";
        public const string IconBgColour = "#303030";

        public const string ApiKey = "YOUR_API_KEY";

        public const string PublicWebsiteDomain = "www.scoring.example";

        public const string Tag = "SPORTY";

        public const string IosAppId = "YOUR_IOS_APP_ID";

        public const string PackageId = "";

        public const int MaxSoftballInnings = 24;
        public const string MyRugbyOrgId = "17918";

        public const int DatabaseVersion = 4;

        public static SportType[] SportsWithScoresThatStack = new SportType[]
        {
            SportType.Rugby,
            SportType.RugbyLeague,
            SportType.MaoriRugbyLeague,
            SportType.RugbyLeagueSchoolSport
        };

        public const int DefaultHttpTimeout = 60; // 60 seconds
        public const int HeartBeatHttpTimeout = 5; // 5 seconds

        public const string UatServerDomain = "uat.scoring.example";
        public const string DemoServerDomain = "demo.scoring.example";
        public const string ProdServerDomain = "www.scoring.example";

        /// <summary>
        /// Host fragments; the second entry is an address prefix rather than a full host name.
        /// </summary>
        public static string[] LocalDomains = new[] { "localhost", "192.168", "ngrok-free.app" };

        /// <summary>
        /// Read live on every access, unlike HasScorerCodeSupport, which captured this once.
        /// </summary>
        public static bool IsCustomApp => !AppSettings.SingleOrganisationId.IsNullOrWhiteSpace();

        /// <summary>
        /// Located once from SingleOrganisationId; changing SingleOrganisationId afterwards does
        /// not locate it again.
        /// </summary>
        public static CustomAppSettings CustomAppSettings { get; } = CustomAppSettings.Locate(SingleOrganisationId);

        public static AvailableEnv CurrentEnv()
        {
            if (ApiDomainUri.Contains(UatServerDomain))
            {
                return AvailableEnv.Uat;
            }

            if (ApiDomainUri.Contains(DemoServerDomain))
            {
                return AvailableEnv.Demo;
            }

            return AvailableEnv.Prod;
        }

        /// <summary>
        /// Uat is the fallback branch, so any environment other than Prod or Demo gets the UAT
        /// host.
        /// </summary>
        public static string AzureStorageUrl()
        {
            if (CurrentEnv() == AvailableEnv.Prod)
            {
                return "https://production.storage.example";
            }

            if (CurrentEnv() == AvailableEnv.Demo)
            {
                return "https://demo.storage.example";
            }

            return "https://uat.storage.example";
        }

        /// <summary>
        /// True only in the custom build whose organisation id equals MyRugbyOrgId.
        /// </summary>
        public static bool IsMyRugby => AppSettings.MyRugbyOrgId == SingleOrganisationId;

        public static bool IsRegisteredForPush { get; set; } = false;

        public static LaunchNotification? LaunchNotification { get; set; }

        /// <summary>
        /// False rather than throwing when no custom settings were located.
        /// </summary>
        public static bool HasCustomAds => CustomAppSettings?.HasCustomAds == true;

        /// <summary>
        /// Compares against NamedOrg.GlobalGames through its explicit string cast, so only that
        /// organisation's custom build gets true.
        /// </summary>
        public static bool MustSubmitReportsBeforeScore => SingleOrganisationId == (string)NamedOrg.GlobalGames;
        /// <summary>
        /// Fixed at type initialisation, after the fields it reads, because static initializers run
        /// in text order. The general app gets true. A custom app gets true for the five listed
        /// sports or when its settings opt in, and false otherwise, including when
        /// CustomAppSettings is null.
        /// </summary>
        public static bool HasScorerCodeSupport = !IsCustomApp || CustomAppSettings?.SportType is SportType.Hockey or SportType.Softball or SportType.RugbyLeague or SportType.MaoriRugbyLeague or SportType.Netball || CustomAppSettings?.HasScorerCodeSupport == true;
    }

    public static class MethodHelper
    {
        /// <summary>
        /// Calls action up to retryCount times and sleeps after every failure. The last failure is
        /// rethrown after its sleep, and earlier exceptions are discarded. With the defaults, three
        /// failures cost 1200 ms of sleep before the throw. A retryCount of 0 or less never calls
        /// action and returns normally.
        /// </summary>
        public static void Retry(Action action, int retryCount = 3, int sleep = 400)
        {
            for (int i = 0; i < retryCount; i++)
            {
                try
                {
                    action();
                    break; // Success!
                }
                catch (Exception)
                {
                    Thread.Sleep(sleep); // Wait before trying again.
                    if (i == retryCount - 1)
                    {
                        throw;
                    }
                }
            }
        }
    }

    public static class InMemSettings
    {
        public static string? CurrentLanguageCode { get; set; }

        public static IToken? Token { get; set; }

        public static IToken? ChatAuthToken { get; set; }

        /// <summary>
        /// A null Token short-circuits before AccessToken is read.
        /// </summary>
        public static bool HasToken()
        {
            return Token is {} && Token.AccessToken.HasValue();
        }

        public static bool HasChatAuthToken()
        {
            return ChatAuthToken is { } && ChatAuthToken.AccessToken.HasValue();
        }
    }

    public class MessengerKeys
    {
        public const string OnResume = "OnResume";
        public const string FacebookLogin = "FacebookLogin";
        public const string DidEnterBackground = "DidEnterBackground";
        public const string ClearCache = "ClearCache";
        public const string FixtureChanged = "FixtureChanged";
    }    
}
