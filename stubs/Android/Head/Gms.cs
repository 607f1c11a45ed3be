// Part of the Android host stand-in, for the app's head: Google Play services (Android.Gms.Common, Android.Gms.Tasks).
// The phone has Play services; a task's success listeners run when its result is set.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Common {
	[Register ("com/google/android/gms/common/ConnectionResult", DoNotGenerateAcw = true)]
	public partial class ConnectionResult : Java.Lang.Object {
		public const int Success = 0;
	}

	[Register ("com/google/android/gms/common/GoogleApiAvailability", DoNotGenerateAcw = true)]
	public partial class GoogleApiAvailability : Java.Lang.Object {
		public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability ();
		/// <summary>
		/// Always Success, whatever the device; on Android it reports the real state of Play
		/// services.
		/// </summary>
		public virtual int IsGooglePlayServicesAvailable (Context context) => ConnectionResult.Success;
		public virtual bool IsUserResolvableError (int errorCode) => false;
	}
}

namespace Android.Gms.Tasks {
	[Register ("com/google/android/gms/tasks/OnSuccessListener", "", "Android.Gms.Tasks.IOnSuccessListenerInvoker")]
	public partial interface IOnSuccessListener : IJavaObject, Java.Interop.IJavaPeerable {
		void OnSuccess (Java.Lang.Object result);
	}

	[Register ("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
	public partial class Task : Java.Lang.Object {
		readonly List<IOnSuccessListener> listeners = new List<IOnSuccessListener> ();
		internal Task () { }
		public bool IsComplete { get; private set; }
		public Java.Lang.Object Result { get; private set; }

		public virtual Task AddOnSuccessListener (IOnSuccessListener listener)
		{
			lock (listeners)
				if (!IsComplete) { listeners.Add (listener); return this; }
			// A listener runs on the thread that adds it or completes the task; Play services runs
			// it on the main thread.
			listener.OnSuccess (Result);
			return this;
		}

		internal bool Complete (Java.Lang.Object result)
		{
			IOnSuccessListener [] waiting;
			lock (listeners) {
				if (IsComplete) return false;
				(IsComplete, Result) = (true, result);
				waiting = listeners.ToArray ();
				listeners.Clear ();
			}
			foreach (var l in waiting) l.OnSuccess (result);
			return true;
		}
	}

	[Register ("com/google/android/gms/tasks/TaskCompletionSource", DoNotGenerateAcw = true)]
	public partial class TaskCompletionSource : Java.Lang.Object {
		public Task Task { get; } = new Task ();
		/// <summary>
		/// A second result is dropped here; Play services throws when a completed task is set
		/// again.
		/// </summary>
		public void SetResult (Java.Lang.Object result) => Task.Complete (result);
		public bool TrySetResult (Java.Lang.Object result) => Task.Complete (result);
	}

	[Register ("com/google/android/gms/tasks/Tasks", DoNotGenerateAcw = true)]
	public sealed partial class Tasks : Java.Lang.Object {
		public static Task ForResult (Java.Lang.Object result) { var t = new Task (); t.Complete (result); return t; }
	}
}
