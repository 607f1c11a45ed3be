// Part of the stand-in for DevExpress's Android libraries: the queue of deferred work that 003's service provider and grid view hand out, and its item, a cell container's pending update; no JVM, so they hold nothing here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Layout {
	[Register ("com/devexpress/dxgrid/layout/RunnablesQueue", DoNotGenerateAcw = true)]
	public partial class RunnablesQueue : global::Java.Lang.Object {
		protected RunnablesQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/devexpress/dxgrid/layout/RunnablesQueue$Item", DoNotGenerateAcw = true)]
		public partial class Item : global::Java.Lang.Object {
			protected Item (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
