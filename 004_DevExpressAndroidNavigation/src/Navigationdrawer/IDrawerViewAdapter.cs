/*
 * Wraps a Java drawer-adapter interface so managed code can call a Java implementation and Java
 * can call a managed one. The interface lists the calls: applying main content, adding, removing
 * and clearing content-changed listeners, and building the drawer body, header and footer views
 * inside a given parent. The invoker holds a Java object. It checks the object's type when it is
 * built, keeps a global reference to the object's runtime class, and looks up each Java method ID
 * the first time it is called. The static n_ callbacks go the other way: they resolve managed
 * peers for the raw JNI receiver and arguments and forward to the interface. Each Get...Handler
 * builds its marshalling delegate once and caches it in a static field.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Android.Navigation.Navigationdrawer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/interface[@name='IDrawerViewAdapter']"
	[Register ("com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter", "", "DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapterInvoker")]
	public partial interface IDrawerViewAdapter : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/interface[@name='IDrawerViewAdapter']/method[@name='ApplyMainContent' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.navigationdrawer.ContentView']]"
		void ApplyMainContent (global::DevExpress.Android.Navigation.Navigationdrawer.ContentView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/interface[@name='IDrawerViewAdapter']/method[@name='addContentChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.navigationdrawer.IDrawerViewAdapter.ContentChangedListener']]"
		void AddContentChangedListener (IDrawerViewAdapter.IContentChangedListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/interface[@name='IDrawerViewAdapter']/method[@name='clearContentChangedListener' and count(parameter)=0]"
		void ClearContentChangedListener ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/interface[@name='IDrawerViewAdapter']/method[@name='getDrawerContent' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		global::Android.Views.View GetDrawerContent (global::Android.Views.ViewGroup p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/interface[@name='IDrawerViewAdapter']/method[@name='getDrawerFooterContent' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		global::Android.Views.View GetDrawerFooterContent (global::Android.Views.ViewGroup p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/interface[@name='IDrawerViewAdapter']/method[@name='getDrawerHeaderContent' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		global::Android.Views.View GetDrawerHeaderContent (global::Android.Views.ViewGroup p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/interface[@name='IDrawerViewAdapter']/method[@name='removeContentChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.navigationdrawer.IDrawerViewAdapter.ContentChangedListener']]"
		void RemoveContentChangedListener (IDrawerViewAdapter.IContentChangedListener p0);

	}

	/// <summary>
	/// DoNotGenerateAcw tells the Android build not to emit a Java wrapper class for this type,
	/// because it only wraps objects that already exist on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter", DoNotGenerateAcw=true)]
	internal class IDrawerViewAdapterInvoker : global::Java.Lang.Object, IDrawerViewAdapter {

		/// <summary>
		/// The peer-member table is keyed by the interface's JNI name. It backs JniPeerMembers and
		/// java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter", typeof (IDrawerViewAdapterInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle of the declared interface, used only by Validate for its instance-of check.
		/// It differs from class_ref, which is the runtime class of the one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the concrete class of the wrapped object rather than the interface, so threshold
		/// lookups use the real implementing type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a managed wrapper for a raw handle. The transfer argument decides whether the
		/// wrapper takes ownership of that JNI reference.
		/// </summary>
		public static IDrawerViewAdapter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDrawerViewAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, before the handle is stored. An object that
		/// does not implement the interface therefore fails with InvalidCastException, naming its
		/// actual Java class, before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.navigation.navigationdrawer.IDrawerViewAdapter'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference this instance owns before the base releases the
		/// object handle. Zeroing the field makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. Every lazily cached method ID is
		/// resolved against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// GetObjectClass returns a local reference, which is valid only in the current JNI frame.
		/// It is promoted to a global reference so later calls can use it, and then the local
		/// reference is deleted so it does not fill the local reference table.
		/// </summary>
		public IDrawerViewAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the marshalling delegate for Java-to-managed calls. It is null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_ApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the same cached instance afterwards.
		/// Keeping it in a static field also keeps it from being garbage collected while native
		/// code holds it.
		/// </summary>
		static Delegate GetApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView_Handler ()
		{
			if (cb_ApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView_ == null)
				cb_ApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView_);
			return cb_ApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView_;
		}

		/// <summary>
		/// The receiver and argument handles belong to the calling Java frame, so they are wrapped
		/// with DoNotTransfer and never released here. The receiver is asserted to have a managed
		/// peer; p0 becomes null when Java passes null.
		/// </summary>
		static void n_ApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Navigation.Navigationdrawer.ContentView? p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.ContentView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ApplyMainContent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache. It stays zero until the first call, then holds the ID
		/// resolved against class_ref.
		/// </summary>
		IntPtr id_ApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView_;
		/// <summary>
		/// Looks up the Java method by the exact name and JNI signature written here, packs p0 into
		/// a one-slot argument buffer (a null p0 is passed as a Java null), and makes a void call
		/// on the wrapped object.
		/// </summary>
		public unsafe void ApplyMainContent (global::DevExpress.Android.Navigation.Navigationdrawer.ContentView? p0)
		{
			if (id_ApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView_ == IntPtr.Zero)
				id_ApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView_ = JNIEnv.GetMethodID (class_ref, "ApplyMainContent", "(Lcom/devexpress/navigation/navigationdrawer/ContentView;)V");
			// The argument buffer lives on the stack, so nothing is allocated on the heap and the
			// buffer ends with the method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_ApplyMainContent_Lcom_devexpress_navigation_navigationdrawer_ContentView_, __args);
		}

		static Delegate cb_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Cached in the same way as the ApplyMainContent handler. The delegate type here again
		/// takes env, this and one object argument and returns void.
		/// </summary>
		static Delegate GetAddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_Handler ()
		{
			if (cb_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ == null)
				cb_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_);
			return cb_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_;
		}

		/// <summary>
		/// Turns the Java listener handle into its managed peer without taking ownership, then
		/// forwards it to the managed implementation.
		/// </summary>
		static void n_AddContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener? p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddContentChangedListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_;
		/// <summary>
		/// The nested Java listener type appears with a '$' in the JNI signature, which is how JNI
		/// names inner types. Passing a null listener sends a Java null.
		/// </summary>
		public unsafe void AddContentChangedListener (global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener? p0)
		{
			if (id_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ == IntPtr.Zero)
				id_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ = JNIEnv.GetMethodID (class_ref, "addContentChangedListener", "(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_, __args);
		}

		/// <summary>
		/// Uses the two-pointer delegate shape (env and this only), because the Java method takes
		/// no arguments.
		/// </summary>
		static Delegate cb_clearContentChangedListener;
#pragma warning disable 0169
		static Delegate GetClearContentChangedListenerHandler ()
		{
			if (cb_clearContentChangedListener == null)
				cb_clearContentChangedListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearContentChangedListener);
			return cb_clearContentChangedListener;
		}

		static void n_ClearContentChangedListener (IntPtr jnienv, IntPtr native__this)
		{
			IDrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearContentChangedListener ();
		}
#pragma warning restore 0169

		IntPtr id_clearContentChangedListener;
		/// <summary>
		/// No argument buffer is needed: the call passes only the object handle and the cached
		/// method ID.
		/// </summary>
		public void ClearContentChangedListener ()
		{
			if (id_clearContentChangedListener == IntPtr.Zero)
				id_clearContentChangedListener = JNIEnv.GetMethodID (class_ref, "clearContentChangedListener", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearContentChangedListener);
		}

		static Delegate cb_getDrawerContent_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the delegate shape that returns an object reference, so the callback can hand a
		/// View back to Java.
		/// </summary>
		static Delegate GetGetDrawerContent_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_getDrawerContent_Landroid_view_ViewGroup_ == null)
				cb_getDrawerContent_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDrawerContent_Landroid_view_ViewGroup_);
			return cb_getDrawerContent_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// The managed View is turned into a new local JNI handle, which goes back to the Java
		/// caller as the method's return value.
		/// </summary>
		static IntPtr n_GetDrawerContent_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ViewGroup? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetDrawerContent (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getDrawerContent_Landroid_view_ViewGroup_;
		/// <summary>
		/// CallObjectMethod returns a local reference. TransferLocalRef hands it to the View
		/// wrapper, so the wrapper releases it instead of this method. The caller's ViewGroup is
		/// passed through as the parent argument.
		/// </summary>
		public unsafe global::Android.Views.View GetDrawerContent (global::Android.Views.ViewGroup? p0)
		{
			if (id_getDrawerContent_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getDrawerContent_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getDrawerContent", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getDrawerContent_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		static Delegate cb_getDrawerFooterContent_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetGetDrawerFooterContent_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_getDrawerFooterContent_Landroid_view_ViewGroup_ == null)
				cb_getDrawerFooterContent_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDrawerFooterContent_Landroid_view_ViewGroup_);
			return cb_getDrawerFooterContent_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Works the same way as the drawer-body callback, but forwards to the footer method.
		/// </summary>
		static IntPtr n_GetDrawerFooterContent_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ViewGroup? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetDrawerFooterContent (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getDrawerFooterContent_Landroid_view_ViewGroup_;
		/// <summary>
		/// Follows the same lookup, call and ownership-transfer steps as GetDrawerContent, using
		/// the footer method's name.
		/// </summary>
		public unsafe global::Android.Views.View GetDrawerFooterContent (global::Android.Views.ViewGroup? p0)
		{
			if (id_getDrawerFooterContent_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getDrawerFooterContent_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getDrawerFooterContent", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getDrawerFooterContent_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		static Delegate cb_getDrawerHeaderContent_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetGetDrawerHeaderContent_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_getDrawerHeaderContent_Landroid_view_ViewGroup_ == null)
				cb_getDrawerHeaderContent_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDrawerHeaderContent_Landroid_view_ViewGroup_);
			return cb_getDrawerHeaderContent_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Works the same way as the drawer-body callback, but forwards to the header method.
		/// </summary>
		static IntPtr n_GetDrawerHeaderContent_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ViewGroup? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.GetDrawerHeaderContent (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getDrawerHeaderContent_Landroid_view_ViewGroup_;
		/// <summary>
		/// Follows the same steps as GetDrawerContent, using the header method's name and its own
		/// cached ID.
		/// </summary>
		public unsafe global::Android.Views.View GetDrawerHeaderContent (global::Android.Views.ViewGroup? p0)
		{
			if (id_getDrawerHeaderContent_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getDrawerHeaderContent_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getDrawerHeaderContent", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getDrawerHeaderContent_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		static Delegate cb_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_;
#pragma warning disable 0169
		static Delegate GetRemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_Handler ()
		{
			if (cb_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ == null)
				cb_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_);
			return cb_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_;
		}

		/// <summary>
		/// Turns the listener handle into its managed peer without taking ownership before
		/// forwarding the removal.
		/// </summary>
		static void n_RemoveContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDrawerViewAdapter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener? p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveContentChangedListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_;
		/// <summary>
		/// The listener must match the one passed to AddContentChangedListener for the Java side to
		/// recognize it. The signature uses the same '$' form for the nested type.
		/// </summary>
		public unsafe void RemoveContentChangedListener (global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter.IContentChangedListener? p0)
		{
			if (id_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ == IntPtr.Zero)
				id_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_ = JNIEnv.GetMethodID (class_ref, "removeContentChangedListener", "(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeContentChangedListener_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ContentChangedListener_, __args);
		}

	}
}
