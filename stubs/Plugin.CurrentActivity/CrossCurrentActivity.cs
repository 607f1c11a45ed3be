// Stand-in for Plugin.CurrentActivity: the activity in front, which the host that starts the activities sets.
using Android.App;

namespace Plugin.CurrentActivity {
	public interface ICurrentActivity {
		Activity Activity { get; set; }
	}

	public static class CrossCurrentActivity {
		public static ICurrentActivity Current { get; } = new CurrentActivityImplementation ();

		sealed class CurrentActivityImplementation : ICurrentActivity {
			public Activity Activity { get; set; }
		}
	}
}
