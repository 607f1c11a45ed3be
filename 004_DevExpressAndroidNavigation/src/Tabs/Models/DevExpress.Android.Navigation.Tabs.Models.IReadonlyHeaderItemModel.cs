/*
 * Wraps a Java object that implements the Java interface
 * com.devexpress.navigation.tabs.models.IReadonlyHeaderItemModel so managed code can use it
 * through the IReadonlyHeaderItemModel interface. Each managed property getter or method looks up
 * its Java method ID once per instance and then calls it over JNI. Results are turned into managed
 * peers that take over the local reference. The static n_ methods go the other way: Java invokes
 * them with a raw JNI receiver, they find its managed peer, and they forward to that peer's
 * implementation. Every call depends on the global class reference that the constructor captures
 * and Dispose releases.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Navigation.Tabs.Models {
	/// <summary>
	/// Binds this class to the named Java interface; DoNotGenerateAcw=true tells the build not to
	/// emit a Java callable wrapper for it, since it only wraps existing Java objects.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/navigation/tabs/models/IReadonlyHeaderItemModel", DoNotGenerateAcw=true)]
	internal class IReadonlyHeaderItemModelInvoker : global::Java.Lang.Object, IReadonlyHeaderItemModel {
		/// <summary>
		/// Global reference to the runtime Java class of the wrapped object. All GetMethodID
		/// lookups below resolve against it. It is zero before construction finishes and after
		/// Dispose.
		/// </summary>
		private nint class_ref;

		/// <summary>
		/// Handle of the Java interface class itself, taken from the shared _members. Validate uses
		/// it for the instance-of check.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the static member table so the runtime can resolve peer information for this
		/// type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's own class rather than the interface class, so base-class JNI calls
		/// resolve against the concrete implementation.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type recorded in _members, which is this invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle as the interface type; transfer decides
		/// whether the peer takes ownership of the incoming reference.
		/// </summary>
		public static new global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. Any Java object that is not an
		/// instance of the interface is rejected with InvalidCastException, which names both the
		/// actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.navigation.tabs.models.IReadonlyHeaderItemModel"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference exactly once, then zeroes it so a repeated Dispose
		/// skips the delete, and only then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is passed inside the base call, so a wrong-typed handle throws before any state
		/// is set.
		/// </summary>
		public IReadonlyHeaderItemModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid for the current JNI
			// frame. It is promoted to a global one so class_ref stays usable for the object's
			// lifetime, and the local is deleted so it doesn't take up a local-reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path; holding it in a static field keeps it
		/// reachable while native code may call it.
		/// </summary>
		static Delegate cb_getActualHeaderVisibleElements;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper delegate on first request and hands back the same instance
		/// afterwards. JNINativeWrapper.CreateDelegate wraps n_GetActualHeaderVisibleElements so
		/// exceptions are handled at the native boundary.
		/// </summary>
		static Delegate GetGetActualHeaderVisibleElementsHandler ()
		{
			if (cb_getActualHeaderVisibleElements == null)
				cb_getActualHeaderVisibleElements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActualHeaderVisibleElements);
			return cb_getActualHeaderVisibleElements;
		}

		/// <summary>
		/// Entry point for Java: resolves the managed peer of native__this without taking ownership
		/// of the caller's reference, reads the property, and returns a fresh local reference that
		/// Java receives as the result.
		/// </summary>
		static IntPtr n_GetActualHeaderVisibleElements (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActualHeaderVisibleElements);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; zero means not yet looked up.
		/// </summary>
		IntPtr id_getActualHeaderVisibleElements;
		public unsafe global::DevExpress.Android.Navigation.Common.HeaderElements ActualHeaderVisibleElements {
			get {
				// Looks the ID up lazily against class_ref using the JNI signature of a
				// no-argument method returning HeaderElements. Later calls reuse it.
				if (id_getActualHeaderVisibleElements == IntPtr.Zero)
					id_getActualHeaderVisibleElements = JNIEnv.GetMethodID (class_ref, "getActualHeaderVisibleElements", "()Lcom/devexpress/navigation/common/HeaderElements;");
				// TransferLocalRef lets the returned peer own and release the local reference from
				// CallObjectMethod; a null Java result gives a null managed value.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.HeaderElements> (JNIEnv.CallObjectMethod (Handle, id_getActualHeaderVisibleElements), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getActualHeight;
#pragma warning disable 0169
		static Delegate GetGetActualHeightHandler ()
		{
			if (cb_getActualHeight == null)
				cb_getActualHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActualHeight);
			return cb_getActualHeight;
		}

		static IntPtr n_GetActualHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActualHeight);
		}
#pragma warning restore 0169

		IntPtr id_getActualHeight;
		/// <summary>
		/// Same lazy ID lookup and ownership transfer as ActualHeaderVisibleElements, for a method
		/// returning TabSize.
		/// </summary>
		public unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize ActualHeight {
			get {
				if (id_getActualHeight == IntPtr.Zero)
					id_getActualHeight = JNIEnv.GetMethodID (class_ref, "getActualHeight", "()Lcom/devexpress/navigation/tabs/models/TabSize;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (JNIEnv.CallObjectMethod (Handle, id_getActualHeight), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getActualIconPosition;
#pragma warning disable 0169
		static Delegate GetGetActualIconPositionHandler ()
		{
			if (cb_getActualIconPosition == null)
				cb_getActualIconPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActualIconPosition);
			return cb_getActualIconPosition;
		}

		static IntPtr n_GetActualIconPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActualIconPosition);
		}
#pragma warning restore 0169

		IntPtr id_getActualIconPosition;
		/// <summary>
		/// Calls getActualIconPosition and wraps the Position it returns.
		/// </summary>
		public unsafe global::DevExpress.Android.Navigation.Common.Position ActualIconPosition {
			get {
				if (id_getActualIconPosition == IntPtr.Zero)
					id_getActualIconPosition = JNIEnv.GetMethodID (class_ref, "getActualIconPosition", "()Lcom/devexpress/navigation/common/Position;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.Position> (JNIEnv.CallObjectMethod (Handle, id_getActualIconPosition), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getActualWidth;
#pragma warning disable 0169
		static Delegate GetGetActualWidthHandler ()
		{
			if (cb_getActualWidth == null)
				cb_getActualWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActualWidth);
			return cb_getActualWidth;
		}

		static IntPtr n_GetActualWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActualWidth);
		}
#pragma warning restore 0169

		IntPtr id_getActualWidth;
		/// <summary>
		/// Calls getActualWidth; the width is a TabSize object like the height.
		/// </summary>
		public unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize ActualWidth {
			get {
				if (id_getActualWidth == IntPtr.Zero)
					id_getActualWidth = JNIEnv.GetMethodID (class_ref, "getActualWidth", "()Lcom/devexpress/navigation/tabs/models/TabSize;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (JNIEnv.CallObjectMethod (Handle, id_getActualWidth), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIcon;
#pragma warning disable 0169
		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIcon);
			return cb_getIcon;
		}

		static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Icon);
		}
#pragma warning restore 0169

		IntPtr id_getIcon;
		/// <summary>
		/// Wraps the Android Drawable from getIcon in its managed peer.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable Icon {
			get {
				if (id_getIcon == IntPtr.Zero)
					id_getIcon = JNIEnv.GetMethodID (class_ref, "getIcon", "()Landroid/graphics/drawable/Drawable;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod (Handle, id_getIcon), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
			return cb_getText;
		}

		/// <summary>
		/// Java callers get the managed TextFormatted value converted back into a Java CharSequence
		/// local reference.
		/// </summary>
		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// CharSequence.ToLocalJniHandle is used here instead of JNIEnv.ToLocalJniHandle
			// because the value is an ICharSequence.
			return CharSequence.ToLocalJniHandle (__this.TextFormatted);
		}
#pragma warning restore 0169

		IntPtr id_getText;
		/// <summary>
		/// Maps Java getText to a property named TextFormatted that returns the raw ICharSequence.
		/// </summary>
		public unsafe global::Java.Lang.ICharSequence TextFormatted {
			get {
				if (id_getText == IntPtr.Zero)
					id_getText = JNIEnv.GetMethodID (class_ref, "getText", "()Ljava/lang/CharSequence;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod (Handle, id_getText), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getView;
#pragma warning disable 0169
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetView);
			return cb_getView;
		}

		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.View);
		}
#pragma warning restore 0169

		IntPtr id_getView;
		/// <summary>
		/// Returns the Android View from getView as its managed peer.
		/// </summary>
		public unsafe global::Android.Views.View View {
			get {
				if (id_getView == IntPtr.Zero)
					id_getView = JNIEnv.GetMethodID (class_ref, "getView", "()Landroid/view/View;");
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getView), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_Handler ()
		{
			if (cb_addListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_ == null)
				cb_addListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_);
			return cb_addListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_;
		}

		/// <summary>
		/// Both the receiver and the listener argument are resolved with DoNotTransfer, so the
		/// references stay owned by the Java caller.
		/// </summary>
		static void n_AddListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel.IOnHeaderChangeListener p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel.IOnHeaderChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_;
		/// <summary>
		/// Forwards to Java addListener with one object argument; the JNI signature names the
		/// nested HeaderItemModel$OnHeaderChangeListener type.
		/// </summary>
		public unsafe void AddListener (global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel.IOnHeaderChangeListener p0)
		{
			if (id_addListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_ == IntPtr.Zero)
				id_addListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/devexpress/navigation/tabs/models/HeaderItemModel$OnHeaderChangeListener;)V");
			// A one-slot JValue array on the stack carries the argument for this call only.
			JValue* __args = stackalloc JValue [1];
			// A null listener is passed as a Java null. Otherwise it is cast to Java.Lang.Object
			// for its handle, so a listener that is not a Java peer throws InvalidCastException.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_addListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_, __args);
		}

		static Delegate cb_clearListeners;
#pragma warning disable 0169
		static Delegate GetClearListenersHandler ()
		{
			if (cb_clearListeners == null)
				cb_clearListeners = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearListeners);
			return cb_clearListeners;
		}

		/// <summary>
		/// Forwards a Java clearListeners call to the managed implementation; there are no
		/// arguments to convert.
		/// </summary>
		static void n_ClearListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearListeners ();
		}
#pragma warning restore 0169

		IntPtr id_clearListeners;
		/// <summary>
		/// Calls the Java no-argument clearListeners method with the lazily cached ID.
		/// </summary>
		public unsafe void ClearListeners ()
		{
			if (id_clearListeners == IntPtr.Zero)
				id_clearListeners = JNIEnv.GetMethodID (class_ref, "clearListeners", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_clearListeners);
		}

		static Delegate cb_removeListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_Handler ()
		{
			if (cb_removeListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_ == null)
				cb_removeListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_);
			return cb_removeListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_;
		}

		/// <summary>
		/// Mirrors the add path: the Java listener reference is wrapped without transfer and passed
		/// to the managed RemoveListener.
		/// </summary>
		static void n_RemoveListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel.IOnHeaderChangeListener p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel.IOnHeaderChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_;
		/// <summary>
		/// Builds its argument the same way as AddListener, so null and non-peer listeners behave
		/// the same here.
		/// </summary>
		public unsafe void RemoveListener (global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel.IOnHeaderChangeListener p0)
		{
			if (id_removeListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_ == IntPtr.Zero)
				id_removeListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/devexpress/navigation/tabs/models/HeaderItemModel$OnHeaderChangeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_removeListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_, __args);
		}

		/// <summary>
		/// Static peer-member table naming the Java interface and this managed type;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/models/IReadonlyHeaderItemModel", typeof (IReadonlyHeaderItemModelInvoker));
	}
}
