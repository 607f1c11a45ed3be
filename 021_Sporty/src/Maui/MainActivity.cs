/*
 * Hosts the MAUI app as the Android launcher activity. On creation it sets the window's appearance
 * and starts Firebase token retrieval and crash reporting. It asks for notification permission and
 * logs exceptions that no other code caught. If a notification launched the app, it saves that
 * notification to AppSettings. The push token arrives later through OnSuccess, which stores it in
 * NotificationRegistrationId. Activity results go to a single stored callback set by
 * StartActivity.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Common;
using Android.Gms.Tasks;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Firebase;
using Firebase.Crashlytics;
using Firebase.Messaging;
using GarmeRen;
using GarmeRen.Extensions;
using GarmeRen.Models.PushNotifications;
using Sporty.Maui.Pages.Chats;
using Sporty.Maui.Platforms.Android.Helpers;
using Sporty.Shared.Helpers;
using Color = Android.Graphics.Color;
using System.Threading.Tasks;

namespace Sporty.Maui;

[Activity(Theme = "@style/Maui.SplashTheme",
		  MainLauncher = true,
		  LaunchMode = LaunchMode.SingleTop,
		  ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation |
							   ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize |
							   ConfigChanges.Density, ScreenOrientation = ScreenOrientation.Portrait)]
public class MainActivity : MauiAppCompatActivity, IOnSuccessListener
{
	public static bool HasClearedCache;
	/// <summary>
	/// Only one pending callback is held, so a second StartActivity call before a result replaces
	/// the first callback.
	/// </summary>
	private Action<int, Result, Intent> _resultCallBackValue;

	private static string _notificationRegistrationId;

	/// <summary>
	/// Setting this also updates AppSettings.IsRegisteredForPush: null marks the app as
	/// unregistered, and any other value marks it as registered.
	/// </summary>
	public static string NotificationRegistrationId
	{
		get => _notificationRegistrationId;
		set
		{
			_notificationRegistrationId = value;
			AppSettings.IsRegisteredForPush = value != null;
		}
	}

	/// <summary>
	/// On a finger-down, a focused text field loses focus and the keyboard is hidden, except while
	/// ChatDetails is the current page. The event still goes to the base class, so normal touch
	/// handling continues.
	/// </summary>
	public override bool DispatchTouchEvent(MotionEvent ev)
	{
		if (ev.Action == MotionEventActions.Down)
		{
			Android.Views.View viewFocused = CurrentFocus;
			var currentPage = PageHelper.GetCurrentPage();
			var isPageChat = currentPage is ChatDetails;
			if (viewFocused is EditText edittext && !isPageChat)
			{
				edittext.ClearFocus();
				InputMethodManager inputMethodManager = (InputMethodManager)GetSystemService(InputMethodService);
				inputMethodManager?.HideSoftInputFromWindow(viewFocused.WindowToken, HideSoftInputFlags.None);
			}
		}

		return base.DispatchTouchEvent(ev);
	}

	protected override void OnCreate(Bundle savedInstanceState)
	{
		base.OnCreate(savedInstanceState);

		Window.SetStatusBarColor(Color.Transparent);
		Window.ClearFlags(WindowManagerFlags.LayoutNoLimits);
		Window.SetFlags(WindowManagerFlags.DrawsSystemBarBackgrounds, WindowManagerFlags.DrawsSystemBarBackgrounds);
		Window.SetSoftInputMode(SoftInput.AdjustPan);

		FirebaseApp.InitializeApp(this);
		// The token request is asynchronous; this activity is the listener, so the token arrives
		// later in OnSuccess.
		FirebaseMessaging.Instance.GetToken().AddOnSuccessListener(this);
		FirebaseCrashlytics.Instance.SetCrashlyticsCollectionEnabled(Java.Lang.Boolean.True);
		FirebaseCrashlytics.Instance.SendUnsentReports();

		// If Play services are missing and the user cannot resolve the error, this call finishes
		// the activity.
		SetupPushNotifications();

		// Any exception thrown in this block is only logged, so activity creation still completes.
		try
		{
			SubscribeToMessageCentre();

			AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;
			System.Threading.Tasks.TaskScheduler.UnobservedTaskException += TaskSchedulerOnUnobservedTaskException;

			// The "richmessage" extra is present only when a notification launched the app; the
			// rest of that notification's data is parsed from the Intent itself.
			var notice = Intent.Extras?.GetString("richmessage");
			if (!string.IsNullOrWhiteSpace(notice)) HandleNotificationLaunch(notice);

			Log.Info("SPORTY", "Loaded app");
		}
		catch (Exception ex)
		{
			Log.Error("SPORTY", ex.Message);
			Log.Error("SPORTY",  ex.ToString());
		}
	}

	/// <summary>
	/// The callback runs once, from OnActivityResult, and is then cleared.
	/// </summary>
	public void StartActivity(Intent intent, int requestCode, Action<int, Result, Intent> resultCallback)
    {
        this._resultCallBackValue = resultCallback;
        StartActivityForResult(intent, requestCode);
    }

	protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
	{
		try
		{
			base.OnActivityResult(requestCode, resultCode, data);

			// The request code is passed to the callback but is not checked here, so whichever
			// result arrives first goes to the stored callback.
			if (_resultCallBackValue != null)
			{
				_resultCallBackValue(requestCode, resultCode, data);
				_resultCallBackValue = null;
			}
		}
		catch (Exception ex)
		{
			Log.Error("SPORTY", "Error in OnActivityResult: " + ex.Message);
			Log.Error("SPORTY", ex.StackTrace);

			// Clean up to prevent any further issues
			_resultCallBackValue = null;
		}
	}

	/// <summary>
	/// Returns true only for ConnectionResult.Success. A resolvable error returns false without
	/// showing any resolution dialog.
	/// </summary>
	public bool IsPlayServicesAvailable()
	{
		try
		{
			var resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);

			if (resultCode != ConnectionResult.Success)
			{
				if (!GoogleApiAvailability.Instance.IsUserResolvableError(resultCode))
				{
					Finish();
				}

				return false;
			}
			else
			{
				return true;
			}
		}
		catch (Exception e)
		{
			Log.Error("Sporty", e.Message);
			return false;
		}
	}

	private void HandleNotificationLaunch(string notice)
    {
		// If the parser returns null, nothing is stored and the launch notification in AppSettings
		// stays as it was.
		var parser = new AndroidPushNotificationIntentParser(Intent);
		var pushNotification = parser.ParseNotification();

		if (pushNotification == null)
			return;

		AppSettings.LaunchNotification = new LaunchNotification
		{
			Type = pushNotification.Type,
			OrganisationId = pushNotification.OrganisationId.ToInt(),
			TeamId = pushNotification.TeamId.ToInt(),
			Notice = notice
		};
	}

	private void TaskSchedulerOnUnobservedTaskException(object o, UnobservedTaskExceptionEventArgs unobservedTaskExceptionEventArgs)
	{
		var exception = unobservedTaskExceptionEventArgs.Exception;
		Log.Error("SPORTY", exception.Message);
		if (exception.StackTrace != null)
			Log.Error("SPORTY", exception.StackTrace);
		// Marking the exception as observed keeps the task scheduler from treating it as unhandled
		// after logging.
		unobservedTaskExceptionEventArgs.SetObserved();
	}

	private void CurrentDomainOnUnhandledException(object o, UnhandledExceptionEventArgs unhandledExceptionEventArgs)
	{
		// Only ExceptionObject values that are Exception instances get logged.
		if (unhandledExceptionEventArgs.ExceptionObject is not Exception exception) return;
		Log.Error("SPORTY", exception.Message);
		Log.Error("SPORTY", exception.StackTrace);
	}

	private void SubscribeToMessageCentre()
	{
		// The two hub messages switch orientation at runtime: one unlocks rotation with
		// Unspecified, and the other locks the activity back to Portrait.
		new Sporty.Shared.Services.MessageHub().Subscribe<object>(this, "allowLandScapePortrait",
										  (sender) => { RequestedOrientation = ScreenOrientation.Unspecified; });

		new Sporty.Shared.Services.MessageHub().Subscribe<object>(this, "preventLandScape",
										  (sender) => { RequestedOrientation = ScreenOrientation.Portrait; });
	}

	private void SetupPushNotifications()
	{
		if (!IsPlayServicesAvailable()) return;
		if (CheckSelfPermission(Manifest.Permission.PostNotifications) != Permission.Granted)
		{
			// Request code 0 is not handled anywhere in this activity.
			RequestPermissions(new[] { Manifest.Permission.PostNotifications }, 0);
		}
	}

	public void OnSuccess(Java.Lang.Object result)
	{
		NotificationRegistrationId = result.ToString();
	}
}
