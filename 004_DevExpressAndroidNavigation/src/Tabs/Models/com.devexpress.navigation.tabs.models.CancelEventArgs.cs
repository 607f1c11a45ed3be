/*
 * Wraps the Java class com/devexpress/navigation/tabs/models/CancelEventArgs so managed code can
 * create one and read or write its boolean Cancel flag through JNI. Each constructor creates the
 * Java instance and binds its handle to this wrapper. The Cancel property forwards to the Java
 * getCancel and setCancel methods. The static handler getters and n_ callbacks route calls made
 * from Java back into Cancel, so an override in a managed subclass is reached. Every member lookup
 * goes through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Tabs.Models {
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/models/CancelEventArgs", DoNotGenerateAcw=true)]
	public class CancelEventArgs : global::Java.Lang.Object {

		/// <summary>
		/// Hides the base class_ref and returns the JNI class handle resolved by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the shared _members lets the base Java.Lang.Object plumbing resolve members
		/// against this Java class rather than its parent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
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

		protected CancelEventArgs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java class name here must match the Register attribute on the class, or method
		/// lookups resolve against the wrong type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/models/CancelEventArgs", typeof (CancelEventArgs));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='CancelEventArgs']/constructor[@name='CancelEventArgs' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CancelEventArgs () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists for this object, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The handle must be set before FinishCreateInstance runs the Java constructor, so
				// the new Java object is already tied to this wrapper; passing GetType() lets a
				// managed subclass get its matching Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='CancelEventArgs']/constructor[@name='CancelEventArgs' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		public unsafe CancelEventArgs (bool cancel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A one-slot stack buffer carries cancel as the single JNI boolean that the "(Z)V"
				// signature expects.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (cancel);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The delegate is created lazily on first request and then reused; the getter is reached
		/// only by name through the Register attribute on Cancel, hence the disabled unused-member
		/// warning.
		/// </summary>
		static Delegate cb_getCancel;
#pragma warning disable 0169
		static Delegate GetGetCancelHandler ()
		{
			if (cb_getCancel == null)
				cb_getCancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetCancel);
			return cb_getCancel;
		}

		static bool n_GetCancel (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed wrapper for the Java object without taking ownership of the
			// reference, then reads Cancel, which may be an override.
			global::DevExpress.Android.Navigation.Tabs.Models.CancelEventArgs __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.CancelEventArgs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Cancel;
		}
#pragma warning restore 0169

		static Delegate cb_setCancel_Z;
#pragma warning disable 0169
		static Delegate GetSetCancel_ZHandler ()
		{
			if (cb_setCancel_Z == null)
				cb_setCancel_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCancel_Z);
			return cb_setCancel_Z;
		}

		static void n_SetCancel_Z (IntPtr jnienv, IntPtr native__this, bool cancel)
		{
			// Same lookup as the getter callback, then writes the value coming from Java into
			// Cancel.
			global::DevExpress.Android.Navigation.Tabs.Models.CancelEventArgs __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.CancelEventArgs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel = cancel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors use virtual Java calls, so an override of getCancel or setCancel on the
		/// Java side is honoured.
		/// </summary>
		public virtual unsafe bool Cancel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='CancelEventArgs']/method[@name='getCancel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCancel", "()Z", "GetGetCancelHandler")]
			get {
				try {
					// The key "getCancel.()Z" joins the method name with its JNI signature: no
					// parameters, boolean result.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getCancel.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='CancelEventArgs']/method[@name='setCancel' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setCancel", "(Z)V", "GetSetCancel_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is passed as the single boolean argument of setCancel.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCancel.(Z)V", this, __args);
				} finally {
				}
			}
		}

	}
}
