/*
 * Exposes a Java gesture-manager class to managed code over JNI, and lets Java call back into
 * managed subclasses. Each Java method is bound in three parts. A public virtual member calls the
 * Java method by its "name.signature" string through the shared static _members. A static n_
 * callback finds the managed wrapper for a JNI handle and calls that virtual member, so a managed
 * override runs. A Get…Handler method builds that callback's delegate once, caches it in a cb_
 * field, and is named by string in the member's Register attribute. The nested MotionDirection
 * class wraps a Java enum the same way, reading its constants from Java static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager']"
	[global::Android.Runtime.Register ("com/devexpress/mivafen/utils/GestureManager", DoNotGenerateAcw=true)]
	public class GestureManager : global::Java.Lang.Object {

		/// <summary>
		/// Class lookup and invocation cache for the Java GestureManager class. Every instance call
		/// below resolves its Java method through this object by "name.signature" strings, so a
		/// string that does not match the Java method exactly fails at run time rather than at
		/// compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/mivafen/utils/GestureManager", typeof (GestureManager));

		/// <summary>
		/// Each cb_ field caches the delegate for one Java-callable callback. It stays null until
		/// its Get…Handler is first asked for it, then is reused, so each callback is wrapped at
		/// most once per field assignment.
		/// </summary>
		static Delegate cb_getDeltaX;
		static Delegate cb_getState;
		static Delegate cb_getTouchSlop;
		static Delegate cb_getMotionDirection;
		static Delegate cb_processEvent_Landroid_view_MotionEvent_;
		static Delegate cb_setHorizontalScrollChecker_Lcom_devexpress_mivafen_utils_ScrollChecker_;
		static Delegate cb_setLeftSwipeEnabled_Z;
		static Delegate cb_setPullToRefreshEnabled_Z;
		static Delegate cb_setRightSwipeEnabled_Z;
		static Delegate cb_setVerticalScrollChecker_Lcom_devexpress_mivafen_utils_ScrollChecker_;
		static Delegate cb_tryCaptureGesture_Lcom_devexpress_mivafen_utils_GestureType_;
		/// <summary>
		/// Handle of the Java class reference held by _members; the same value ThresholdClass
		/// returns.
		/// </summary>
		internal static new nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Returns this class's own _members so the base Java.Lang.Object resolves calls against
		/// GestureManager's Java class, not a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// stands for, which the base class uses when deciding how to dispatch JNI calls for this
		/// instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells whether this wrapper takes over the
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected GestureManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager']/constructor[@name='GestureManager' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe GestureManager (int touchSlop) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already attached to this wrapper by the time the body runs,
			// the constructor returns without creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack-allocated JNI argument slot for the int, matching the "(I)V"
				// constructor signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (touchSlop);
				// StartCreateInstance and FinishCreateInstance bracket SetHandle in this order, so
				// this wrapper owns the new object's handle (taken over from the local reference)
				// before the Java constructor completes and can call back into managed overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Builds the JNI-callable delegate for n_GetDeltaX on first use and caches it in
		/// cb_getDeltaX. The Register attribute on DeltaX refers to this method by name, so
		/// renaming it breaks that link.
		/// </summary>
		static Delegate GetGetDeltaXHandler ()
		{
			if (cb_getDeltaX == null)
				cb_getDeltaX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDeltaX);
			return cb_getDeltaX;
		}

		/// <summary>
		/// Java-to-managed entry point. It resolves the managed wrapper with DoNotTransfer because
		/// the reference belongs to the JNI caller, then reads the virtual DeltaX, which runs a
		/// managed override when one exists.
		/// </summary>
		static int n_GetDeltaX (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DeltaX;
		}

// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager']/method[@name='getDeltaX' and count(parameter)=0]"
		public virtual unsafe int DeltaX {
			// Maps this getter to Java getDeltaX with signature "()I" and names
			// GetGetDeltaXHandler as its connector.
			[Register ("getDeltaX", "()I", "GetGetDeltaXHandler")]
			get {
				try {
					// The int comes straight back from Java; there is no JNI reference to release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getDeltaX.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for n_GetState, in the same way as the DeltaX
		/// handler.
		/// </summary>
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// Called from Java. It returns State as a new local JNI reference, which Java takes as the
		/// method's result.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.State);
		}

// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager']/method[@name='getState' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Android.Grid.Utils.GestureType State {
			// Maps this getter to Java getState, which returns a GestureType object.
			[Register ("getState", "()Lcom/devexpress/mivafen/utils/GestureType;", "GetGetStateHandler")]
			get {
				try {
					// The Java result is a local reference. TransferLocalRef hands it to
					// GetObject, which consumes it while finding or creating the GestureType
					// wrapper; a Java null comes back as null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getState.()Lcom/devexpress/mivafen/utils/GestureType;", this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	

		/// <summary>
		/// Lazily creates and caches the delegate for n_GetTouchSlop.
		/// </summary>
		static Delegate GetGetTouchSlopHandler ()
		{
			if (cb_getTouchSlop == null)
				cb_getTouchSlop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTouchSlop);
			return cb_getTouchSlop;
		}

		/// <summary>
		/// Java-callable entry that forwards to the virtual TouchSlop getter on the resolved
		/// managed wrapper.
		/// </summary>
		static int n_GetTouchSlop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TouchSlop;
		}

// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager']/method[@name='getTouchSlop' and count(parameter)=0]"
		public virtual unsafe int TouchSlop {
			// Maps this getter to Java getTouchSlop, "()I".
			[Register ("getTouchSlop", "()I", "GetGetTouchSlopHandler")]
			get {
				try {
					// Reads the Java int directly; no reference handling is needed.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getTouchSlop.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for n_GetMotionDirection.
		/// </summary>
		static Delegate GetGetMotionDirectionHandler ()
		{
			if (cb_getMotionDirection == null)
				cb_getMotionDirection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMotionDirection);
			return cb_getMotionDirection;
		}

		/// <summary>
		/// Java-callable entry. It calls GetMotionDirection, which may be overridden, and returns
		/// the result as a new local reference.
		/// </summary>
		static IntPtr n_GetMotionDirection (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetMotionDirection ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager']/method[@name='getMotionDirection' and count(parameter)=0]"
		[Register ("getMotionDirection", "()Lcom/devexpress/mivafen/utils/GestureManager$MotionDirection;", "GetGetMotionDirectionHandler")]
		public virtual unsafe global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection GetMotionDirection ()
		{
			try {
				// As with State, TransferLocalRef lets GetObject take over the returned local
				// reference when it wraps the nested MotionDirection enum value.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMotionDirection.()Lcom/devexpress/mivafen/utils/GestureManager$MotionDirection;", this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for n_ProcessEvent_Landroid_view_MotionEvent_.
		/// </summary>
		static Delegate GetProcessEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_processEvent_Landroid_view_MotionEvent_ == null)
				cb_processEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProcessEvent_Landroid_view_MotionEvent_);
			return cb_processEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java-callable entry. It wraps both the manager and the MotionEvent without taking
		/// ownership, because both references belong to the Java caller, then calls ProcessEvent.
		/// </summary>
		static void n_ProcessEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ev)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var ev = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_ev, JniHandleOwnership.DoNotTransfer)!;
			__this.ProcessEvent (ev);
		}

// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager']/method[@name='processEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("processEvent", "(Landroid/view/MotionEvent;)V", "GetProcessEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void ProcessEvent (global::Android.Views.MotionEvent? ev)
		{
			// Passes the MotionEvent's Java handle as the single argument; a null event reaches
			// Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((ev == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ev).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("processEvent.(Landroid/view/MotionEvent;)V", this, __args);
			} finally {
				// Keeps the event's managed wrapper alive until the Java call has returned, so its
				// handle cannot be released by finalization during the call.
				GC.KeepAlive (ev);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for the horizontal scroll-checker setter
		/// callback.
		/// </summary>
		static Delegate GetSetHorizontalScrollChecker_Lcom_devexpress_mivafen_utils_ScrollChecker_Handler ()
		{
			if (cb_setHorizontalScrollChecker_Lcom_devexpress_mivafen_utils_ScrollChecker_ == null)
				cb_setHorizontalScrollChecker_Lcom_devexpress_mivafen_utils_ScrollChecker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHorizontalScrollChecker_Lcom_devexpress_mivafen_utils_ScrollChecker_);
			return cb_setHorizontalScrollChecker_Lcom_devexpress_mivafen_utils_ScrollChecker_;
		}

		/// <summary>
		/// Java-callable entry. The checker is resolved without the null-forgiving operator, so a
		/// Java null is forwarded as a null IScrollChecker.
		/// </summary>
		static void n_SetHorizontalScrollChecker_Lcom_devexpress_mivafen_utils_ScrollChecker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scrollChecker)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scrollChecker = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.IScrollChecker> (native_scrollChecker, JniHandleOwnership.DoNotTransfer);
			__this.SetHorizontalScrollChecker (scrollChecker);
		}

// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager']/method[@name='setHorizontalScrollChecker' and count(parameter)=1 and parameter[1][@type='com.devexpress.mivafen.utils.ScrollChecker']]"
		[Register ("setHorizontalScrollChecker", "(Lcom/devexpress/mivafen/utils/ScrollChecker;)V", "GetSetHorizontalScrollChecker_Lcom_devexpress_mivafen_utils_ScrollChecker_Handler")]
		public virtual unsafe void SetHorizontalScrollChecker (global::DevExpress.Android.Grid.Utils.IScrollChecker? scrollChecker)
		{
			// The IScrollChecker is cast to Java.Lang.Object to read its Handle. Any non-null
			// implementation passed here must therefore derive from Java.Lang.Object, or the cast
			// throws InvalidCastException.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((scrollChecker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scrollChecker).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setHorizontalScrollChecker.(Lcom/devexpress/mivafen/utils/ScrollChecker;)V", this, __args);
			} finally {
				// Keeps the checker's wrapper alive until the Java setter has returned.
				GC.KeepAlive (scrollChecker);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for n_SetLeftSwipeEnabled_Z.
		/// </summary>
		static Delegate GetSetLeftSwipeEnabled_ZHandler ()
		{
			if (cb_setLeftSwipeEnabled_Z == null)
				cb_setLeftSwipeEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLeftSwipeEnabled_Z);
			return cb_setLeftSwipeEnabled_Z;
		}

		/// <summary>
		/// Java-callable entry; the JNI boolean arrives as a bool and goes to the virtual
		/// SetLeftSwipeEnabled.
		/// </summary>
		static void n_SetLeftSwipeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLeftSwipeEnabled (enabled);
		}

// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager']/method[@name='setLeftSwipeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLeftSwipeEnabled", "(Z)V", "GetSetLeftSwipeEnabled_ZHandler")]
		public virtual unsafe void SetLeftSwipeEnabled (bool enabled)
		{
			// Passes the flag as a JNI boolean, matching "(Z)V".
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLeftSwipeEnabled.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for n_SetPullToRefreshEnabled_Z.
		/// </summary>
		static Delegate GetSetPullToRefreshEnabled_ZHandler ()
		{
			if (cb_setPullToRefreshEnabled_Z == null)
				cb_setPullToRefreshEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPullToRefreshEnabled_Z);
			return cb_setPullToRefreshEnabled_Z;
		}

		/// <summary>
		/// Java-callable entry forwarding the flag to the virtual SetPullToRefreshEnabled.
		/// </summary>
		static void n_SetPullToRefreshEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPullToRefreshEnabled (enabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager']/method[@name='setPullToRefreshEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPullToRefreshEnabled", "(Z)V", "GetSetPullToRefreshEnabled_ZHandler")]
		public virtual unsafe void SetPullToRefreshEnabled (bool enabled)
		{
			// Sends the flag to Java setPullToRefreshEnabled as a JNI boolean.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPullToRefreshEnabled.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for n_SetRightSwipeEnabled_Z.
		/// </summary>
		static Delegate GetSetRightSwipeEnabled_ZHandler ()
		{
			if (cb_setRightSwipeEnabled_Z == null)
				cb_setRightSwipeEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRightSwipeEnabled_Z);
			return cb_setRightSwipeEnabled_Z;
		}

		/// <summary>
		/// Java-callable entry forwarding the flag to the virtual SetRightSwipeEnabled.
		/// </summary>
		static void n_SetRightSwipeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRightSwipeEnabled (enabled);
		}

// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager']/method[@name='setRightSwipeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRightSwipeEnabled", "(Z)V", "GetSetRightSwipeEnabled_ZHandler")]
		public virtual unsafe void SetRightSwipeEnabled (bool enabled)
		{
			// Sends the flag to Java setRightSwipeEnabled as a JNI boolean.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRightSwipeEnabled.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for the vertical scroll-checker setter callback.
		/// </summary>
		static Delegate GetSetVerticalScrollChecker_Lcom_devexpress_mivafen_utils_ScrollChecker_Handler ()
		{
			if (cb_setVerticalScrollChecker_Lcom_devexpress_mivafen_utils_ScrollChecker_ == null)
				cb_setVerticalScrollChecker_Lcom_devexpress_mivafen_utils_ScrollChecker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVerticalScrollChecker_Lcom_devexpress_mivafen_utils_ScrollChecker_);
			return cb_setVerticalScrollChecker_Lcom_devexpress_mivafen_utils_ScrollChecker_;
		}

		/// <summary>
		/// Java-callable entry; as with the horizontal setter, a Java null is forwarded as null.
		/// </summary>
		static void n_SetVerticalScrollChecker_Lcom_devexpress_mivafen_utils_ScrollChecker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scrollChecker)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scrollChecker = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.IScrollChecker> (native_scrollChecker, JniHandleOwnership.DoNotTransfer);
			__this.SetVerticalScrollChecker (scrollChecker);
		}

// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager']/method[@name='setVerticalScrollChecker' and count(parameter)=1 and parameter[1][@type='com.devexpress.mivafen.utils.ScrollChecker']]"
		[Register ("setVerticalScrollChecker", "(Lcom/devexpress/mivafen/utils/ScrollChecker;)V", "GetSetVerticalScrollChecker_Lcom_devexpress_mivafen_utils_ScrollChecker_Handler")]
		public virtual unsafe void SetVerticalScrollChecker (global::DevExpress.Android.Grid.Utils.IScrollChecker? scrollChecker)
		{
			// Same rule as the horizontal setter: a non-null checker must be a Java.Lang.Object
			// for the cast to its Handle to work.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((scrollChecker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scrollChecker).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setVerticalScrollChecker.(Lcom/devexpress/mivafen/utils/ScrollChecker;)V", this, __args);
			} finally {
				// Keeps the checker's wrapper alive until the Java call has returned.
				GC.KeepAlive (scrollChecker);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for
		/// n_TryCaptureGesture_Lcom_devexpress_mivafen_utils_GestureType_, whose bool result goes
		/// back to Java.
		/// </summary>
		static Delegate GetTryCaptureGesture_Lcom_devexpress_mivafen_utils_GestureType_Handler ()
		{
			if (cb_tryCaptureGesture_Lcom_devexpress_mivafen_utils_GestureType_ == null)
				cb_tryCaptureGesture_Lcom_devexpress_mivafen_utils_GestureType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_TryCaptureGesture_Lcom_devexpress_mivafen_utils_GestureType_);
			return cb_tryCaptureGesture_Lcom_devexpress_mivafen_utils_GestureType_;
		}

		/// <summary>
		/// Java-callable entry. It wraps the requested GestureType without ownership and returns
		/// the virtual TryCaptureGesture's answer to the Java caller.
		/// </summary>
		static bool n_TryCaptureGesture_Lcom_devexpress_mivafen_utils_GestureType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var newState = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureType> (native_newState, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.TryCaptureGesture (newState);
			return __ret;
		}


// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager']/method[@name='tryCaptureGesture' and count(parameter)=1 and parameter[1][@type='com.devexpress.mivafen.utils.GestureType']]"
		[Register ("tryCaptureGesture", "(Lcom/devexpress/mivafen/utils/GestureType;)Z", "GetTryCaptureGesture_Lcom_devexpress_mivafen_utils_GestureType_Handler")]
		public virtual unsafe bool TryCaptureGesture (global::DevExpress.Android.Grid.Utils.GestureType newState)
		{
			// Passes the requested gesture's handle, or a Java null when newState is null, and
			// returns Java's boolean answer unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((newState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("tryCaptureGesture.(Lcom/devexpress/mivafen/utils/GestureType;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps the GestureType wrapper alive until Java has returned.
				GC.KeepAlive (newState);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager.MotionDirection']"
		[global::Android.Runtime.Register ("com/devexpress/mivafen/utils/GestureManager$MotionDirection", DoNotGenerateAcw=true)]
		public sealed class MotionDirection : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager.MotionDirection']/field[@name='BottomToTop']"
			[Register ("BottomToTop")]
			public static global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection BottomToTop {
				// Each constant property reads the Java enum's static field by name and type
				// signature on every access, so each read costs a JNI field lookup.
				// TransferLocalRef lets GetObject take over the returned local reference.
				get {
					const string __id = "BottomToTop.Lcom/devexpress/mivafen/utils/GestureManager$MotionDirection;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager.MotionDirection']/field[@name='LeftToRight']"
			[Register ("LeftToRight")]
			public static global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection LeftToRight {
				// Same static-field read as BottomToTop, for the LeftToRight constant.
				get {
					const string __id = "LeftToRight.Lcom/devexpress/mivafen/utils/GestureManager$MotionDirection;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager.MotionDirection']/field[@name='None']"
			[Register ("None")]
			public static global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection None {
				// Same static-field read, for the None constant.
				get {
					const string __id = "None.Lcom/devexpress/mivafen/utils/GestureManager$MotionDirection;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager.MotionDirection']/field[@name='RightToLeft']"
			[Register ("RightToLeft")]
			public static global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection RightToLeft {
				// Same static-field read, for the RightToLeft constant.
				get {
					const string __id = "RightToLeft.Lcom/devexpress/mivafen/utils/GestureManager$MotionDirection;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager.MotionDirection']/field[@name='TopToBottom']"
			[Register ("TopToBottom")]
			public static global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection TopToBottom {
				// Same static-field read, for the TopToBottom constant.
				get {
					const string __id = "TopToBottom.Lcom/devexpress/mivafen/utils/GestureManager$MotionDirection;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handle of the nested Java enum class, taken from this class's own _members rather
			/// than the outer class's.
			/// </summary>
			internal static new nint class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			/// <summary>
			/// Returns the nested class's _members so the enum resolves against its own Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType point at the nested enum's Java class and managed
			/// type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so managed code gets MotionDirection values only from the constants,
			/// ValueOf or Values, never by constructing new ones.
			/// </summary>
			internal MotionDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager.MotionDirection']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/mivafen/utils/GestureManager$MotionDirection;", "")]
			public static unsafe global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection ValueOf (string name)
			{
				// Creates a Java string local reference for the name. The finally block deletes it
				// whether or not valueOf throws; an unknown name makes Java's Enum.valueOf throw,
				// and that exception reaches managed code.
				var native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/mivafen/utils/GestureManager$MotionDirection;", __args);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureManager.MotionDirection']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/devexpress/mivafen/utils/GestureManager$MotionDirection;", "")]
			public static unsafe global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection[] Values ()
			{
				try {
					// Calls the static Java values() method, which takes no arguments, and
					// receives a Java array as a local reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/mivafen/utils/GestureManager$MotionDirection;", null);
					// GetArray takes over that reference and builds a managed MotionDirection
					// array of wrappers from it.
					return (global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection));
				} finally {
				}
			}

			/// <summary>
			/// Declared last, but as a static field initializer it is set before any static or
			/// instance member of this class first uses it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/mivafen/utils/GestureManager$MotionDirection", typeof (global::DevExpress.Android.Grid.Utils.GestureManager.MotionDirection));
		}
	}
}
