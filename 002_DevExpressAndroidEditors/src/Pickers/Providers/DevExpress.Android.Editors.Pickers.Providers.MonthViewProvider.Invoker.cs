/*
 * Wraps a Java object that implements com.devexpress.editors.pickers.providers.MonthViewProvider
 * so managed code can use it through IMonthViewProvider. The constructor checks the handle's type
 * and keeps the object's runtime class as a global reference. Each forwarding method (Check,
 * Recycle, Request, Update) looks up its Java method ID once against that class, packs its
 * arguments into a stack array and calls through JNI. In the other direction, the static n_
 * callbacks resolve raw JNI handles into managed objects and call the interface member; the
 * Get...Handler methods hand out those callbacks as cached delegates. Dispose releases the class
 * reference before the base peer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Views;
using Java.Interop;
namespace DevExpress.Android.Editors.Pickers.Providers {
	/// <summary>
	/// DoNotGenerateAcw keeps a Java callable wrapper from being emitted for this type, so it can
	/// only stand for Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/pickers/providers/MonthViewProvider", DoNotGenerateAcw=true)]
	class IMonthViewProviderInvoker : global::Java.Lang.Object, DevExpress.Android.Editors.Pickers.Providers.IMonthViewProvider {
		/// <summary>
		/// Points the runtime at the static member table, which ties this peer to the
		/// MonthViewProvider Java type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// ThresholdClass gives the wrapped object's own runtime class from class_ref, while
		/// ThresholdType reports this invoker type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Handle of the Java interface class itself, used only by Validate, unlike class_ref,
		/// which holds the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose; every method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The transfer argument decides whether the returned peer takes over the given JNI
		/// reference.
		/// </summary>
		public static DevExpress.Android.Editors.Pickers.Providers.IMonthViewProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Pickers.Providers.IMonthViewProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object is not a MonthViewProvider
		/// fails with InvalidCastException naming its real Java class, and no peer is built for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.pickers.providers.MonthViewProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from freeing the same global
			// reference twice; the class reference is dropped before base.Dispose releases the
			// instance handle.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMonthViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame,
			// so it is promoted to a global one for later calls and the local copy is freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One delegate shared by all instances, filled on first request by the handler getter
		/// below.
		/// </summary>
		static Delegate cb_check_Landroid_view_View_II;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call and returns that same delegate on every later
		/// call.
		/// </summary>
		static Delegate GetCheck_Landroid_view_View_IIHandler ()
		{
			if (cb_check_Landroid_view_View_II == null)
				cb_check_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool>) n_Check_Landroid_view_View_II);
			return cb_check_Landroid_view_View_II;
		}

		/// <summary>
		/// Entry point when Java calls check on a managed implementation; receiver and view are
		/// resolved with DoNotTransfer because Java still owns both references.
		/// </summary>
		static bool n_Check_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int year, int cellIndex)
		{
			DevExpress.Android.Editors.Pickers.Providers.IMonthViewProvider __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Pickers.Providers.IMonthViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Check (view, year, cellIndex);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the check method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_check_Landroid_view_View_II;
		public unsafe bool Check (global::Android.Views.View? view, int year, int cellIndex)
		{
			if (id_check_Landroid_view_View_II == IntPtr.Zero)
				id_check_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "check", "(Landroid/view/View;II)Z");
			// Slots follow the signature (Landroid/view/View;II)Z: view, then year, then
			// cellIndex; swapping them would feed values to the wrong Java parameters.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (view);
			__args [1] = new JValue (year);
			__args [2] = new JValue (cellIndex);
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_check_Landroid_view_View_II, __args);
			return __rm;
		}

		static Delegate cb_recycle_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetRecycle_Landroid_view_View_Handler ()
		{
			if (cb_recycle_Landroid_view_View_ == null)
				cb_recycle_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Recycle_Landroid_view_View_);
			return cb_recycle_Landroid_view_View_;
		}

		/// <summary>
		/// Passes the view Java hands back to the managed provider's Recycle; a zero view handle
		/// arrives as a null View.
		/// </summary>
		static void n_Recycle_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			DevExpress.Android.Editors.Pickers.Providers.IMonthViewProvider __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Pickers.Providers.IMonthViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.Recycle (view);
		}
#pragma warning restore 0169

		IntPtr id_recycle_Landroid_view_View_;
		public unsafe void Recycle (global::Android.Views.View? view)
		{
			if (id_recycle_Landroid_view_View_ == IntPtr.Zero)
				id_recycle_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "recycle", "(Landroid/view/View;)V");
			// The signature (Landroid/view/View;)V takes one View and returns nothing, so a single
			// JValue slot is enough.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			JNIEnv.CallVoidMethod (Handle, id_recycle_Landroid_view_View_, __args);
		}

		static Delegate cb_request_II;
#pragma warning disable 0169
		static Delegate GetRequest_IIHandler ()
		{
			if (cb_request_II == null)
				cb_request_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_Request_II);
			return cb_request_II;
		}

		/// <summary>
		/// The managed result goes back to Java as a new local reference, which becomes the Java
		/// method's return value.
		/// </summary>
		static IntPtr n_Request_II (IntPtr jnienv, IntPtr native__this, int year, int cellIndex)
		{
			DevExpress.Android.Editors.Pickers.Providers.IMonthViewProvider __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Pickers.Providers.IMonthViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Request (year, cellIndex));
		}
#pragma warning restore 0169

		IntPtr id_request_II;
		public unsafe global::Android.Views.View? Request (int year, int cellIndex)
		{
			if (id_request_II == IntPtr.Zero)
				id_request_II = JNIEnv.GetMethodID (class_ref, "request", "(II)Landroid/view/View;");
			// Two int slots match (II)Landroid/view/View;, year first and cellIndex second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (year);
			__args [1] = new JValue (cellIndex);
			// TransferLocalRef gives the wrapper ownership of the local reference CallObjectMethod
			// returned, so the caller must not free it separately.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_request_II, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_update_Landroid_view_View_II;
#pragma warning disable 0169
		static Delegate GetUpdate_Landroid_view_View_IIHandler ()
		{
			if (cb_update_Landroid_view_View_II == null)
				cb_update_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Update_Landroid_view_View_II);
			return cb_update_Landroid_view_View_II;
		}

		/// <summary>
		/// Java-to-managed path for update; like check, it borrows the receiver and view references
		/// without owning them.
		/// </summary>
		static void n_Update_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int year, int cellIndex)
		{
			DevExpress.Android.Editors.Pickers.Providers.IMonthViewProvider __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Pickers.Providers.IMonthViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.Update (view, year, cellIndex);
		}
#pragma warning restore 0169

		IntPtr id_update_Landroid_view_View_II;
		public unsafe void Update (global::Android.Views.View? view, int year, int cellIndex)
		{
			if (id_update_Landroid_view_View_II == IntPtr.Zero)
				id_update_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "update", "(Landroid/view/View;II)V");
			// Packed in the same order as Check, but sent through CallVoidMethod because the Java
			// update returns nothing.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (view);
			__args [1] = new JValue (year);
			__args [2] = new JValue (cellIndex);
			JNIEnv.CallVoidMethod (Handle, id_update_Landroid_view_View_II, __args);
		}

		/// <summary>
		/// Built from the Java interface name and this type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/pickers/providers/MonthViewProvider", typeof (IMonthViewProviderInvoker));
	}
}
