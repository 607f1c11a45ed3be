/*
 * Wraps a Java converter between dp, sp and pixel sizes. It offers two styles of call: static
 * methods that take a Context each time, and instance methods on an object built from a density
 * value. Every call is forwarded to Java through the shared _members table. The instance methods
 * ConvertDpToPx(float), ConvertPxToDp(float) and ConvertSize have connector handlers, so a managed
 * subclass can override them and still be reached from Java. The static methods cannot be
 * overridden. ConvertSize turns a TabSize into a TabSizeInPixels and hands the returned Java
 * reference to a managed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Tabs.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='SizeConverter']"
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/utils/SizeConverter", DoNotGenerateAcw=true)]
	public class SizeConverter : global::Java.Lang.Object {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='SizeConverter']/constructor[@name='SizeConverter' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(F)V", "")]
		public unsafe SizeConverter (float density)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the constructor does not build a second Java
			// converter.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// density is passed as the single JNI float argument (F), and this wrapper does
				// not check its value.
				__args [0] = new JniArgumentValue (density);
				// StartCreateInstance makes the Java object for the runtime type, and
				// FinishCreateInstance then runs the (F)V constructor with the same argument
				// array.
				var __r = _members.InstanceMethods.StartCreateInstance ("(F)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(F)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='SizeConverter']/method[@name='convertDpToPx' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("convertDpToPx", "(Landroid/content/Context;F)I", "")]
		public static unsafe int ConvertDpToPx (global::Android.Content.Context context, float dp)
		{
			// This is the static overload, so no converter instance is needed, and the Context
			// travels with each call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context becomes Java null, because this wrapper adds no check of its own.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (dp);
				// The Java method returns an int, so the pixel size arrives as a whole number
				// exactly as Java computed it.
				var __rm = _members.StaticMethods.InvokeInt32Method ("convertDpToPx.(Landroid/content/Context;F)I", __args);
				return __rm;
			} finally {
				// This keeps the Context wrapper reachable until Java has finished with its
				// handle.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='SizeConverter']/method[@name='convertDpToPx' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("convertDpToPx", "(F)I", "GetConvertDpToPx_FHandler")]
		public virtual unsafe int ConvertDpToPx (float dp)
		{
			// Unlike the static overload, no Context is passed; only dp and the receiver built
			// from the constructor's density go to Java.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dp);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("convertDpToPx.(F)I", this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='SizeConverter']/method[@name='convertPxToDp' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("convertPxToDp", "(Landroid/content/Context;I)F", "")]
		public static unsafe float ConvertPxToDp (global::Android.Content.Context context, int px)
		{
			// The overloads are chosen by their arguments. This one takes a Context and an int px
			// and returns a float. A single float with no Context picks the instance overload,
			// which takes and returns float.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (px);
				// InvokeSingleMethod returns the Java float as a C# float.
				var __rm = _members.StaticMethods.InvokeSingleMethod ("convertPxToDp.(Landroid/content/Context;I)F", __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='SizeConverter']/method[@name='convertPxToDp' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("convertPxToDp", "(F)F", "GetConvertPxToDp_FHandler")]
		public virtual unsafe float ConvertPxToDp (float px)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (px);
				// The call is virtual on this receiver, so the Java side of a managed subclass is
				// honored.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod ("convertPxToDp.(F)F", this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='SizeConverter']/method[@name='convertSize' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.tabs.models.TabSize']]"
		[global::Android.Runtime.Register ("convertSize", "(Lcom/devexpress/navigation/tabs/models/TabSize;)Lcom/devexpress/navigation/tabs/models/TabSizeInPixels;", "GetConvertSize_Lcom_devexpress_navigation_tabs_models_TabSize_Handler")]
		public virtual unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSizeInPixels ConvertSize (global::DevExpress.Android.Navigation.Tabs.Models.TabSize sizeInDps)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The TabSize handle is borrowed for the call, and a null sizeInDps is passed as
				// Java null.
				__args [0] = new JniArgumentValue ((sizeInDps == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sizeInDps).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("convertSize.(Lcom/devexpress/navigation/tabs/models/TabSize;)Lcom/devexpress/navigation/tabs/models/TabSizeInPixels;", this, __args);
				// GetObject with TransferLocalRef takes over the local reference Java returned. It
				// yields null when Java returns null and otherwise gives the managed wrapper for
				// the TabSizeInPixels.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSizeInPixels> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This keeps the TabSize wrapper alive until the Java call and the result wrapping
				// are both done.
				GC.KeepAlive (sizeInDps);
			}
		}

		/// <summary>
		/// Cached delegate for n_ConvertDpToPx_F; it stays null until Java first asks for the
		/// connector.
		/// </summary>
		static Delegate cb_convertDpToPx_F;
#pragma warning disable 0169
		static Delegate GetConvertDpToPx_FHandler ()
		{
			if (cb_convertDpToPx_F == null)
				cb_convertDpToPx_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_I) n_ConvertDpToPx_F);
			return cb_convertDpToPx_F;
		}

		/// <summary>
		/// Java calls this for convertDpToPx(float), and it passes dp unchanged to the managed
		/// method, which may be overridden.
		/// </summary>
		static int n_ConvertDpToPx_F (IntPtr jnienv, IntPtr native__this, float dp)
		{
			global::DevExpress.Android.Navigation.Tabs.Utils.SizeConverter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Utils.SizeConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConvertDpToPx (dp);
		}
#pragma warning restore 0169

		static Delegate cb_convertPxToDp_F;
#pragma warning disable 0169
		static Delegate GetConvertPxToDp_FHandler ()
		{
			if (cb_convertPxToDp_F == null)
				cb_convertPxToDp_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_F) n_ConvertPxToDp_F);
			return cb_convertPxToDp_F;
		}

		/// <summary>
		/// Java calls this for convertPxToDp(float), and it returns the managed result, including
		/// any override.
		/// </summary>
		static float n_ConvertPxToDp_F (IntPtr jnienv, IntPtr native__this, float px)
		{
			global::DevExpress.Android.Navigation.Tabs.Utils.SizeConverter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Utils.SizeConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConvertPxToDp (px);
		}
#pragma warning restore 0169

		static Delegate cb_convertSize_Lcom_devexpress_navigation_tabs_models_TabSize_;
#pragma warning disable 0169
		static Delegate GetConvertSize_Lcom_devexpress_navigation_tabs_models_TabSize_Handler ()
		{
			if (cb_convertSize_Lcom_devexpress_navigation_tabs_models_TabSize_ == null)
				cb_convertSize_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ConvertSize_Lcom_devexpress_navigation_tabs_models_TabSize_);
			return cb_convertSize_Lcom_devexpress_navigation_tabs_models_TabSize_;
		}

		/// <summary>
		/// Java calls this for convertSize. Both the receiver and the argument arrive as raw JNI
		/// handles.
		/// </summary>
		static IntPtr n_ConvertSize_Lcom_devexpress_navigation_tabs_models_TabSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sizeInDps)
		{
			global::DevExpress.Android.Navigation.Tabs.Utils.SizeConverter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Utils.SizeConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to Java for this call, so DoNotTransfer wraps it
			// without taking ownership.
			global::DevExpress.Android.Navigation.Tabs.Models.TabSize sizeInDps = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (native_sizeInDps, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for the result, so Java gets a handle
			// of its own. A null result comes back as IntPtr.Zero.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ConvertSize (sizeInDps));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='SizeConverter']/method[@name='convertSpToPx' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("convertSpToPx", "(Landroid/content/Context;F)I", "")]
		public static unsafe int ConvertSpToPx (global::Android.Content.Context context, float sp)
		{
			// This static helper handles sp, while the others handle dp and px, and it needs a
			// Context on every call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (sp);
				// Java does the conversion, and the int result is returned unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method ("convertSpToPx.(Landroid/content/Context;F)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This single table serves both the static and instance calls in this class and resolves
		/// each one by name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/utils/SizeConverter", typeof (SizeConverter));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass reports this wrapper's Java class to the base class, which uses it
			// when deciding how to dispatch calls for subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java SizeConverter without running the density
		/// constructor.
		/// </summary>
		protected SizeConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
