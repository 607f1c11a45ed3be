/*
 * Wraps a Java object that implements the collection-view popup manager delegate interface, so
 * managed code can use it through ICollectionViewPopupManagerDelegate. It also routes calls the
 * other way, when Java invokes a managed implementation. Each managed member looks up its Java
 * method ID once per instance against class_ref, then calls that method on Handle through JNIEnv.
 * Each static n_ method does the reverse: it recovers the managed object for the incoming Java
 * reference, reads or calls the matching member, and turns any returned object into a local JNI
 * reference. The constructor must set class_ref before any member runs, and Dispose releases it.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Popupmanagers {
	/// <summary>
	/// Binds this class to the Java interface name; with DoNotGenerateAcw no Java callable wrapper
	/// is produced for it, so it only wraps objects that already exist on the Java side.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/popupmanagers/CollectionViewPopupManagerDelegate", DoNotGenerateAcw=true)]
	internal class ICollectionViewPopupManagerDelegateInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate {
		/// <summary>
		/// Shared per-type peer data; its JniPeerType resolves the Java interface class that
		/// Validate checks incoming handles against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/popupmanagers/CollectionViewPopupManagerDelegate", typeof (ICollectionViewPopupManagerDelegateInvoker));

		/// <summary>
		/// Reference to the Java interface type itself, used only by Validate; unlike class_ref, it
		/// is not the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the base class the wrapped object's own Java class rather than the interface
		/// class.
		/// </summary>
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
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// deleted in Dispose; every GetMethodID call below resolves against it, so it must be
		/// non-zero while any member is in use.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle; transfer says whether the wrapper takes
		/// over the handle's reference or leaves it with the caller.
		/// </summary>
		public static global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate> (handle, transfer);
		}

		/// <summary>
		/// Static, so a single marshalling delegate serves all instances and is created at most
		/// once, on the first request.
		/// </summary>
		static Delegate cb_getFilterString;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate through which a Java call to getFilterString
		/// enters n_GetFilterString.
		/// </summary>
		static Delegate GetGetFilterStringHandler ()
		{
			if (cb_getFilterString == null)
				cb_getFilterString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilterString);
			return cb_getFilterString;
		}

		/// <summary>
		/// Entry point from Java: native__this is only borrowed, so DoNotTransfer leaves its
		/// reference with the caller, and the result is converted to a new local reference that the
		/// Java caller receives.
		/// </summary>
		static IntPtr n_GetFilterString (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.FilterStringFormatted);
		}
#pragma warning restore 0169

		IntPtr id_getFilterString;
		public unsafe global::Java.Lang.ICharSequence FilterStringFormatted {
			get {
				// The method ID is looked up on first use and kept in an instance field, so each
				// wrapper pays for the lookup once; the JNI signature describes a no-argument
				// method that returns a CharSequence.
				if (id_getFilterString == IntPtr.Zero)
					id_getFilterString = JNIEnv.GetMethodID (class_ref, "getFilterString", "()Ljava/lang/CharSequence;");
				// CallObjectMethod yields a local reference; TransferLocalRef lets the returned
				// wrapper take ownership and free it, so no local reference is left behind.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod (Handle, id_getFilterString), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isDataSourceEmpty;
#pragma warning disable 0169
		static Delegate GetIsDataSourceEmptyHandler ()
		{
			if (cb_isDataSourceEmpty == null)
				cb_isDataSourceEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDataSourceEmpty);
			return cb_isDataSourceEmpty;
		}

		/// <summary>
		/// Same shape as n_GetFilterString, but the boolean result crosses JNI directly with no
		/// handle conversion.
		/// </summary>
		static bool n_IsDataSourceEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsDataSourceEmpty;
		}
#pragma warning restore 0169

		IntPtr id_isDataSourceEmpty;
		public unsafe bool IsDataSourceEmpty {
			get {
				// The signature "()Z" denotes no arguments and a boolean result, which
				// CallBooleanMethod reads; the ID caching works as in FilterStringFormatted.
				if (id_isDataSourceEmpty == IntPtr.Zero)
					id_isDataSourceEmpty = JNIEnv.GetMethodID (class_ref, "isDataSourceEmpty", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isDataSourceEmpty);
			}
		}

		static Delegate cb_isFilterEnabled;
#pragma warning disable 0169
		static Delegate GetIsFilterEnabledHandler ()
		{
			if (cb_isFilterEnabled == null)
				cb_isFilterEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFilterEnabled);
			return cb_isFilterEnabled;
		}

		static bool n_IsFilterEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFilterEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isFilterEnabled;
		public unsafe bool IsFilterEnabled {
			get {
				if (id_isFilterEnabled == IntPtr.Zero)
					id_isFilterEnabled = JNIEnv.GetMethodID (class_ref, "isFilterEnabled", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isFilterEnabled);
			}
		}

		static Delegate cb_onDropdownRecalculated;
#pragma warning disable 0169
		static Delegate GetOnDropdownRecalculatedHandler ()
		{
			if (cb_onDropdownRecalculated == null)
				cb_onDropdownRecalculated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDropdownRecalculated);
			return cb_onDropdownRecalculated;
		}

		/// <summary>
		/// Void callbacks from Java only forward the call; nothing is returned or converted.
		/// </summary>
		static void n_OnDropdownRecalculated (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDropdownRecalculated ();
		}
#pragma warning restore 0169

		IntPtr id_onDropdownRecalculated;
		/// <summary>
		/// Calls the Java method on the wrapped object; "()V" marks it as taking no arguments and
		/// returning nothing.
		/// </summary>
		public unsafe void OnDropdownRecalculated ()
		{
			if (id_onDropdownRecalculated == IntPtr.Zero)
				id_onDropdownRecalculated = JNIEnv.GetMethodID (class_ref, "onDropdownRecalculated", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDropdownRecalculated);
		}

		static Delegate cb_onFilterChanged;
#pragma warning disable 0169
		static Delegate GetOnFilterChangedHandler ()
		{
			if (cb_onFilterChanged == null)
				cb_onFilterChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFilterChanged);
			return cb_onFilterChanged;
		}

		static void n_OnFilterChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFilterChanged ();
		}
#pragma warning restore 0169

		IntPtr id_onFilterChanged;
		public unsafe void OnFilterChanged ()
		{
			if (id_onFilterChanged == IntPtr.Zero)
				id_onFilterChanged = JNIEnv.GetMethodID (class_ref, "onFilterChanged", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onFilterChanged);
		}

		static Delegate cb_onQueryListView;
#pragma warning disable 0169
		static Delegate GetOnQueryListViewHandler ()
		{
			if (cb_onQueryListView == null)
				cb_onQueryListView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OnQueryListView);
			return cb_onQueryListView;
		}

		static IntPtr n_OnQueryListView (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned view goes back to Java as a new local reference owned by the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.OnQueryListView ());
		}
#pragma warning restore 0169

		IntPtr id_onQueryListView;
		public unsafe global::Android.Views.View? OnQueryListView ()
		{
			if (id_onQueryListView == IntPtr.Zero)
				id_onQueryListView = JNIEnv.GetMethodID (class_ref, "onQueryListView", "()Landroid/view/View;");
			// When Java returns null the handle is zero and GetObject yields null, which matches
			// the nullable return type.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_onQueryListView), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisible);
			return cb_isVisible;
		}

		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsVisible;
		}
#pragma warning restore 0169

		IntPtr id_isVisible;
		public unsafe bool IsVisible {
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isVisible);
			}
		}

		static Delegate cb_getTarget;
#pragma warning disable 0169
		static Delegate GetGetTargetHandler ()
		{
			if (cb_getTarget == null)
				cb_getTarget = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTarget);
			return cb_getTarget;
		}

		static IntPtr n_GetTarget (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Target);
		}
#pragma warning restore 0169

		IntPtr id_getTarget;
		/// <summary>
		/// Read as the Java getter getTarget, with the same reference handling as OnQueryListView.
		/// </summary>
		public unsafe global::Android.Views.View? Target {
			get {
				if (id_getTarget == IntPtr.Zero)
					id_getTarget = JNIEnv.GetMethodID (class_ref, "getTarget", "()Landroid/view/View;");
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getTarget), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_onDismissPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_;
#pragma warning disable 0169
		static Delegate GetOnDismissPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_Handler ()
		{
			if (cb_onDismissPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_ == null)
				cb_onDismissPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDismissPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_);
			return cb_onDismissPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_;
		}

		/// <summary>
		/// Receives one extra Java reference, the popup manager; like native__this it is borrowed,
		/// so both lookups use DoNotTransfer.
		/// </summary>
		static void n_OnDismissPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager)
		{
			global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The trailing ! only silences the nullable warning; it performs no runtime check, and
			// the value is passed on unchanged.
			global::DevExpress.Android.Editors.Popupmanagers.PopupManagerBase? manager = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.PopupManagerBase> (native_manager, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDismissPopup (manager);
		}
#pragma warning restore 0169

		IntPtr id_onDismissPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_;
		/// <summary>
		/// Passes the manager to Java's onDismissPopup; a null manager is sent as a zero handle,
		/// which Java receives as null.
		/// </summary>
		public unsafe void OnDismissPopup (global::DevExpress.Android.Editors.Popupmanagers.PopupManagerBase? manager)
		{
			if (id_onDismissPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_ == IntPtr.Zero)
				id_onDismissPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_ = JNIEnv.GetMethodID (class_ref, "onDismissPopup", "(Lcom/devexpress/editors/popupmanagers/PopupManagerBase;)V");
			// A single JValue slot on the stack holds the one argument; stackalloc memory ends
			// with the method, so nothing needs releasing afterwards.
			JValue* __args = stackalloc JValue [1];
			// The cast to Java.Lang.Object reaches Handle; the managed wrapper keeps its own
			// reference, so the Java callee only borrows it for the call.
			__args [0] = new JValue (manager == null ? IntPtr.Zero : ((global::Java.Lang.Object) manager).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onDismissPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_, __args);
		}

		static Delegate cb_onShowPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_;
#pragma warning disable 0169
		static Delegate GetOnShowPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_Handler ()
		{
			if (cb_onShowPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_ == null)
				cb_onShowPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnShowPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_);
			return cb_onShowPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_;
		}

		static void n_OnShowPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager)
		{
			global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Editors.Popupmanagers.PopupManagerBase? manager = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.PopupManagerBase> (native_manager, JniHandleOwnership.DoNotTransfer)!;
			__this.OnShowPopup (manager);
		}
#pragma warning restore 0169

		IntPtr id_onShowPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_;
		/// <summary>
		/// Marshals its manager exactly as OnDismissPopup does and differs only in the Java method
		/// name and signature string.
		/// </summary>
		public unsafe void OnShowPopup (global::DevExpress.Android.Editors.Popupmanagers.PopupManagerBase? manager)
		{
			if (id_onShowPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_ == IntPtr.Zero)
				id_onShowPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_ = JNIEnv.GetMethodID (class_ref, "onShowPopup", "(Lcom/devexpress/editors/popupmanagers/PopupManagerBase;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (manager == null ? IntPtr.Zero : ((global::Java.Lang.Object) manager).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onShowPopup_Lcom_devexpress_editors_popupmanagers_PopupManagerBase_, __args);
		}

		/// <summary>
		/// Evaluated inside the base(...) argument list, so it runs before the base constructor and
		/// rejects a handle of the wrong Java type before any wrapper state exists; for example, a
		/// handle to an object whose class does not implement the interface throws
		/// InvalidCastException naming that class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any class that implements the interface, including subclasses,
			// so the check is by Java type compatibility rather than by exact class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.popupmanagers.CollectionViewPopupManagerDelegate"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before base disposal; zeroing it afterwards makes a second
		/// Dispose skip DeleteGlobalRef instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes the Java handle under the given ownership rule and captures the object's class for
		/// the lazy method lookups.
		/// </summary>
		public ICollectionViewPopupManagerDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only within the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference keeps it valid for this wrapper's lifetime,
			// across threads and later calls.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists the local one is no longer needed, and deleting it
			// keeps the local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
