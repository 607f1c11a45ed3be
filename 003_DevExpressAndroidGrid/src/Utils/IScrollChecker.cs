/*
 * Binds a Java interface whose single method takes an int and returns a boolean, so calls can
 * cross between Java and .NET in either direction. The invoker wraps a Java implementation and
 * calls it through JNI. Its static delegate lets Java call a managed implementation and returns
 * that implementation's answer. The class reference is taken once at construction and released in
 * Dispose, and the method ID is looked up on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/interface[@name='ScrollChecker']"
	[Register ("com/devexpress/dxgrid/utils/ScrollChecker", "", "DevExpress.Android.Grid.Utils.IScrollCheckerInvoker")]
	public partial interface IScrollChecker : IJavaObject {

		/// <summary>
		/// The JNI signature (I)Z means one int parameter and a boolean result.
		/// GetCanScroll_IHandler is the connector the runtime uses to bind a managed
		/// implementation.
		/// </summary>
		[Register ("canScroll", "(I)Z", "GetCanScroll_IHandler:DevExpress.Android.Grid.Utils.IScrollCheckerInvoker, DevExpress.Android.Grid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		bool CanScroll (int p0);

	}

	[global::Android.Runtime.Register ("com/devexpress/dxgrid/utils/ScrollChecker", DoNotGenerateAcw=true)]
	internal class IScrollCheckerInvoker : global::Java.Lang.Object, IScrollChecker {

		/// <summary>
		/// Resolves the interface type by its JNI name; Validate uses the class handle read from
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/utils/ScrollChecker", typeof (IScrollCheckerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this instance until
		/// Dispose deletes it and sets it to zero.
		/// </summary>
		IntPtr class_ref;

		public static IScrollChecker GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IScrollChecker> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so an object that does not implement the interface
		/// fails with InvalidCastException and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.dxgrid.utils.ScrollChecker'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference lasts only for the current JNI frame, so it is copied to a
		/// global reference for later calls and the local one is released.
		/// </summary>
		public IScrollCheckerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_canScroll_I;
		/// <summary>
		/// The delegate type takes the JNI environment, this, and an int, and returns a bool. It is
		/// cached statically so it stays reachable while Java holds it.
		/// </summary>
		static Delegate GetCanScroll_IHandler ()
		{
			if (cb_canScroll_I == null)
				cb_canScroll_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_Z (n_CanScroll_I));
			return cb_canScroll_I;
		}

		/// <summary>
		/// Looks up the managed peer for the Java this pointer without taking ownership of the
		/// handle, and returns its answer to Java.
		/// </summary>
		static bool n_CanScroll_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IScrollChecker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanScroll (p0);
		}

		IntPtr id_canScroll_I;
		public unsafe bool CanScroll (int p0)
		{
			// The method is looked up on the concrete class once per invoker and cached.
			if (id_canScroll_I == IntPtr.Zero)
				id_canScroll_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "canScroll", "(I)Z");
			// One stack-allocated JNI argument slot holds the int for the duration of the call;
			// this stack allocation is why the method is unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_canScroll_I, __args);
		}
	}
}
