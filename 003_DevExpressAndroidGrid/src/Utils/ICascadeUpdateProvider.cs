/*
 * Lets managed code use a Java object that implements the CascadeUpdateProvider Java interface
 * through ICascadeUpdateProvider. It also gives Java a way to call a managed implementation of
 * that interface. The constructor checks that the handle is an instance of the interface, then
 * keeps a global reference to the object's concrete class. The CascadeUpdateEnabled accessors look
 * up their JNI method IDs on that class on first use. Going the other way, the static n_ callbacks
 * turn Java calls into reads and writes of the managed property.
 */
using System;
using System.Runtime.CompilerServices;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using DevExpress.Android.Core;
using DevExpress.Android.Grid.Interfaces;
using DevExpress.Android.Grid.Providers;
using DevExpress.Android.Grid.Utils;
using DevExpress.Android.Grid.Views;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Android.Grid.Utils;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/interface[@name='CascadeUpdateProvider']"
[Register("com/devexpress/dxgrid/utils/CascadeUpdateProvider", DoNotGenerateAcw=true)]
internal class ICascadeUpdateProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Utils.ICascadeUpdateProvider {

	/// <summary>
	/// Peer members keyed by the Java interface name; java_class_ref resolves the interface class
	/// through them, so Validate can test instances against it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/utils/CascadeUpdateProvider", typeof (global::DevExpress.Android.Grid.Utils.ICascadeUpdateProviderInvoker));

	/// <summary>
	/// Global reference to the runtime class of the wrapped object, not to the interface. This
	/// instance owns it and Dispose releases it; ThresholdClass returns it.
	/// </summary>
	IntPtr class_ref;

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	public static new global::DevExpress.Android.Grid.Utils.ICascadeUpdateProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.ICascadeUpdateProvider> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// Runs inside the constructor initializer, before the base class takes the handle, so a
		// wrong object is rejected with the name of its actual Java class.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.utils.CascadeUpdateProvider"));
		return handle;
	}

	protected override  void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		// Zeroing after the delete stops a second Dispose call from deleting the same global
		// reference again.
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public ICascadeUpdateProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// A local reference is only valid in the current JNI frame, so it is promoted to a global
		// one, and the local one is deleted so it does not sit in the local reference table.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate cb_getCascadeUpdateEnabled;
#pragma warning disable 0169
	static Delegate GetGetCascadeUpdateEnabledHandler ()
	{
		// The delegate is built on the first request and then reused from the static field.
		if (cb_getCascadeUpdateEnabled == null)
			cb_getCascadeUpdateEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetCascadeUpdateEnabled);
		return cb_getCascadeUpdateEnabled;
	}

	static bool n_GetCascadeUpdateEnabled (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer, because Java only lends the handle for this call; the managed peer must
		// not take ownership of it.
		global::DevExpress.Android.Grid.Utils.ICascadeUpdateProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.ICascadeUpdateProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CascadeUpdateEnabled;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method IDs are cached per instance and resolved against class_ref; IntPtr.Zero means not
	/// looked up yet.
	/// </summary>
	IntPtr id_getCascadeUpdateEnabled;
	IntPtr id_setCascadeUpdateEnabled_Z;
	public unsafe bool CascadeUpdateEnabled {
		get {
			if (id_getCascadeUpdateEnabled == IntPtr.Zero)
				id_getCascadeUpdateEnabled = JNIEnv.GetMethodID (class_ref, "getCascadeUpdateEnabled", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getCascadeUpdateEnabled);
		}
		set  {
			if (id_setCascadeUpdateEnabled_Z == IntPtr.Zero)
				id_setCascadeUpdateEnabled_Z = JNIEnv.GetMethodID (class_ref, "setCascadeUpdateEnabled", "(Z)V");
			// The "(Z)V" signature takes one boolean and returns nothing, so a single
			// stack-allocated JValue carries the argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setCascadeUpdateEnabled_Z, __args);
		}
	}

	static Delegate cb_setCascadeUpdateEnabled_Z;
#pragma warning disable 0169
	static Delegate GetSetCascadeUpdateEnabled_ZHandler ()
	{
		if (cb_setCascadeUpdateEnabled_Z == null)
			cb_setCascadeUpdateEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCascadeUpdateEnabled_Z);
		return cb_setCascadeUpdateEnabled_Z;
	}

	/// <summary>
	/// Java calls this entry point when code on the Java side sets the property on a managed
	/// implementation; the value is passed straight to the managed setter.
	/// </summary>
	static void n_SetCascadeUpdateEnabled_Z (IntPtr jnienv, IntPtr native__this, bool value)
	{
		global::DevExpress.Android.Grid.Utils.ICascadeUpdateProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.ICascadeUpdateProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CascadeUpdateEnabled = value;
	}
#pragma warning restore 0169

}
