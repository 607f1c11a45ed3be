// Part of the Android host stand-in: Android.App and Android.Animation.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : Context { }

	[Register ("android/app/TimePickerDialog", DoNotGenerateAcw = true)]
	public partial class TimePickerDialog : Java.Lang.Object {
		[Register ("android/app/TimePickerDialog$OnTimeSetListener", "", "Android.App.TimePickerDialog/IOnTimeSetListenerInvoker")]
		public partial interface IOnTimeSetListener : IJavaObject, Java.Interop.IJavaPeerable {
			void OnTimeSet (Android.Widget.TimePicker view, int hourOfDay, int minute);
		}
	}
}

namespace Android.Animation {
	[Register ("android/animation/TimeInterpolator", "", "Android.Animation.ITimeInterpolatorInvoker")]
	public partial interface ITimeInterpolator : IJavaObject, Java.Interop.IJavaPeerable { }

	[Register ("android/animation/ArgbEvaluator", DoNotGenerateAcw = true)]
	public partial class ArgbEvaluator : Java.Lang.Object { }
}
