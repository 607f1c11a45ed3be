/*
 * Binds a Java view group built from a context, a swipe button model and a single-button flag,
 * together with its tap listener interface. Each public method calls the Java implementation
 * through the shared peer-member table. Each also has a static n_ callback, created lazily by its
 * Get…Handler, which lets calls made from Java reach a managed override. Taps coming from Java
 * reach IOnTapListenerImplementor, which raises its Handler with a TapEventArgs holding the tapped
 * button. IOnTapListenerInvoker works the other way, letting managed code call a listener
 * implemented in Java.
 */
using DevExpress.Android.Grid.Models;
using Java.Interop;
using System;

namespace DevExpress.Android.Grid.Views {
    [global::Android.Runtime.Register("com/devexpress/dxgrid/views/SwipeActionButton", DoNotGenerateAcw=true)]
    public partial class SwipeActionButton : global::Android.Views.ViewGroup {
		/// <summary>
		/// Shared peer-member table keyed by the Java class name. It caches the constructor and
		/// method IDs used below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/views/SwipeActionButton", typeof (SwipeActionButton));

		/// <summary>
		/// Handle of the Java class itself, not of any instance.
		/// </summary>
		internal static IntPtr class_ref {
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
			// Reports the same Java class handle as class_ref, telling the runtime which class
			// this level corresponds to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and needs a managed wrapper. The transfer
		/// argument decides who releases the reference.
		/// </summary>
		protected SwipeActionButton (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance. The base call starts with no handle, so the body allocates
		/// the Java object itself.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/dxgrid/models/SwipeButtonModel;Z)V", "")]
		public unsafe SwipeActionButton(global::Android.Content.Context context, DevExpress.Android.Grid.Models.SwipeButtonModel swipeButtonModel, bool isSingleButton) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Lcom/devexpress/dxgrid/models/SwipeButtonModel;Z)V";

			// If a handle is already attached, the Java object exists and no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null context or model is passed to Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (swipeButtonModel == null ? IntPtr.Zero : swipeButtonModel.Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (isSingleButton);
				// The runtime type is passed so that, for a managed subclass, the instance is
				// created from that subclass's registered Java class instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Attaches the new reference to this wrapper before FinishCreateInstance, so the
				// Java object is already linked to its managed peer when construction completes.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument wrappers alive until JNI has used their raw handles;
				// otherwise a collection during the call could release those Java objects.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (swipeButtonModel);
			}
		}

		static Delegate cb_getModel;

