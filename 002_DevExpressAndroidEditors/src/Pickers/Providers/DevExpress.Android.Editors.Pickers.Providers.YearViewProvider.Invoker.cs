/*
 * Lets managed code drive a Java com.devexpress.editors.pickers.providers.YearViewProvider through
 * IYearViewProvider, with decade and cellIndex where the month wrapper takes year and cellIndex.
 * Construction validates the handle and keeps the object's runtime class as a global reference;
 * Dispose frees it before the instance itself. Calls from managed code resolve their Java method
 * IDs once per instance against that class and pass arguments in stack arrays. Calls from Java
 * arrive through static n_ methods, reached via cached delegates, which map the handles to managed
 * objects and invoke the interface member.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Views;
using Java.Interop;
namespace DevExpress.Android.Editors.Pickers.Providers {
	/// <summary>
	/// With DoNotGenerateAcw set, no Java callable wrapper is produced, so this class can only
	/// front Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/pickers/providers/YearViewProvider", DoNotGenerateAcw=true)]
	class IYearViewProviderInvoker : global::Java.Lang.Object, DevExpress.Android.Editors.Pickers.Providers.IYearViewProvider {
		/// <summary>
		/// Hands the runtime the static member table that ties this peer to YearViewProvider.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// The base object is told it is bound to the concrete class in class_ref and, through
		/// ThresholdType, to this invoker type.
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
		/// The YearViewProvider interface class, used for the instance check in Validate, not for
		/// method lookup.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Global reference to the concrete class of the wrapped object; valid from construction
		/// until Dispose, and the target of every GetMethodID call.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Whether the given JNI reference is taken over depends on transfer.
		/// </summary>
		public static DevExpress.Android.Editors.Pickers.Providers.IYearViewProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Pickers.Providers.IYearViewProvider> (handle, transfer);
		}

		/// <summary>
		/// Evaluated inside the base constructor call, so an object that does not implement
		/// YearViewProvider raises InvalidCastException with its real Java class name before any
		/// peer exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.pickers.providers.YearViewProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset make Dispose safe to repeat without deleting the global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IYearViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would expire with the JNI frame, so a
			// global copy is kept and the local one is deleted immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so all instances share the delegate once it is created.
		/// </summary>
		static Delegate cb_check_Landroid_view_View_II;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_Check_Landroid_view_View_II and returns that same delegate on every later
		/// call.
		/// </summary>
		static Delegate GetCheck_Landroid_view_View_IIHandler ()
		{
			if (cb_check_Landroid_view_View_II == null)
				cb_check_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, bool>) n_Check_Landroid_view_View_II);
			return cb_check_Landroid_view_View_II;
		}

		/// <summary>
		/// Java calls land here; the receiver and view handles stay owned by Java, hence
		/// DoNotTransfer.
		/// </summary>
		static bool n_Check_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int decade, int cellIndex)
		{
			DevExpress.Android.Editors.Pickers.Providers.IYearViewProvider __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Pickers.Providers.IYearViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Check (view, decade, cellIndex);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; zero stands for not yet looked up.
		/// </summary>
		IntPtr id_check_Landroid_view_View_II;
		public unsafe bool Check (global::Android.Views.View? view, int decade, int cellIndex)
		{
			if (id_check_Landroid_view_View_II == IntPtr.Zero)
				id_check_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "check", "(Landroid/view/View;II)Z");
			// Order follows (Landroid/view/View;II)Z: view in slot 0, decade in slot 1, cellIndex
			// in slot 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (view);
			__args [1] = new JValue (decade);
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
		/// Forwards a view from Java to the managed Recycle; a zero handle becomes a null View.
		/// </summary>
		static void n_Recycle_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			DevExpress.Android.Editors.Pickers.Providers.IYearViewProvider __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Pickers.Providers.IYearViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.Recycle (view);
		}
#pragma warning restore 0169

		IntPtr id_recycle_Landroid_view_View_;
		public unsafe void Recycle (global::Android.Views.View? view)
		{
			if (id_recycle_Landroid_view_View_ == IntPtr.Zero)
				id_recycle_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "recycle", "(Landroid/view/View;)V");
			// The signature (Landroid/view/View;)V takes one View argument, so one slot is
			// allocated.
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
		/// The managed result is converted to a fresh local reference for Java to receive as the
		/// return value.
		/// </summary>
		static IntPtr n_Request_II (IntPtr jnienv, IntPtr native__this, int decade, int cellIndex)
		{
			DevExpress.Android.Editors.Pickers.Providers.IYearViewProvider __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Pickers.Providers.IYearViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Request (decade, cellIndex));
		}
#pragma warning restore 0169

		IntPtr id_request_II;
		public unsafe global::Android.Views.View? Request (int decade, int cellIndex)
		{
			if (id_request_II == IntPtr.Zero)
				id_request_II = JNIEnv.GetMethodID (class_ref, "request", "(II)Landroid/view/View;");
			// Two int slots for (II)Landroid/view/View;, decade before cellIndex.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (decade);
			__args [1] = new JValue (cellIndex);
			// The returned local reference is handed to the wrapper with TransferLocalRef, which
			// then owns and frees it.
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
		/// Receives Java's update call and forwards view, decade and cellIndex to the managed
		/// implementation.
		/// </summary>
		static void n_Update_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int decade, int cellIndex)
		{
			DevExpress.Android.Editors.Pickers.Providers.IYearViewProvider __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Pickers.Providers.IYearViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.Update (view, decade, cellIndex);
		}
#pragma warning restore 0169

		IntPtr id_update_Landroid_view_View_II;
		public unsafe void Update (global::Android.Views.View? view, int decade, int cellIndex)
		{
			if (id_update_Landroid_view_View_II == IntPtr.Zero)
				id_update_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "update", "(Landroid/view/View;II)V");
			// Same three-slot layout as Check, but sent with CallVoidMethod since update returns
			// nothing.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (view);
			__args [1] = new JValue (decade);
			__args [2] = new JValue (cellIndex);
			JNIEnv.CallVoidMethod (Handle, id_update_Landroid_view_View_II, __args);
		}

		/// <summary>
		/// Member table for YearViewProvider, read by java_class_ref, JniPeerMembers and
		/// ThresholdType.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/pickers/providers/YearViewProvider", typeof (IYearViewProviderInvoker));
	}
}
