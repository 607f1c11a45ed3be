// Part of the Android host stand-in, for the app's head: the Android-only parts of MAUI that plain net10.0 lacks
// (MauiApplication, MauiAppCompatActivity, Platform.CurrentActivity, the Android lifecycle events, Color.ToPlatform).
// The host (the device stand-in) makes the application and the activity, then the app's window.
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.LifecycleEvents;

namespace Microsoft.Maui {
	public abstract partial class MauiApplication : Android.App.Application, IPlatformApplication {
		IApplication application;

		protected MauiApplication (IntPtr handle, JniHandleOwnership ownership) : base (handle, ownership) { Current = this; }

		public static MauiApplication Current { get; private set; }
		public IServiceProvider Services { get; private set; }
		// The app is made with its first window, once the launching activity has stored what its intent brings.
		public IApplication Application => application ??= Services.GetRequiredService<IApplication> ();

		protected abstract MauiApp CreateMauiApp ();

		public override void OnCreate ()
		{
			Services = CreateMauiApp ().Services;
			IPlatformApplication.Current = this;
			base.OnCreate ();
		}
	}

	public partial class MauiAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity {
		protected internal override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			MauiPlatformAndroid.currentActivity = this;
			MauiApplication.Current?.Services?.GetService<ILifecycleEventService> ()?
				.InvokeEvents<AndroidLifecycle.OnCreate> (nameof (AndroidLifecycle.OnCreate), del => del (this, savedInstanceState));
		}
	}
}

namespace Microsoft.Maui.LifecycleEvents {
	public static partial class AndroidLifecycle {
		public delegate void OnCreate (Activity activity, Bundle savedInstanceState);
	}

	public partial interface IAndroidLifecycleBuilder : ILifecycleBuilder { }

	public static partial class AndroidLifecycleExtensions {
		public static ILifecycleBuilder AddAndroid (this ILifecycleBuilder builder, Action<IAndroidLifecycleBuilder> configureDelegate)
		{
			configureDelegate?.Invoke (new AndroidLifecycleBuilder (builder));
			return builder;
		}

		public static IAndroidLifecycleBuilder OnCreate (this IAndroidLifecycleBuilder lifecycle, AndroidLifecycle.OnCreate del)
		{
			lifecycle.AddEvent (nameof (AndroidLifecycle.OnCreate), del);
			return lifecycle;
		}

		sealed class AndroidLifecycleBuilder (ILifecycleBuilder builder) : IAndroidLifecycleBuilder {
			public void AddEvent<TDelegate> (string eventName, TDelegate action) where TDelegate : Delegate => builder.AddEvent (eventName, action);
		}
	}
}

namespace Microsoft.Maui.Platform {
	public static partial class ColorExtensions {
		public static Android.Graphics.Color ToPlatform (this Microsoft.Maui.Graphics.Color self) => new Android.Graphics.Color (self.ToInt ());
	}
}

// MAUI's Platform (Microsoft.Maui.ApplicationModel) on Android: the activity in front.
public static partial class MauiPlatformAndroid {
	internal static Activity currentActivity;

	extension (Microsoft.Maui.ApplicationModel.Platform) {
		public static Activity CurrentActivity => currentActivity;
	}
}
