/*
 * Wraps a Java object that holds one boolean flag, which is read and written through the Reset
 * property. Reset maps to the Java isReset and setReset methods. Managed reads and writes go to
 * Java through _members. When a managed subclass overrides Reset, Java calls n_IsReset and
 * n_SetReset_Z, whose delegates are made on first request and cached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Tabs.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='ResetFlag']"
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/utils/ResetFlag", DoNotGenerateAcw=true)]
	public class ResetFlag : global::Java.Lang.Object {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='ResetFlag']/constructor[@name='ResetFlag' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ResetFlag ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached, no second one is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {

				// The object is created for the runtime type from GetType(), so a managed subclass
				// gets its own Java counterpart. The handle is stored before FinishCreateInstance
				// runs the ()V constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// This holds the delegate for n_IsReset. It is declared before the property but is only
		/// filled in by GetIsResetHandler.
		/// </summary>
		static Delegate cb_isReset;
#pragma warning disable 0169
		public virtual unsafe bool Reset {
			// The getter and setter each register their own Java method and connector, so Java can
			// send calls to each override separately.
			[global::Android.Runtime.Register ("isReset", "()Z", "GetIsResetHandler")]
			get {
				try {
					// This reads the flag from the Java object on every access, and nothing is
					// cached on the managed side.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isReset.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setReset", "(Z)V", "GetSetReset_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is passed as the single Z argument that the (Z)V signature expects.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setReset.(Z)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate GetIsResetHandler ()
		{
			if (cb_isReset == null)
				cb_isReset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReset);
			return cb_isReset;
		}

		/// <summary>
		/// Java calls this for isReset, and it returns the managed getter's result, which may come
		/// from an override.
		/// </summary>
		static bool n_IsReset (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Utils.ResetFlag __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Utils.ResetFlag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Reset;
		}
#pragma warning restore 0169
		static Delegate cb_setReset_Z;
#pragma warning disable 0169
		static Delegate GetSetReset_ZHandler ()
		{
			if (cb_setReset_Z == null)
				cb_setReset_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetReset_Z);
			return cb_setReset_Z;
		}

		/// <summary>
		/// isReset is the value Java passes to setReset. Assigning the property runs the managed
		/// setter, including any override.
		/// </summary>
		static void n_SetReset_Z (IntPtr jnienv, IntPtr native__this, bool isReset)
		{
			global::DevExpress.Android.Navigation.Tabs.Utils.ResetFlag __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Utils.ResetFlag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset = isReset;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This per-class table ties the managed type to the Java class and caches the isReset and
		/// setReset lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/utils/ResetFlag", typeof (ResetFlag));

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
		/// The runtime uses this to wrap an existing Java ResetFlag, and transfer decides who owns
		/// the given reference.
		/// </summary>
		protected ResetFlag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
