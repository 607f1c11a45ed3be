/*
 * Binds a Java callback interface with one no-argument method so .NET code can call a Java
 * implementation or supply its own. The invoker wraps an existing Java object that implements the
 * interface and forwards managed calls to it through JNI. Its static marshalling delegate carries
 * calls in the other direction, from Java into a managed implementation. The implementor is a
 * Java-visible object that turns each Java callback into an EventHandler call with a stored
 * sender, so event-style subscribers receive swipe-offset changes. The invoker takes its class
 * reference at construction, looks up the method ID on first use, and frees the class reference in
 * Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/interface[@name='OnSwipeOffsetChangeListener']"
	[Register ("com/devexpress/dxgrid/utils/OnSwipeOffsetChangeListener", "", "DevExpress.Android.Grid.Utils.IOnSwipeOffsetChangeListenerInvoker")]
	public partial interface IOnSwipeOffsetChangeListener : IJavaObject {

		/// <summary>
		/// The third Register argument names the connector method and type that the runtime uses to
		/// obtain the native-callback delegate when a managed class implements this interface.
		/// </summary>
		[Register ("rowSwipeOffsetChanged", "()V", "GetRowSwipeOffsetChangedHandler:DevExpress.Android.Grid.Utils.IOnSwipeOffsetChangeListenerInvoker, DevExpress.Android.Grid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void RowSwipeOffsetChanged ();

	}

	[global::Android.Runtime.Register ("com/devexpress/dxgrid/utils/OnSwipeOffsetChangeListener", DoNotGenerateAcw=true)]
	internal class IOnSwipeOffsetChangeListenerInvoker : global::Java.Lang.Object, IOnSwipeOffsetChangeListener {

		/// <summary>
		/// Resolves the Java interface type by its JNI name; java_class_ref reads the class handle
		/// from here and Validate checks against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/utils/OnSwipeOffsetChangeListener", typeof (IOnSwipeOffsetChangeListenerInvoker));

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
			// Unlike the interface lookup in _members, this is the concrete runtime class of the
			// wrapped object, captured in the constructor, and it reads as zero after Dispose.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this invoker; it is created in the constructor and deleted in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IOnSwipeOffsetChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnSwipeOffsetChangeListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose object does not implement the
		/// interface is rejected with InvalidCastException before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.dxgrid.utils.OnSwipeOffsetChangeListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted only when non-zero and then zeroed, so a second Dispose
			// call skips the delete.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnSwipeOffsetChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for later calls, and then the local one
			// is freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_rowSwipeOffsetChanged;
		/// <summary>
		/// The delegate is created once and kept in a static field so it stays reachable for as
		/// long as Java may call through it.
		/// </summary>
		static Delegate GetRowSwipeOffsetChangedHandler ()
		{
			if (cb_rowSwipeOffsetChanged == null)
				cb_rowSwipeOffsetChanged = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RowSwipeOffsetChanged));
			return cb_rowSwipeOffsetChanged;
		}

		/// <summary>
		/// Java calls this entry point. It maps the native this pointer back to its managed peer
		/// without taking ownership of the handle, then dispatches to the managed implementation.
		/// </summary>
		static void n_RowSwipeOffsetChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IOnSwipeOffsetChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RowSwipeOffsetChanged ();
		}

		IntPtr id_rowSwipeOffsetChanged;
		public void RowSwipeOffsetChanged ()
		{
			// The method ID is looked up on the concrete class on the first call and reused for
			// every later call.
			if (id_rowSwipeOffsetChanged == IntPtr.Zero)
				id_rowSwipeOffsetChanged = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "rowSwipeOffsetChanged", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_rowSwipeOffsetChanged);
		}
	}

	[global::Android.Runtime.Register ("mono/com/devexpress/dxgrid/utils/OnSwipeOffsetChangeListenerImplementor")]
	internal sealed partial class IOnSwipeOffsetChangeListenerImplementor : global::Java.Lang.Object, IOnSwipeOffsetChangeListener {
		/// <summary>
		/// Passed as the sender argument every time Handler is raised.
		/// </summary>
		object sender;

		/// <summary>
		/// A public delegate field, so several subscribers can be combined into it or removed from
		/// it directly.
		/// </summary>
		public EventHandler Handler;

		/// <summary>
		/// StartCreateInstance allocates the Java implementor with its no-argument constructor.
		/// TransferLocalRef hands that reference to this wrapper, and FinishCreateInstance then
		/// runs the Java constructor on the now-attached handle.
		/// </summary>
		public IOnSwipeOffsetChangeListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/dxgrid/utils/OnSwipeOffsetChangeListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void RowSwipeOffsetChanged ()
		{
			// The field is copied to a local before the null check, so a handler removed between
			// the check and the call cannot leave a null delegate to invoke; each call gets a new
			// EventArgs.
			var __h = Handler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// True when no handler is attached, meaning a callback would reach no subscriber.
		/// </summary>
		internal static bool __IsEmpty (IOnSwipeOffsetChangeListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
