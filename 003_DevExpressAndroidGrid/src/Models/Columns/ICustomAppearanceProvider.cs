/*
 * Lets managed code call a Java object that implements the CustomAppearanceProvider interface, and
 * lets Java call back into a managed implementation of it. The constructor checks that the handle
 * is an instance of the interface, then pins a global reference to the object's concrete class.
 * GetCustomAppearance resolves its Java method ID against that class on first use and reuses it
 * afterwards. The reverse path runs through a static delegate, created on first request, that
 * finds the managed object for the Java 'this' and calls its GetCustomAppearance. Dispose frees
 * the pinned class reference before base disposal.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace DevExpress.Android.Grid.Models.Columns {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/interface[@name='CustomAppearanceProvider']"
	[Register ("com/devexpress/dxgrid/models/columns/CustomAppearanceProvider", DoNotGenerateAcw=true)]
	internal class ICustomAppearanceProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Models.Columns.ICustomAppearanceProvider {
	/// <summary>
	/// This is a global reference to the wrapped object's concrete Java class, owned by this
	/// instance. The method ID below is resolved against it, and Dispose releases it.
	/// </summary>
	IntPtr class_ref;
			/// <summary>
			/// Validate runs inside the base-constructor call, so a handle of the wrong Java type
			/// throws before the base class wraps it.
			/// </summary>
			public ICustomAppearanceProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// A local reference is only valid in the current native frame, so it is promoted to a
			// global one before the local is deleted.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	/// <summary>
	/// This callback delegate is shared by all instances and is built on first request by the
	/// handler below.
	/// </summary>
	static Delegate cb_getCustomAppearance_I;
#pragma warning disable 0169
	/// <summary>
	/// Returns the delegate Java uses to reach n_GetCustomAppearance_I. The first call creates it
	/// and later calls return the cached one.
	/// </summary>
	static Delegate GetGetCustomAppearance_IHandler ()
	{
		if (cb_getCustomAppearance_I == null)
			cb_getCustomAppearance_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetCustomAppearance_I);
		return cb_getCustomAppearance_I;
	}

	/// <summary>
	/// This is the entry point from Java. It looks up the managed object for the Java 'this'
	/// without taking ownership, runs its GetCustomAppearance with the int argument, and returns
	/// the result as a new local reference for Java.
	/// </summary>
	static IntPtr n_GetCustomAppearance_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::DevExpress.Android.Grid.Models.Columns.ICustomAppearanceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.ICustomAppearanceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetCustomAppearance (p0));
	}
#pragma warning restore 0169

	/// <summary>
	/// This holds the method ID for getCustomAppearance(int). It is IntPtr.Zero until the first
	/// call resolves it against class_ref, and is then kept for this instance.
	/// </summary>
	IntPtr id_getCustomAppearance_I;
		public unsafe global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase GetCustomAppearance (int p0)
		{
			if (id_getCustomAppearance_I == IntPtr.Zero)
				id_getCustomAppearance_I = JNIEnv.GetMethodID (class_ref, "getCustomAppearance", "(I)Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;");
			// One stack-allocated JValue slot carries the single int argument, so the call needs
			// no heap allocation.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The wrapper takes ownership of the returned local reference. A null Java result
			// gives null.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCustomAppearance_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/columns/CustomAppearanceProvider", typeof (ICustomAppearanceProviderInvoker));
		/// <summary>
		/// This is the class reference of the interface itself, which Validate checks against. It
		/// is distinct from class_ref, which is the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is a typed shortcut over Java.Lang.Object.GetObject; the new modifier hides the
		/// inherited static of the same name.
		/// </summary>
		public static new global::DevExpress.Android.Grid.Models.Columns.ICustomAppearanceProvider GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.ICustomAppearanceProvider> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the handle's actual Java class when the handle is not
		/// an instance of the interface. Otherwise it returns the handle unchanged for the base
		/// constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.models.columns.CustomAppearanceProvider"));
			return handle;
		}

		/// <summary>
		/// The global class reference is freed only while it is non-zero, and the field is then
		/// zeroed, so a second Dispose skips the delete. Base disposal runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	}
}
