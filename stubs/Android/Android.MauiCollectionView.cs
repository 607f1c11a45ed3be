// Part of the Android host stand-in: the Android members that DevExpress.Maui.CollectionView's Android parts (005) call: a view's
// background colour (no JVM draws it) and a Runnable over a .NET action.
using System;
using Android.Runtime;

namespace Android.Views {
	public partial class View {
		public virtual void SetBackgroundColor (Android.Graphics.Color color) { }
	}
}

namespace Java.Lang {
	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	public sealed partial class Runnable : Object, IRunnable {
		readonly Action handler;

		public Runnable (Action handler) { this.handler = handler; }

		public void Run () => handler?.Invoke ();
	}
}
