/*
 * Starts the Android app: it brings up Firebase, Xamarin.Essentials, Xamarin.Forms and the UI
 * plugins, then loads the shared App, built from push-notification extras when the launch intent
 * carries them. The FCM token request in OnCreate finishes later through OnSuccess, which sets the
 * static registration id and with it App.IsRegisteredForPush. A notification channel is created
 * only after the Play Services check passes. Activity results go to one stored, single-use
 * callback, and permission results go to both permission plugins. Startup and unhandled exceptions
 * are only logged.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Common;
using Android.OS;
using Android.Runtime;
using Android.Util;
using CarouselView.FormsPlugin.Droid;
using FFImageLoading.Forms.Platform;
using Firebase;
using Firebase.Messaging;
using ImageCircle.Forms.Plugin.Droid;
using Plugin.CurrentActivity;
using Plugin.Permissions;
using GarmeRen.Extensions;
using Xam.Plugin.WebView.Droid;
using Xamarin;
using Xamarin.CommunityToolkit.Initializer;
using Xamarin.Essentials;
using Xamarin.Forms.PancakeView.Droid;
using ZXing.Mobile;
using App = Sporty.Shared.App;

namespace GardaRia.Droid
{
    [Activity(
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
        ScreenOrientation = ScreenOrientation.Portrait,
        Theme = "@style/Theme.Sporty")]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsApplicationActivity, Android.Gms.Tasks.IOnSuccessListener
    {
        /// <summary>
        /// Id of the channel made in CreateNotificationChannel; it is internal, so other code in
        /// this assembly can post to the same channel.
        /// </summary>
        internal static readonly string CHANNEL_ID = "my_notification_channel";

        private static string _notificationRegistrationId;
        public static string NotificationRegistrationId 
        { 
            get
            {
                return _notificationRegistrationId;
            }
            // Any non-null id, even an empty string, marks the app as registered for push, and
            // null clears the mark.
            set
            {
                _notificationRegistrationId = value;
                App.IsRegisteredForPush = (value != null);
            } 
        }


        public static bool HasClearedCache = false;
        /// <summary>
        /// Holds only one pending callback, so a second StartActivity call before a result arrives
        /// replaces the first.
        /// </summary>
        private Action<int, Result, Intent> _resultCallBackValue;

        public override Android.Content.Res.Resources Resources
        {
            // Hands back resources built from a Configuration reset by SetToDefaults, which sets
            // font scale to 1 whatever the device setting is. On API 24+ each access builds a new
            // configuration context, and older versions update the base resources in place.
            get
            {
                var res = base.Resources;
                var config = new Android.Content.Res.Configuration();
                config.SetToDefaults();
                if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
                {
                    return CreateConfigurationContext(config).Resources;
                }
                else
                {
                    res.UpdateConfiguration(config, res.DisplayMetrics);
                    return res;
                }
            }
        }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Firebase has to be initialised before FirebaseMessaging.Instance is used. The token
            // comes back later through OnSuccess on this activity.
            FirebaseApp.InitializeApp(this);
            FirebaseMessaging.Instance.GetToken().AddOnSuccessListener(this);
            Xamarin.Essentials.Platform.Init(this, bundle);

            // Runs outside the try block, so an exception here leaves OnCreate instead of being
            // logged.
            SetupPushNotifications();

            try
            {
                SubscribeToMessageCentre();

                AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;

                TaskScheduler.UnobservedTaskException += TaskSchedulerOnUnobservedTaskException;

                // Forms must be initialised before the renderer plugins are set up and before
                // LoadApplication.
                Xamarin.Forms.Forms.Init(this, bundle);

                FormsMaps.Init(this, bundle);
                InitThirdParty(this);

                ActionBar.SetIcon(global::Android.Resource.Color.Transparent);

                // Check if app is being launched by a push notification
                var pushNotice = Intent.Extras?.GetString("richmessage");

                // A whitespace-only "richmessage" counts as no notification, and the plain App is
                // loaded.
                if (!string.IsNullOrWhiteSpace(pushNotice))
                {
                    HandleNotificationLaunch(pushNotice);
                }
                else
                {
                    var app = new App();
                    LoadApplication(app);
                }

                Log.Info("SPORTY", "Loaded app");
            }
            catch (Exception ex)
            {
                // The exception is swallowed, so the activity can stay open without any
                // application loaded.
                Log.Error("SPORTY", ex.Message);
                Log.Error("SPORTY", ex.ToString());
            }
        }

        /// <summary>
        /// Stores the callback, then starts the activity; the result comes back through
        /// OnActivityResult.
        /// </summary>
        public void StartActivity(Intent intent, int requestCode, Action<int, Result, Intent> resultCallback)
        {
            _resultCallBackValue = resultCallback;
            StartActivityForResult(intent, requestCode);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode,
            Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Results with no stored callback are ignored. requestCode is not checked, so the
            // stored callback gets whichever result arrives next.
            if (_resultCallBackValue == null)
            {
                return;
            }

            _resultCallBackValue(requestCode, resultCode, data);
            // Cleared after the call, so each callback fires at most once.
            _resultCallBackValue = null;
        }

        public bool IsPlayServicesAvailable()
        {
            var resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (resultCode != ConnectionResult.Success)
            {
                // An error the user could resolve returns false but leaves the activity open
                // without prompting; any other error also closes the activity.
                if (!GoogleApiAvailability.Instance.IsUserResolvableError(resultCode))
                    Finish();
                return false;
            }

            return true;
        }

        void CreateNotificationChannel()
        {
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                // Notification channels are new in API 26 (and not a part of the
                // support library). There is no need to create a notification
                // channel on older versions of Android.
                return;
            }

            var channel = new NotificationChannel(CHANNEL_ID, "FCM Notifications", NotificationImportance.Default)
            {
                Description = "Firebase Cloud Messages appear in this channel"
            };

            var notificationManager = (NotificationManager)GetSystemService(Android.Content.Context.NotificationService);
            notificationManager.CreateNotificationChannel(channel);
        }

        private void HandleNotificationLaunch(string notice)
        {
            // Extras are non-null here because the caller already read "richmessage" from them;
            // the organisation id string is turned into an int with ToInt.
            var organisationId = Intent.Extras.GetString("organisationId").ToInt();

            var app = new App(notice, organisationId);
            LoadApplication(app);
        }

        private void InitThirdParty(Context context)
        {
            CarouselViewRenderer.Init();
            ImageCircleRenderer.Init();
            UserDialogs.Init(this);
            CachedImageRenderer.Init(false);
            FormsWebViewRenderer.Initialize();
            PancakeViewRenderer.Init();
            MobileBarcodeScanner.Initialize(Application);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions,
            [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Both permission libraries get the result, so requests made through either one can
            // complete.
            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions,
                grantResults);
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        private void TaskSchedulerOnUnobservedTaskException(object o,
            UnobservedTaskExceptionEventArgs unobservedTaskExceptionEventArgs)
        {
            var ex = unobservedTaskExceptionEventArgs.Exception;
            Log.Error("SPORTY", ex.Message);

            // StackTrace is null for an exception that was never thrown, and then only the message
            // is logged.
            if (ex.StackTrace != null)
            {
                Log.Error("SPORTY", ex.StackTrace);
            }
        }

        private void CurrentDomainOnUnhandledException(object o,
            UnhandledExceptionEventArgs unhandledExceptionEventArgs)
        {
            // ExceptionObject need not be an Exception; in that case nothing is logged.
            var ex = unhandledExceptionEventArgs.ExceptionObject as Exception;

            if (ex == null)
            {
                return;
            }

            Log.Error("SPORTY", ex.Message);
            Log.Error("SPORTY", ex.StackTrace);
        }

        private void SubscribeToMessageCentre()
        {
            // Shared code toggles orientation with these messages: "allowLandScapePortrait" lets
            // the system choose, and "preventLandScape" brings back the portrait lock from the
            // Activity attribute.
            Xamarin.Forms.MessagingCenter.Subscribe<object>(this, "allowLandScapePortrait",
                sender =>
                {
                    RequestedOrientation = Android.Content.PM.ScreenOrientation.Unspecified;
                });


            Xamarin.Forms.MessagingCenter.Subscribe<object>(this, "preventLandScape",
                sender =>
                {
                    RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
                });
        }

        private void SetupPushNotifications()
        {
            if (!IsPlayServicesAvailable())
            {
                return;
            }

            CreateNotificationChannel();
        }

        /// <summary>
        /// Called when the GetToken task succeeds; the token's string form goes through the setter,
        /// which also updates App.IsRegisteredForPush.
        /// </summary>
        public void OnSuccess(Java.Lang.Object result)
        {
            NotificationRegistrationId = result.ToString();
        }
    }
}
