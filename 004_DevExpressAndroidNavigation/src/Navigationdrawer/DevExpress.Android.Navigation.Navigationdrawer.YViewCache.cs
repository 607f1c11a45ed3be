/*
 * Exposes the Java class YViewCache to .NET code. Each public method takes its arguments, turns
 * them into JNI values, and calls the Java method with the same name and signature. When Java
 * calls one of these methods on an object whose managed type overrides it, the static n_ callback
 * for that method forwards the call into the managed override. The Register attribute on each
 * method names the Get...Handler method that supplies this callback. Every Java call, in either
 * direction, goes through the shared static _members table.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Navigationdrawer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='YViewCache']"
	[global::Android.Runtime.Register ("com/devexpress/navigation/navigationdrawer/YViewCache", DoNotGenerateAcw=true)]
	public class YViewCache : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference and caches method IDs for
		/// "com/devexpress/navigation/navigationdrawer/YViewCache", so each member is looked up
		/// once and then reused.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/YViewCache", typeof (YViewCache));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same cached peer type as
		/// ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the table for this class makes base Java.Lang.Object calls resolve members
			// against YViewCache and not against java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Threshold class and type tell the binding runtime which Java class and managed type
			// this binding level stands for, when it decides how to dispatch calls for subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected YViewCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='YViewCache']/constructor[@name='YViewCache' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe YViewCache () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle here means a Java object is already attached, so creating another
			// one would give one managed object two Java peers.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass get its own Java wrapper class
				// in place of plain YViewCache.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef hands the new local reference to this object, which keeps its
				// own reference from then on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor "()V" on the instance allocated above.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Created on first request and then reused for every later registration.
		/// </summary>
		static Delegate cb_Add_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in Add's Register attribute; wraps n_Add_Landroid_view_View_ in a
		/// delegate that Java can call.
		/// </summary>
		static Delegate GetAdd_Landroid_view_View_Handler ()
		{
			if (cb_Add_Landroid_view_View_ == null)
				cb_Add_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Add_Landroid_view_View_);
			return cb_Add_Landroid_view_View_;
		}

		/// <summary>
		/// Finds the managed objects for the Java receiver and argument without taking ownership of
		/// either handle. It then makes a virtual call, so an overriding Add runs.
		/// </summary>
		static bool n_Add_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.YViewCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Add (view);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='YViewCache']/method[@name='add' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("add", "(Landroid/view/View;)Z", "GetAdd_Landroid_view_View_Handler")]
		public virtual unsafe bool Add (global::Android.Views.View? view)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is sent as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// The key joins the Java name and JNI signature; "Z" means the Java method returns
				// a boolean.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("add.(Landroid/view/View;)Z", this, __args);
			} finally {
				// Keeps view's managed peer from being collected before the Java call has finished
				// with its handle.
				global::System.GC.KeepAlive (view);
			}
		}

		static Delegate cb_Clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_Clear == null)
				cb_Clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_Clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.YViewCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to Clear, so a managed override runs when Java calls clear.
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='YViewCache']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			try {
				// clear takes no arguments, so no argument buffer is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_Empty;
#pragma warning disable 0169
		static Delegate GetEmptyHandler ()
		{
			if (cb_Empty == null)
				cb_Empty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Empty);
			return cb_Empty;
		}

		static bool n_Empty (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.YViewCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the managed result straight back to the Java caller as a JNI boolean.
			return __this.Empty ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='YViewCache']/method[@name='empty' and count(parameter)=0]"
		[global::Android.Runtime.Register ("empty", "()Z", "GetEmptyHandler")]
		public virtual unsafe bool Empty ()
		{
			try {
				// Returns the boolean result of Java empty() unchanged.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("empty.()Z", this, null);
			} finally {
			}
		}

		static Delegate cb_getView_F;
#pragma warning disable 0169
		static Delegate GetGetView_FHandler ()
		{
			if (cb_getView_F == null)
				cb_getView_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_GetView_F);
			return cb_getView_F;
		}

		static IntPtr n_GetView_F (IntPtr jnienv, IntPtr native__this, float y)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.YViewCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Makes a new local reference for the Java caller to own. A null View becomes a zero
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.GetView (y));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='YViewCache']/method[@name='getView' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("getView", "(F)Landroid/view/View;", "GetGetView_FHandler")]
		public virtual unsafe global::Android.Views.View? GetView (float y)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// y is passed as a Java float, matching the "F" in the signature.
				__args [0] = new JniArgumentValue (y);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getView.(F)Landroid/view/View;", this, __args);
				// The wrapper takes over the returned local reference. A null Java result comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_refreshY;
#pragma warning disable 0169
		static Delegate GetRefreshYHandler ()
		{
			if (cb_refreshY == null)
				cb_refreshY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RefreshY);
			return cb_refreshY;
		}

		static void n_RefreshY (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.YViewCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's refreshY call to the managed method, which may be overridden.
			__this.RefreshY ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='YViewCache']/method[@name='refreshY' and count(parameter)=0]"
		[global::Android.Runtime.Register ("refreshY", "()V", "GetRefreshYHandler")]
		public virtual unsafe void RefreshY ()
		{
			try {
				// Takes no arguments and returns nothing; any change happens only on the Java
				// side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("refreshY.()V", this, null);
			} finally {
			}
		}

	}
}
