/*
 * Exposes Java static helpers that answer questions about Position values. They return an int
 * orientation for a position and say whether it is left or right and whether its direction is
 * reversed. Another helper says whether moving from one Position to another needs the views
 * reordered. None of these helpers keeps state. Each puts its Position handles into a stack
 * argument array and makes a static Java call through the shared _members table. The public
 * constructor creates a Java instance, but no instance method is exposed here, so the static calls
 * are all the class offers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Tabs.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='PositionHelper']"
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/utils/PositionHelper", DoNotGenerateAcw=true)]
	public class PositionHelper : global::Java.Lang.Object {

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// This returns the same per-class table that the static helpers use, so instance and
			// static lookups share one cache.
			get { return _members; }
		}

		/// <summary>
		/// This ties the managed type to the Java class named here, and it resolves every static
		/// method below by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/utils/PositionHelper", typeof (PositionHelper));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java PositionHelper, and transfer decides
		/// whether the wrapper takes over the reference.
		/// </summary>
		protected PositionHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='PositionHelper']/constructor[@name='PositionHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PositionHelper ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the constructor does not create a second Java
			// instance.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {

				// The ()V constructor takes no arguments, so null is passed in place of an
				// argument array.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='PositionHelper']/method[@name='getOrientationByDirection' and count(parameter)=1 and parameter[1][@type='Position']]"
		[global::Android.Runtime.Register ("getOrientationByDirection", "(Lcom/devexpress/navigation/common/Position;)I", "")]
		public static unsafe int GetOrientationByDirection (global::DevExpress.Android.Navigation.Common.Position position)
		{
			// The Java int is returned as is. What each value means is set by the Java method, not
			// by this wrapper.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null position becomes IntPtr.Zero, which Java receives as null. What happens
				// then depends on the Java method.
				__args [0] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getOrientationByDirection.(Lcom/devexpress/navigation/common/Position;)I", __args);
				return __rm;
			} finally {
				// This keeps the Position wrapper alive until the Java call returns, so it cannot
				// be collected and have its reference released while Java still uses the handle.
				GC.KeepAlive (position);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='PositionHelper']/method[@name='isLeftOrRightPosition' and count(parameter)=1 and parameter[1][@type='Position']]"
		[global::Android.Runtime.Register ("isLeftOrRightPosition", "(Lcom/devexpress/navigation/common/Position;)Z", "")]
		public static unsafe bool IsLeftOrRightPosition (global::DevExpress.Android.Navigation.Common.Position position)
		{
			// The Register attribute has an empty connector, so this static call never routes back
			// into managed code and cannot be overridden.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle is only borrowed from the wrapper for this call and no new reference
				// is made. That is why position must stay reachable until the finally block runs.
				__args [0] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				// InvokeBooleanMethod turns the Java boolean result into a C# bool.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isLeftOrRightPosition.(Lcom/devexpress/navigation/common/Position;)Z", __args);
				return __rm;
			} finally {
				GC.KeepAlive (position);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='PositionHelper']/method[@name='isReverseDirection' and count(parameter)=1 and parameter[1][@type='Position']]"
		[global::Android.Runtime.Register ("isReverseDirection", "(Lcom/devexpress/navigation/common/Position;)Z", "")]
		public static unsafe bool IsReverseDirection (global::DevExpress.Android.Navigation.Common.Position position)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				// This uses the same static, receiver-less call as the two helpers above, and only
				// the method key differs.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isReverseDirection.(Lcom/devexpress/navigation/common/Position;)Z", __args);
				return __rm;
			} finally {
				GC.KeepAlive (position);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='PositionHelper']/method[@name='needChangeViewsOrder' and count(parameter)=2 and parameter[1][@type='Position'] and parameter[2][@type='Position']]"
		[global::Android.Runtime.Register ("needChangeViewsOrder", "(Lcom/devexpress/navigation/common/Position;Lcom/devexpress/navigation/common/Position;)Z", "")]
		public static unsafe bool NeedChangeViewsOrder (global::DevExpress.Android.Navigation.Common.Position position, global::DevExpress.Android.Navigation.Common.Position newPosition)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The order must match the Java signature, with the current position first and the
				// new one second. Either may be null on its own, becoming Java null.
				__args [0] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				__args [1] = new JniArgumentValue ((newPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newPosition).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("needChangeViewsOrder.(Lcom/devexpress/navigation/common/Position;Lcom/devexpress/navigation/common/Position;)Z", __args);
				return __rm;
			} finally {
				// Both wrappers are kept alive because both of their handles sit in the argument
				// array for the whole call.
				GC.KeepAlive (position);
				GC.KeepAlive (newPosition);
			}
		}

	}
}
