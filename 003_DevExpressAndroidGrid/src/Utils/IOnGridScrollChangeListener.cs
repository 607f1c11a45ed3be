/*
 * Bridges a Java scroll-change listener interface of the grid to .NET in both directions. Managed
 * code calls the interface through IOnGridScrollChangeListenerInvoker, which wraps a Java object,
 * looks up each Java method ID on first use against that object's runtime class, and forwards the
 * call over JNI. Java calling a managed implementation enters through the static n_ methods. The
 * Get...Handler methods build each of their delegates once, and the Register attributes name those
 * methods; each n_ method finds the managed peer and forwards to it. The per-instance class
 * reference is taken in the constructor and released in Dispose.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils {
	/// <summary>
	/// The third Register argument names the invoker type the runtime uses when a Java object
	/// implementing this interface reaches managed code without an existing managed peer.
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/OnGridScrollChangeListener", "", "DevExpress.Android.Grid.Utils.IOnGridScrollChangeListenerInvoker")]
	public interface IOnGridScrollChangeListener : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The connector string names the static method that supplies the native callback for
		/// getSwipeOffset; the part after the comma is the assembly it is loaded from.
		/// </summary>
		int SwipeOffset {
			[Register("getSwipeOffset", "()I", "GetGetSwipeOffsetHandler:DevExpress.Android.Grid.Utils.IOnGridScrollChangeListenerInvoker, DevExpress.Android.Grid")]
			get;
		}

		/// <summary>
		/// The JNI signature (Landroid/view/MotionEvent;)Z means one MotionEvent argument and a
		/// boolean result; it must match the Java method exactly or the lookup fails at run time.
		/// </summary>
		[Register("isMotionInsideSwipedContainer", "(Landroid/view/MotionEvent;)Z", "GetIsMotionInsideSwipedContainer_Landroid_view_MotionEvent_Handler:DevExpress.Android.Grid.Utils.IOnGridScrollChangeListenerInvoker, DevExpress.Android.Grid")]
		bool IsMotionInsideSwipedContainer(MotionEvent e);

		[Register("onActionUp", "()V", "GetOnActionUpHandler:DevExpress.Android.Grid.Utils.IOnGridScrollChangeListenerInvoker, DevExpress.Android.Grid")]
		void OnActionUp();

		[Register("onHorizontalOverScroll", "(F)V", "GetOnHorizontalOverScroll_FHandler:DevExpress.Android.Grid.Utils.IOnGridScrollChangeListenerInvoker, DevExpress.Android.Grid")]
		void OnHorizontalOverScroll(float distanceX);

		[Register("onHorizontalScrollChange", "(I)V", "GetOnHorizontalScrollChange_IHandler:DevExpress.Android.Grid.Utils.IOnGridScrollChangeListenerInvoker, DevExpress.Android.Grid")]
		void OnHorizontalScrollChange(int scrollX);
	}

	[Register("com/devexpress/dxgrid/utils/OnGridScrollChangeListener", DoNotGenerateAcw = true)]
	internal class IOnGridScrollChangeListenerInvoker : Java.Lang.Object, IOnGridScrollChangeListener {
		/// <summary>
		/// Identifies the Java interface type; java_class_ref and JniPeerMembers read from it,
		/// while ThresholdClass uses the per-instance class_ref instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/dxgrid/utils/OnGridScrollChangeListener", typeof(IOnGridScrollChangeListenerInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object; every method ID below
		/// is looked up against it, so it must stay valid until Dispose.
		/// </summary>
		nint class_ref;
		/// <summary>
		/// Each callback delegate is built on its first request and then kept in a static field, so
		/// the same delegate is reused and stays reachable while it is registered as a native
		/// method.
		/// </summary>
		static Delegate cb_getSwipeOffset;
		/// <summary>
		/// Method IDs start at zero and are filled on the first call of the matching method, then
		/// reused; they are per instance because they come from that instance's class_ref.
		/// </summary>
		nint id_getSwipeOffset;
		static Delegate cb_isMotionInsideSwipedContainer_Landroid_view_MotionEvent_;
		nint id_isMotionInsideSwipedContainer_Landroid_view_MotionEvent_;
		static Delegate cb_onActionUp;
		nint id_onActionUp;
		static Delegate cb_onHorizontalOverScroll_F;
		nint id_onHorizontalOverScroll_F;
		static Delegate cb_onHorizontalScrollChange_I;
		nint id_onHorizontalScrollChange_I;

		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IOnGridScrollChangeListener GetObject(nint handle, JniHandleOwnership transfer) {
			return GetObject<IOnGridScrollChangeListener>(handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong Java type is
		/// rejected with InvalidCastException before the wrapper takes ownership of it.
		/// </summary>
		static nint Validate(nint handle) {
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.devexpress.dxgrid.utils.OnGridScrollChangeListener'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose does not delete it
		/// again, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IOnGridScrollChangeListenerInvoker(nint handle, JniHandleOwnership transfer) : base(Validate(handle), transfer) {
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global reference and the local one is freed at once.
			nint localRef = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(localRef);
			JNIEnv.DeleteLocalRef(localRef);
		}

		static Delegate GetGetSwipeOffsetHandler() {
			if (cb_getSwipeOffset == null)
				cb_getSwipeOffset = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetSwipeOffset));
			return cb_getSwipeOffset;
		}

		/// <summary>
		/// Entry point for Java calling getSwipeOffset on a managed implementation; DoNotTransfer
		/// leaves the incoming reference owned by the Java caller.
		/// </summary>
		static int n_GetSwipeOffset(nint jnienv, nint native__this) {
			IOnGridScrollChangeListener listener = GetObject<IOnGridScrollChangeListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return listener.SwipeOffset;
		}

		public int SwipeOffset {
			get {
				// The first call looks up getSwipeOffset with signature ()I; later calls reuse the
				// cached ID.
				if (id_getSwipeOffset == IntPtr.Zero)
					id_getSwipeOffset = JNIEnv.GetMethodID(class_ref, "getSwipeOffset", "()I");
				return JNIEnv.CallIntMethod(Handle, id_getSwipeOffset);
			}
		}

		static Delegate GetIsMotionInsideSwipedContainer_Landroid_view_MotionEvent_Handler() {
			if (cb_isMotionInsideSwipedContainer_Landroid_view_MotionEvent_ == null)
				cb_isMotionInsideSwipedContainer_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_IsMotionInsideSwipedContainer_Landroid_view_MotionEvent_));
			return cb_isMotionInsideSwipedContainer_Landroid_view_MotionEvent_;
		}

		static bool n_IsMotionInsideSwipedContainer_Landroid_view_MotionEvent_(nint jnienv, nint native__this, nint native_e) {
			IOnGridScrollChangeListener listener = GetObject<IOnGridScrollChangeListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event reference belongs to the Java caller, so it is wrapped without taking
			// ownership.
			MotionEvent motionEvent = GetObject<MotionEvent>(native_e, JniHandleOwnership.DoNotTransfer);
			return listener.IsMotionInsideSwipedContainer(motionEvent);
		}

		public unsafe bool IsMotionInsideSwipedContainer(MotionEvent e) {
			if (id_isMotionInsideSwipedContainer_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_isMotionInsideSwipedContainer_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID(class_ref, "isMotionInsideSwipedContainer", "(Landroid/view/MotionEvent;)Z");
			JValue* args = stackalloc JValue[1];
			// A null event is passed to Java as a null reference rather than throwing here.
			args[0] = new JValue(e == null ? IntPtr.Zero : e.Handle);
			return JNIEnv.CallBooleanMethod(Handle, id_isMotionInsideSwipedContainer_Landroid_view_MotionEvent_, args);
		}

		static Delegate GetOnActionUpHandler() {
			if (cb_onActionUp == null)
				cb_onActionUp = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnActionUp));
			return cb_onActionUp;
		}

		static void n_OnActionUp(nint jnienv, nint native__this) {
			IOnGridScrollChangeListener listener = GetObject<IOnGridScrollChangeListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			listener.OnActionUp();
		}

		public void OnActionUp() {
			if (id_onActionUp == IntPtr.Zero)
				id_onActionUp = JNIEnv.GetMethodID(class_ref, "onActionUp", "()V");
			JNIEnv.CallVoidMethod(Handle, id_onActionUp);
		}

		static Delegate GetOnHorizontalOverScroll_FHandler() {
			if (cb_onHorizontalOverScroll_F == null)
				cb_onHorizontalOverScroll_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_OnHorizontalOverScroll_F));
			return cb_onHorizontalOverScroll_F;
		}

		static void n_OnHorizontalOverScroll_F(nint jnienv, nint native__this, float distanceX) {
			IOnGridScrollChangeListener listener = GetObject<IOnGridScrollChangeListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			listener.OnHorizontalOverScroll(distanceX);
		}

		public unsafe void OnHorizontalOverScroll(float distanceX) {
			if (id_onHorizontalOverScroll_F == IntPtr.Zero)
				id_onHorizontalOverScroll_F = JNIEnv.GetMethodID(class_ref, "onHorizontalOverScroll", "(F)V");
			// One-element argument buffer on the stack; JValue(float) fills the single F slot that
			// the (F)V signature expects.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(distanceX);
			JNIEnv.CallVoidMethod(Handle, id_onHorizontalOverScroll_F, args);
		}

		static Delegate GetOnHorizontalScrollChange_IHandler() {
			if (cb_onHorizontalScrollChange_I == null)
				cb_onHorizontalScrollChange_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_OnHorizontalScrollChange_I));
			return cb_onHorizontalScrollChange_I;
		}

		static void n_OnHorizontalScrollChange_I(nint jnienv, nint native__this, int scrollX) {
			IOnGridScrollChangeListener listener = GetObject<IOnGridScrollChangeListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			listener.OnHorizontalScrollChange(scrollX);
		}

		public unsafe void OnHorizontalScrollChange(int scrollX) {
			if (id_onHorizontalScrollChange_I == IntPtr.Zero)
				id_onHorizontalScrollChange_I = JNIEnv.GetMethodID(class_ref, "onHorizontalScrollChange", "(I)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(scrollX);
			JNIEnv.CallVoidMethod(Handle, id_onHorizontalScrollChange_I, args);
		}
	}
}
