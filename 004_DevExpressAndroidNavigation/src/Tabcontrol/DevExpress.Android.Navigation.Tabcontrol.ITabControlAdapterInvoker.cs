/*
 * Wraps a Java object that implements the tab control adapter interface so managed code can use it
 * as an ITabControlAdapter, forwarding each property and method over JNI. The constructor checks
 * the handle against the interface, then keeps a global reference to the object's own runtime
 * class, on which each method ID is looked up once and cached per instance. Outgoing calls pack
 * arguments into stack-allocated JValue arrays, invoke the Java method and wrap any returned local
 * reference as a managed peer. A second path runs the other way: static n_ functions take a native
 * this pointer, resolve it to the managed adapter and call the matching member, converting results
 * back to local JNI handles. Dispose releases the class reference, after which method lookups have
 * no class to use.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Navigation.Tabcontrol {
	/// <summary>
	/// Binds this type to the Java interface name, and DoNotGenerateAcw stops a Java callable
	/// wrapper being produced for it, since the Java object already exists and is only being
	/// wrapped.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute (
		"com/devexpress/navigation/tabcontrol/ITabControlAdapter",
		DoNotGenerateAcw = true)]
	internal class ITabControlAdapterInvoker : global::Java.Lang.Object, global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not to the interface; it is set
		/// in the constructor, every GetMethodID below depends on it, and Dispose deletes it and
		/// resets it to zero.
		/// </summary>
		nint class_ref;
		/// <summary>
		/// Handle of the Java interface class itself, taken from the shared peer members; Validate
		/// tests incoming handles against it, and the new modifier hides the base member of the
		/// same name.
		/// </summary>
		new static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static peer-member table, so base class member lookups use the interface's
		/// Java type name and this invoker type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "JniPeerMembers.ManagedPeerType is irrelevant; all Java bindings are preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2076:UnrecognizedReflectionPattern", Justification = "JniPeerMembers.ManagedPeerType is irrelevant; all Java bindings are preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:UnrecognizedReflectionPattern", Justification = "JniPeerMembers.ManagedPeerType is irrelevant; all Java bindings are preserved.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete runtime class captured in the constructor as the threshold class
		/// that the Java.Lang.Object base reads.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "JniPeerMembers.ManagedPeerType is irrelevant; all Java bindings are preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2076:UnrecognizedReflectionPattern", Justification = "JniPeerMembers.ManagedPeerType is irrelevant; all Java bindings are preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:UnrecognizedReflectionPattern", Justification = "JniPeerMembers.ManagedPeerType is irrelevant; all Java bindings are preserved.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type registered in _members, so the threshold type matches the
		/// invoker rather than a subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "JniPeerMembers.ManagedPeerType is irrelevant; all Java bindings are preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2076:UnrecognizedReflectionPattern", Justification = "JniPeerMembers.ManagedPeerType is irrelevant; all Java bindings are preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:UnrecognizedReflectionPattern", Justification = "JniPeerMembers.ManagedPeerType is irrelevant; all Java bindings are preserved.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Converts a raw handle into the interface type, with transfer deciding whether the
		/// wrapper takes over the caller's reference or leaves it alone.
		/// </summary>
		public static new global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (handle, transfer)!;
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the Java
		/// interface is rejected before any wrapper is built.
		/// </summary>
		static nint Validate (nint handle)
		{
			// The exception message names the object's real Java class next to the interface name,
			// which makes a mismatched handle easy to spot.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (global::System.String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.navigation.tabcontrol.ITabControlAdapter"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference this instance owns and then lets the base release the
		/// object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check keeps a second Dispose from deleting an already freed global
			// reference.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing after deletion lets the guard above recognise the freed state on any repeat
			// call.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is invoked inside the base-constructor argument, so the check happens before
		/// the handle is stored with the requested ownership.
		/// </summary>
		public ITabControlAdapterInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Asks for the class of the object actually behind the handle, so method IDs resolve
			// against the implementing class.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The local reference returned above lasts only for the current JNI frame, so a global
			// reference is made to keep the class usable on later calls.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global copy exists the local reference is no longer needed and is freed at
			// once, so it does not count toward the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed fragment manager getter; it stays null until its
		/// handler method first runs.
		/// </summary>
		static Delegate? cb_getFragmentManager;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate on first request and returns the same instance
		/// afterwards, so repeated lookups reuse one delegate.
		/// </summary>
		static Delegate GetGetFragmentManagerHandler ()
		{
			if (cb_getFragmentManager is null)
				cb_getFragmentManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFragmentManager);
			return cb_getFragmentManager;
		}

		/// <summary>
		/// Entry point for a native call: it returns the managed FragmentManager value as a new
		/// local JNI handle that the Java side receives.
		/// </summary>
		static nint n_GetFragmentManager (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the caller, since JNI owns the
			// incoming reference for the duration of the call.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed result into a local reference suitable as a JNI
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.FragmentManager);
		}
#pragma warning restore 0169

		static Delegate? cb_setFragmentManager_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetFragmentManager_Ljava_lang_Object_Handler ()
		{
			if (cb_setFragmentManager_Ljava_lang_Object_ is null)
				cb_setFragmentManager_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFragmentManager_Ljava_lang_Object_);
			return cb_setFragmentManager_Ljava_lang_Object_;
		}

		/// <summary>
		/// Native setter path: the Java argument is wrapped without taking ownership and assigned
		/// to the managed property.
		/// </summary>
		static void n_SetFragmentManager_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Like the receiver, the argument reference belongs to the JNI caller, so it is
			// wrapped with DoNotTransfer.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.FragmentManager = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of JNI method IDs; zero means not yet looked up against class_ref.
		/// </summary>
		IntPtr id_getFragmentManager;
		IntPtr id_setFragmentManager_Ljava_lang_Object_;
		/// <summary>
		/// Each accessor resolves its own method ID lazily with the exact JNI signature, where
		/// ()Ljava/lang/Object; means no arguments returning an object.
		/// </summary>
		public unsafe global::Java.Lang.Object FragmentManager {
			get {
				if (id_getFragmentManager == IntPtr.Zero)
					id_getFragmentManager = JNIEnv.GetMethodID (class_ref, "getFragmentManager", "()Ljava/lang/Object;");
				// CallObjectMethod yields a fresh local reference, and TransferLocalRef hands that
				// reference to the wrapper so it is not leaked.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getFragmentManager), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setFragmentManager_Ljava_lang_Object_ == IntPtr.Zero)
					id_setFragmentManager_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setFragmentManager", "(Ljava/lang/Object;)V");
				// A one-slot argument array on the stack is enough for a single parameter and is
				// freed when the setter returns.
				JValue* __args = stackalloc JValue [1];
				// A null managed value becomes a zero handle, which Java receives as null.
				__args [0] = new JValue (value is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setFragmentManager_Ljava_lang_Object_, __args);
			}
		}

		static Delegate? cb_isFragmentAdapter;
#pragma warning disable 0169
		static Delegate GetIsFragmentAdapterHandler ()
		{
			if (cb_isFragmentAdapter is null)
				cb_isFragmentAdapter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFragmentAdapter);
			return cb_isFragmentAdapter;
		}

		/// <summary>
		/// Native path for the boolean property; the bool result goes back to Java directly with no
		/// handle conversion.
		/// </summary>
		static bool n_IsFragmentAdapter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFragmentAdapter;
		}
#pragma warning restore 0169

		IntPtr id_isFragmentAdapter;
		/// <summary>
		/// The signature ()Z declares a no-argument method returning a Java boolean, which
		/// CallBooleanMethod reads.
		/// </summary>
		public unsafe bool IsFragmentAdapter {
			get {
				if (id_isFragmentAdapter == IntPtr.Zero)
					id_isFragmentAdapter = JNIEnv.GetMethodID (class_ref, "isFragmentAdapter", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isFragmentAdapter);
			}
		}

		static Delegate? cb_getItemsCount;
#pragma warning disable 0169
		static Delegate GetGetItemsCountHandler ()
		{
			if (cb_getItemsCount is null)
				cb_getItemsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetItemsCount);
			return cb_getItemsCount;
		}

		static int n_GetItemsCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ItemsCount;
		}
#pragma warning restore 0169

		IntPtr id_getItemsCount;
		public unsafe int ItemsCount {
			get {
				if (id_getItemsCount == IntPtr.Zero)
					id_getItemsCount = JNIEnv.GetMethodID (class_ref, "getItemsCount", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getItemsCount);
			}
		}

		/// <summary>
		/// Cached delegate for the native listener-registration path, created on first request by
		/// the handler below.
		/// </summary>
		static Delegate? cb_addItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_;
#pragma warning disable 0169
		static Delegate GetAddItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_Handler ()
		{
			if (cb_addItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_ is null)
				cb_addItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_);
			return cb_addItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_;
		}

		/// <summary>
		/// Wraps both the receiver and the listener argument without taking ownership and registers
		/// the listener through the managed adapter.
		/// </summary>
		static void n_AddItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is resolved to the nested IItemsChangedListener interface type
			// before it is passed on.
			var p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter.IItemsChangedListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.AddItemsSetChangedListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_;
		/// <summary>
		/// A null listener is sent as a zero handle, so Java receives null; the signature uses $
		/// because ItemsChangedListener is nested in the interface.
		/// </summary>
		public unsafe void AddItemsSetChangedListener (global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter.IItemsChangedListener? p0)
		{
			if (id_addItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_ == IntPtr.Zero)
				id_addItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_ = JNIEnv.GetMethodID (class_ref, "addItemsSetChangedListener", "(Lcom/devexpress/navigation/tabcontrol/ITabControlAdapter$ItemsChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_, __args);
		}

		static Delegate? cb_clearItemsSetChangedListener;
#pragma warning disable 0169
		static Delegate GetClearItemsSetChangedListenerHandler ()
		{
			if (cb_clearItemsSetChangedListener is null)
				cb_clearItemsSetChangedListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearItemsSetChangedListener);
			return cb_clearItemsSetChangedListener;
		}

		/// <summary>
		/// Native path that forwards a clear request straight to the managed adapter; it takes no
		/// arguments and returns nothing.
		/// </summary>
		static void n_ClearItemsSetChangedListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ClearItemsSetChangedListener ();
		}
#pragma warning restore 0169

		IntPtr id_clearItemsSetChangedListener;
		/// <summary>
		/// Calls the Java no-argument void method on the wrapped object using the cached ID.
		/// </summary>
		public unsafe void ClearItemsSetChangedListener ()
		{
			if (id_clearItemsSetChangedListener == IntPtr.Zero)
				id_clearItemsSetChangedListener = JNIEnv.GetMethodID (class_ref, "clearItemsSetChangedListener", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_clearItemsSetChangedListener);
		}

		static Delegate? cb_getFragment_I;
#pragma warning disable 0169
		static Delegate GetGetFragment_IHandler ()
		{
			if (cb_getFragment_I is null)
				cb_getFragment_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetFragment_I);
			return cb_getFragment_I;
		}

		/// <summary>
		/// Receives the int index from Java unchanged and returns the managed fragment as a local
		/// handle.
		/// </summary>
		static nint n_GetFragment_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetFragment (p0));
		}
#pragma warning restore 0169

		IntPtr id_getFragment_I;
		/// <summary>
		/// Passes the index as an int JValue; for example, GetFragment(1) calls getFragment with 1
		/// and wraps the returned object.
		/// </summary>
		public unsafe global::Java.Lang.Object GetFragment (int p0)
		{
			if (id_getFragment_I == IntPtr.Zero)
				id_getFragment_I = JNIEnv.GetMethodID (class_ref, "getFragment", "(I)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFragment_I, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_getHeaderView_Landroid_view_ViewGroup_I;
#pragma warning disable 0169
		static Delegate GetGetHeaderView_Landroid_view_ViewGroup_IHandler ()
		{
			if (cb_getHeaderView_Landroid_view_ViewGroup_I is null)
				cb_getHeaderView_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetHeaderView_Landroid_view_ViewGroup_I);
			return cb_getHeaderView_Landroid_view_ViewGroup_I;
		}

		/// <summary>
		/// Wraps the parent ViewGroup and forwards it with the index to the managed GetHeaderView,
		/// returning the header model as a local handle.
		/// </summary>
		static nint n_GetHeaderView_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetHeaderView (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getHeaderView_Landroid_view_ViewGroup_I;
		/// <summary>
		/// Two arguments need a two-slot array: slot 0 holds the parent handle, or zero for null,
		/// and slot 1 holds the index.
		/// </summary>
		public unsafe global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel GetHeaderView (global::Android.Views.ViewGroup? p0, int p1)
		{
			if (id_getHeaderView_Landroid_view_ViewGroup_I == IntPtr.Zero)
				id_getHeaderView_Landroid_view_ViewGroup_I = JNIEnv.GetMethodID (class_ref, "getHeaderView", "(Landroid/view/ViewGroup;I)Lcom/devexpress/navigation/tabs/models/HeaderItemModel;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			// The returned model is wrapped as a HeaderItemModel peer, taking over the local
			// reference from CallObjectMethod.
			global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel __rm = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getHeaderView_Landroid_view_ViewGroup_I, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		static Delegate? cb_getHeaderViews_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetGetHeaderViews_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_getHeaderViews_Landroid_view_ViewGroup_ is null)
				cb_getHeaderViews_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetHeaderViews_Landroid_view_ViewGroup_);
			return cb_getHeaderViews_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Native path for the list variant, where the managed IList must be turned into a Java
		/// list before returning.
		/// </summary>
		static nint n_GetHeaderViews_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// JavaList converts the managed list into a local Java list handle, matching the
			// java.util.List return in the Java signature.
			IntPtr __ret = JavaList<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel>.ToLocalJniHandle (__this.GetHeaderViews (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getHeaderViews_Landroid_view_ViewGroup_;
		/// <summary>
		/// The declared Java return is java.util.List, so the result comes back through JavaList
		/// rather than a plain object wrapper.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel>? GetHeaderViews (global::Android.Views.ViewGroup? p0)
		{
			if (id_getHeaderViews_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getHeaderViews_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getHeaderViews", "(Landroid/view/ViewGroup;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// FromJniHandle with TransferLocalRef wraps the returned list and takes over its local
			// reference, exposing it as an IList of header models.
			global::System.Collections.Generic.IList<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel> __rm = global::Android.Runtime.JavaList<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getHeaderViews_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		static Delegate? cb_getView_Landroid_view_ViewGroup_I;
#pragma warning disable 0169
		static Delegate GetGetView_Landroid_view_ViewGroup_IHandler ()
		{
			if (cb_getView_Landroid_view_ViewGroup_I is null)
				cb_getView_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetView_Landroid_view_ViewGroup_I);
			return cb_getView_Landroid_view_ViewGroup_I;
		}

		/// <summary>
		/// Same shape as the header path but returns an Android View; the parent and index reach
		/// the managed GetView unchanged.
		/// </summary>
		static nint n_GetView_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetView (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getView_Landroid_view_ViewGroup_I;
		/// <summary>
		/// For example, GetView(parent, 2) fills slot 0 with the parent handle and slot 1 with 2,
		/// then calls getView with the (Landroid/view/ViewGroup;I)Landroid/view/View; signature.
		/// </summary>
		public unsafe global::Android.Views.View GetView (global::Android.Views.ViewGroup? p0, int p1)
		{
			if (id_getView_Landroid_view_ViewGroup_I == IntPtr.Zero)
				id_getView_Landroid_view_ViewGroup_I = JNIEnv.GetMethodID (class_ref, "getView", "(Landroid/view/ViewGroup;I)Landroid/view/View;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			// The returned local reference is wrapped as an Android View peer, which then owns
			// that reference.
			global::Android.Views.View __rm = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getView_Landroid_view_ViewGroup_I, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		/// <summary>
		/// Shared peer-member table tying the Java interface name to this invoker type;
		/// java_class_ref and the JniPeerMembers override both read it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabcontrol/ITabControlAdapter", typeof (ITabControlAdapterInvoker));
	}
}