		/// <summary>
		/// The runtime asks for this delegate by the handler name given in the Register attribute
		/// on Model's getter, and it is built only once.
		/// </summary>
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel == null)
				cb_getModel = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModel);
			return cb_getModel;
		}

		/// <summary>
		/// Called from Java when getModel runs on an object with a managed peer. ToLocalJniHandle
		/// hands back a fresh local reference for Java to own, or a null reference for a null
		/// model.
		/// </summary>
		static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.SwipeActionButton> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Model);
		}

		public virtual unsafe DevExpress.Android.Grid.Models.SwipeButtonModel Model {
			[global::Android.Runtime.Register ("getModel", "()Lcom/devexpress/dxgrid/models/SwipeButtonModel;", "GetGetModelHandler")] get {
				try {
					// InvokeVirtual dispatches normally when this object is exactly
					// SwipeActionButton. For a managed subclass it calls the Java implementation
					// non-virtually, so an override that calls base does not loop back into
					// itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getModel.()Lcom/devexpress/dxgrid/models/SwipeButtonModel;", this, null);
					return global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.SwipeButtonModel> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_onLayout_ZIIII;

		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII == null)
				cb_onLayout_ZIIII = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZIIII_V) n_OnLayout_ZIIII);
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// The signature (ZIIII) means a changed flag followed by the left, top, right and bottom
		/// edges, all passed unchanged to the managed OnLayout.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.SwipeActionButton> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnLayout (changed, l, t, r, b);
		}

		[global::Android.Runtime.Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			try {
				// Five slots, one per argument, in the Java signature's order: a boolean, then
				// four ints.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (changed);
				__args [1] = new global::Java.Interop.JniArgumentValue (l);
				__args [2] = new global::Java.Interop.JniArgumentValue (t);
				__args [3] = new global::Java.Interop.JniArgumentValue (r);
				__args [4] = new global::Java.Interop.JniArgumentValue (b);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onLayout.(ZIIII)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_reset;

		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.SwipeActionButton> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			try {
				// No arguments, so null is passed instead of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_setAutoActionProgress_F;

		static Delegate GetSetAutoActionProgress_FHandler ()
		{
			if (cb_setAutoActionProgress_F == null)
				cb_setAutoActionProgress_F = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetAutoActionProgress_F);
			return cb_setAutoActionProgress_F;
		}

		/// <summary>
		/// Carries the float from Java unchanged to the managed SetAutoActionProgress, which a
		/// subclass may override.
		/// </summary>
		static void n_SetAutoActionProgress_F (IntPtr jnienv, IntPtr native__this, float autoActionProgress)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.SwipeActionButton> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAutoActionProgress (autoActionProgress);
		}

		[global::Android.Runtime.Register ("setAutoActionProgress", "(F)V", "GetSetAutoActionProgress_FHandler")]
		public virtual unsafe void SetAutoActionProgress (float autoActionProgress)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (autoActionProgress);
				// An override that calls base lands here and reaches the Java implementation
				// through the same dispatch rule as Model.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAutoActionProgress.(F)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_update_Lcom_devexpress_dxgrid_views_SwipeActionButton_OnTapListener_I;

		static Delegate GetUpdate_Lcom_devexpress_dxgrid_views_SwipeActionButton_OnTapListener_IHandler ()
		{
			if (cb_update_Lcom_devexpress_dxgrid_views_SwipeActionButton_OnTapListener_I == null)
				cb_update_Lcom_devexpress_dxgrid_views_SwipeActionButton_OnTapListener_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Update_Lcom_devexpress_dxgrid_views_SwipeActionButton_OnTapListener_I);
			return cb_update_Lcom_devexpress_dxgrid_views_SwipeActionButton_OnTapListener_I;
		}

		/// <summary>
		/// Both handles belong to the Java caller, so neither wrapper takes ownership. A null
		/// listener handle becomes a null listener.
		/// </summary>
		static void n_Update_Lcom_devexpress_dxgrid_views_SwipeActionButton_OnTapListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_tapListener, int rowIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.SwipeActionButton> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var tapListener = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.SwipeActionButton.IOnTapListener> (native_tapListener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Update (tapListener, rowIndex);
		}

		[global::Android.Runtime.Register ("update", "(Lcom/devexpress/dxgrid/views/SwipeActionButton$OnTapListener;I)V", "GetUpdate_Lcom_devexpress_dxgrid_views_SwipeActionButton_OnTapListener_IHandler")]
		public virtual unsafe void Update (DevExpress.Android.Grid.Views.SwipeActionButton.IOnTapListener tapListener, int rowIndex)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null listener is sent as a null Java reference; otherwise its handle is read
				// through Java.Lang.Object.
				__args [0] = new global::Java.Interop.JniArgumentValue (tapListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) tapListener).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (rowIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("update.(Lcom/devexpress/dxgrid/views/SwipeActionButton$OnTapListener;I)V", this, __args);
			} finally {
				// Only the listener needs keeping alive, because rowIndex is a plain int.
				global::System.GC.KeepAlive (tapListener);
			}
		}

        /// <summary>
        /// Wraps a Java object that implements the tap listener, so managed code can call
        /// OnSwipeButtonTap on it.
        /// </summary>
        [global::Android.Runtime.Register("com/devexpress/dxgrid/views/SwipeActionButton$OnTapListener", DoNotGenerateAcw=true)]
        internal class IOnTapListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Views.SwipeActionButton.IOnTapListener {
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/views/SwipeActionButton$OnTapListener", typeof (IOnTapListenerInvoker));

			/// <summary>
			/// Static handle of the listener interface's Java class, used only by Validate.
			/// </summary>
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
			/// Global reference to the wrapped object's own class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IOnTapListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnTapListener> (handle, transfer);
			}

			/// <summary>
			/// Checked before the base constructor runs, so a Java object of the wrong type is
			/// never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.dxgrid.views.SwipeActionButton.OnTapListener'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing after the delete keeps a repeated Dispose from deleting the reference
				// twice.
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnTapListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one, then freed.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_;

			static Delegate GetOnSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_Handler ()
			{
				if (cb_onSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_ == null)
					cb_onSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_);
				return cb_onSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_;
			}

			/// <summary>
			/// Used when Java calls onSwipeButtonTap on a listener implemented in managed code. It
			/// resolves both the listener and the tapped button without taking ownership of either
			/// handle.
			/// </summary>
			static void n_OnSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.SwipeActionButton.IOnTapListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				var p0 = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.SwipeActionButton> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnSwipeButtonTap (p0);
			}

			/// <summary>
			/// Cached per instance, because it is looked up on class_ref.
			/// </summary>
			IntPtr id_onSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_;

			public unsafe void OnSwipeButtonTap (DevExpress.Android.Grid.Views.SwipeActionButton p0)
			{
				if (id_onSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_ == IntPtr.Zero)
					id_onSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onSwipeButtonTap", "(Lcom/devexpress/dxgrid/views/SwipeActionButton;)V");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				// A null button is sent as a null Java reference.
				__args [0] = new global::Android.Runtime.JValue (p0 == null ? IntPtr.Zero : p0.Handle);
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_onSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_, __args);
			}
        }
        /// <summary>
        /// Java object registered under its own class name whose onSwipeButtonTap calls back into
        /// managed code, where it raises Handler. The sender is fixed at construction and passed on
        /// every call.
        /// </summary>
        [global::Android.Runtime.Register("mono/com/devexpress/dxgrid/views/SwipeActionButton_OnTapListenerImplementor")]
        internal sealed class IOnTapListenerImplementor : global::Java.Lang.Object, global::DevExpress.Android.Grid.Views.SwipeActionButton.IOnTapListener {
			object sender;

			/// <summary>
			/// Creates the Java object with its no-argument constructor. The base call takes over
			/// the local reference, and FinishCreateInstance then completes construction on that
			/// handle.
			/// </summary>
			public IOnTapListenerImplementor (object sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/dxgrid/views/SwipeActionButton_OnTapListenerImplementor", "()V", Array.Empty<global::Android.Runtime.JValue> ()), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<global::Android.Runtime.JValue> ());
				this.sender = sender;
			}

			/// <summary>
			/// Public field; while it is null, taps are ignored.
			/// </summary>
			public global::System.EventHandler<global::DevExpress.Android.Grid.Views.SwipeActionButton.TapEventArgs> Handler;

			public void OnSwipeButtonTap (global::DevExpress.Android.Grid.Views.SwipeActionButton p0)
			{
				// Copies the field first, so a handler cleared between the check and the call
				// cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::DevExpress.Android.Grid.Views.SwipeActionButton.TapEventArgs (p0));
			}

			/// <summary>
			/// Returns true when no handler is attached; value itself must not be null.
			/// </summary>
			internal static bool __IsEmpty (IOnTapListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
        /// <summary>
        /// Listener for taps on a swipe action button. The Register attribute names
        /// IOnTapListenerInvoker as the wrapper for Java objects that implement it.
        /// </summary>
        [global::Android.Runtime.Register("com/devexpress/dxgrid/views/SwipeActionButton$OnTapListener", "", "DevExpress.Android.Grid.Views.SwipeActionButton/IOnTapListenerInvoker")]
        public interface IOnTapListener : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable {
			/// <summary>
			/// The handler string names the connector method and the invoker type that holds it, so
			/// the runtime can register the n_ callback for managed implementations.
			/// </summary>
			[global::Android.Runtime.Register ("onSwipeButtonTap", "(Lcom/devexpress/dxgrid/views/SwipeActionButton;)V", "GetOnSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_Handler:DevExpress.Android.Grid.Views.SwipeActionButton/IOnTapListenerInvoker, DevExpress.Android.Grid")]
			void OnSwipeButtonTap (global::DevExpress.Android.Grid.Views.SwipeActionButton p0);
        }
    }
	public partial class SwipeActionButton
	{
		/// <summary>
		/// Event data for a tap, exposing the tapped button as P0; P0 is null if Java passed no
		/// button.
		/// </summary>
		public class TapEventArgs : global::System.EventArgs {
			public TapEventArgs (global::DevExpress.Android.Grid.Views.SwipeActionButton p0)
			{
				this.p0 = p0;
			}

			global::DevExpress.Android.Grid.Views.SwipeActionButton p0;
			public global::DevExpress.Android.Grid.Views.SwipeActionButton P0 {
				get { return p0; }
			}
		}
	}
}
