// Part of the Android host stand-in, for the app's head: AndroidX AppCompat's activity.
using Android.Runtime;

namespace AndroidX.AppCompat.App {
	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public partial class AppCompatActivity : Android.App.Activity { }
}
