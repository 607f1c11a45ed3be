/*
 * Lets managed code use Java objects that implement three Java swipe interfaces: a swipe items
 * view provider, a swipe options provider and an inner item extractor. Each invoker class is built
 * from a JNI handle, checks that the object implements its interface, and keeps a global reference
 * to the object's runtime class. Managed calls look up a JNI method ID on that class once, pack
 * the arguments into JValue slots and wrap the Java result. The static n_ methods do the reverse:
 * Java calls into managed code, and they unwrap the handles, call the managed interface member and
 * hand back a local JNI reference. The static Get…Handler methods build and cache the delegates
 * for those n_ methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes;

/// <summary>
/// The attribute ties this class to the Java interface name, and DoNotGenerateAcw stops a Java
/// callable wrapper from being produced for it, because the Java side already exists.
/// </summary>
[global::Android.Runtime.RegisterAttribute ("com/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider", DoNotGenerateAcw=true)]
internal class IDXSwipeItemsViewProviderInvoker : global::Java.Lang.Object, IDXSwipeItemsViewProvider {
	/// <summary>
	/// Peer metadata keyed by the Java interface name, shared by all instances; java_class_ref and
	/// the JniPeerMembers override both read from it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider", typeof (IDXSwipeItemsViewProviderInvoker));

	/// <summary>
	/// Global reference to the runtime class of the wrapped Java object, not to the interface. All
	/// method IDs below are looked up on it, and Dispose releases it.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Handle of the Java interface class itself, which Validate uses for the instance-of check
	/// before any instance exists.
	/// </summary>
	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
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
	/// Resolves a handle to its managed wrapper through the interface type; transfer decides
	/// whether the caller's reference is taken over or left alone.
	/// </summary>
	public static IDXSwipeItemsViewProvider? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IDXSwipeItemsViewProvider> (handle, transfer);
	}

	/// <summary>
	/// Runs as the argument to the base constructor, so an object that does not implement the
	/// interface throws InvalidCastException before the base class takes ownership of the handle.
	/// The message includes the actual Java class name.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxlistview.swipes.DXSwipeItemsViewProvider"));
		return handle;
	}

	/// <summary>
	/// Releases the global class reference before the base class releases the object handle.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
		// Zeroing the field means a second Dispose call skips DeleteGlobalRef, so the same
		// reference is never deleted twice.
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// The handle is validated first (see Validate), then the object's class is fetched for method
	/// lookups.
	/// </summary>
	public IDXSwipeItemsViewProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		// is promoted to a global reference so later calls on other frames can still use it, and
		// the local one is freed at once.
		IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
		this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
	}
	
	/// <summary>
	/// Cached callback delegate, created on the first request and then reused for every later
	/// registration.
	/// </summary>
	static Delegate? cb_getAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
#pragma warning disable 0169
	/// <summary>
	/// Supplies the native entry point for the Java method getAllowFullSwipe. The cast requires the
	/// delegate type's signature to match n_GetAllowFullSwipe exactly.
	/// </summary>
	static Delegate GetGetAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler ()
	{
		if (cb_getAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ == null)
			cb_getAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_);
		return cb_getAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
	}

	/// <summary>
	/// Entry point when Java calls getAllowFullSwipe on a managed implementation: it resolves the
	/// managed object and group, forwards the int unchanged and converts the Java Boolean result to
	/// a local reference for Java.
	/// </summary>
	static IntPtr n_GetAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		// DoNotTransfer leaves the caller's references owned by Java. The null-forgiving operator
		// assumes the receiver always resolves to a managed implementation.
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1 = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// A null managed result becomes a null handle, which Java sees as a null Boolean.
		var __ret = JNIEnv.ToLocalJniHandle (__this.GetAllowFullSwipe (p0, p1));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance cache of the method ID. Zero means it has not been looked up yet, so the first
	/// call pays for GetMethodID and later calls reuse the ID.
	/// </summary>
	IntPtr id_getAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
	/// <summary>
	/// Calls the Java getAllowFullSwipe method with an int and a swipe group. The result is a boxed
	/// Java Boolean that may be null, not a primitive bool.
	/// </summary>
	public unsafe global::Java.Lang.Boolean? GetAllowFullSwipe (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1)
	{
		if (id_getAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ == IntPtr.Zero)
			id_getAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ = JNIEnv.GetMethodID (class_ref, "getAllowFullSwipe", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/lang/Boolean;");
		// Two stack slots, one per Java parameter, in signature order: the int first, then the
		// group object.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		// CallObjectMethod returns a new local reference. TransferLocalRef hands it to the
		// wrapper, so it is not leaked and needs no manual delete here.
		var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_getAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_, __args), JniHandleOwnership.TransferLocalRef);
		return __rm;
	}

	static Delegate? cb_getSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
#pragma warning disable 0169
	static Delegate GetGetSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler ()
	{
		if (cb_getSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ == null)
			cb_getSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_);
		return cb_getSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
	}

	static IntPtr n_GetSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1 = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var __ret = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__this.GetSwipeViewColors (p0, p1));
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_getSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
	/// <summary>
	/// Calls the Java getSwipeViewColors method and exposes the returned java.util.List as a
	/// managed IList of boxed Java Integer values.
	/// </summary>
	public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> GetSwipeViewColors (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1)
	{
		if (id_getSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ == IntPtr.Zero)
			id_getSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ = JNIEnv.GetMethodID (class_ref, "getSwipeViewColors", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/util/List;");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		// FromJniHandle wraps the Java list rather than copying it into a managed list, and takes
		// ownership of the local reference.
		var __rm = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_, __args), JniHandleOwnership.TransferLocalRef);
		return __rm;
	}

	static Delegate? cb_getSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
#pragma warning disable 0169
	static Delegate GetGetSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler ()
	{
		if (cb_getSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ == null)
			cb_getSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_);
		return cb_getSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
	}

	/// <summary>
	/// Java-to-managed entry point for getSwipeViewSizes. The managed IList result is turned into a
	/// local handle to a Java list of Integer.
	/// </summary>
	static IntPtr n_GetSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1 = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var __ret = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__this.GetSwipeViewSizes (p0, p1));
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_getSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
	/// <summary>
	/// Same calling pattern as GetSwipeViewColors but for getSwipeViewSizes. The list elements stay
	/// boxed Java Integer objects.
	/// </summary>
	public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> GetSwipeViewSizes (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1)
	{
		if (id_getSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ == IntPtr.Zero)
			id_getSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ = JNIEnv.GetMethodID (class_ref, "getSwipeViewSizes", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/util/List;");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		var __rm = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_, __args), JniHandleOwnership.TransferLocalRef);
		return __rm;
	}

	static Delegate? cb_getSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
#pragma warning disable 0169
	static Delegate GetGetSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler ()
	{
		if (cb_getSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ == null)
			cb_getSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_);
		return cb_getSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
	}

	static IntPtr n_GetSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1 = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// The returned IList of views is turned into a Java list handle so the Java caller
		// receives a java.util.List.
		var __ret = global::Android.Runtime.JavaList<global::Android.Views.View>.ToLocalJniHandle (__this.GetSwipeViews (p0, p1));
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_getSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
	/// <summary>
	/// Calls the Java getSwipeViews method and wraps the returned list of Android View objects for
	/// the same index and group arguments.
	/// </summary>
	public unsafe global::System.Collections.Generic.IList<global::Android.Views.View> GetSwipeViews (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1)
	{
		if (id_getSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ == IntPtr.Zero)
			id_getSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ = JNIEnv.GetMethodID (class_ref, "getSwipeViews", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/util/List;");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		var __rm = global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_, __args), JniHandleOwnership.TransferLocalRef);
		return __rm;
	}

	static Delegate? cb_isSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
#pragma warning disable 0169
	static Delegate GetIsSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler ()
	{
		if (cb_isSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ == null)
			cb_isSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_IsSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_);
		return cb_isSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
	}

	static IntPtr n_IsSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1 = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Converts the managed Boolean result, which may be null, into a local reference for the
		// Java caller.
		var __ret = JNIEnv.ToLocalJniHandle (__this.IsSwipeAllowed (p0, p1));
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_isSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
	/// <summary>
	/// Calls isSwipeAllowed. As with GetAllowFullSwipe, callers must handle a null Boolean as well
	/// as true and false.
	/// </summary>
	public unsafe global::Java.Lang.Boolean? IsSwipeAllowed (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1)
	{
		if (id_isSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ == IntPtr.Zero)
			id_isSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ = JNIEnv.GetMethodID (class_ref, "isSwipeAllowed", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/lang/Boolean;");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_isSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_, __args), JniHandleOwnership.TransferLocalRef);
		return __rm;
	}

	/// <summary>
	/// Uses a different delegate shape from the other callbacks because recycleViews takes three
	/// arguments and returns void.
	/// </summary>
	static Delegate? cb_recycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_;
#pragma warning disable 0169
	static Delegate GetRecycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_Handler ()
	{
		if (cb_recycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_ == null)
			cb_recycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_RecycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_);
		return cb_recycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_;
	}

	/// <summary>
	/// Java-to-managed entry point for recycleViews. It returns nothing, so no handle is created
	/// for Java.
	/// </summary>
	static void n_RecycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1 = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// The view list wraps the Java list without taking ownership, so the Java caller keeps its
		// reference.
		global::System.Collections.Generic.IList<global::Android.Views.View> p2 = global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.RecycleViews (p0, p1, p2);
	}
#pragma warning restore 0169

	IntPtr id_recycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_;
	/// <summary>
	/// Calls the Java recycleViews method. Unlike the other calls, the managed list must first be
	/// turned into a Java list handle.
	/// </summary>
	public unsafe void RecycleViews (int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? p1, global::System.Collections.Generic.IList<global::Android.Views.View> p2)
	{
		if (id_recycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_ == IntPtr.Zero)
			id_recycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "recycleViews", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;Ljava/util/List;)V");
		// Creates a local reference to a Java list for p2. This method owns that reference and
		// must free it.
		IntPtr native_p2 = global::Android.Runtime.JavaList<global::Android.Views.View>.ToLocalJniHandle (p2);
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		// The list goes in as a raw handle, while p0 and p1 are wrapped directly by JValue.
		__args [2] = new JValue (native_p2);
		JNIEnv.CallVoidMethod  (Handle, id_recycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_, __args);
		// Frees the list reference after the call. Without this step, each call would leave a
		// local reference behind in the current JNI frame.
		JNIEnv.DeleteLocalRef (native_p2);
	}

}
/// <summary>
/// Invoker for the swipe options interface. The handle checks, class reference and Dispose logic
/// are the same as in the class above; only the single boolean member differs.
/// </summary>
[global::Android.Runtime.RegisterAttribute ("com/devexpress/dxlistview/swipes/DXSwipeOptionsProvider", DoNotGenerateAcw=true)]
internal class IDXSwipeOptionsProviderInvoker : global::Java.Lang.Object, IDXSwipeOptionsProvider {
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/swipes/DXSwipeOptionsProvider", typeof (IDXSwipeOptionsProviderInvoker));

	IntPtr class_ref;

	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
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

	public static IDXSwipeOptionsProvider? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IDXSwipeOptionsProvider> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxlistview.swipes.DXSwipeOptionsProvider"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// Same validation and global class reference setup as the items view provider invoker.
	/// </summary>
	public IDXSwipeOptionsProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
		this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
	}
	
	/// <summary>
	/// Cached delegate for the isHorizontalListView callback. The delegate shape differs from the
	/// list callbacks because the method takes only the environment and receiver and returns a
	/// primitive bool.
	/// </summary>
	static Delegate? cb_isHorizontalListView;
#pragma warning disable 0169
	static Delegate GetIsHorizontalListViewHandler ()
	{
		if (cb_isHorizontalListView == null)
			cb_isHorizontalListView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHorizontalListView);
		return cb_isHorizontalListView;
	}

	/// <summary>
	/// Java-to-managed entry point that reads the managed property. No argument conversion is
	/// needed, and the bool goes back to Java directly.
	/// </summary>
	static bool n_IsHorizontalListView (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.IDXSwipeOptionsProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.IsHorizontalListView;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID cache for isHorizontalListView, filled on the first property read.
	/// </summary>
	IntPtr id_isHorizontalListView;
	/// <summary>
	/// Reads a primitive Java boolean through the no-argument signature "()Z", so no argument array
	/// is built and the value can never be null.
	/// </summary>
	public unsafe bool IsHorizontalListView {
		get {
			if (id_isHorizontalListView == IntPtr.Zero)
				id_isHorizontalListView = JNIEnv.GetMethodID (class_ref, "isHorizontalListView", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_isHorizontalListView);
		}
	}

}
/// <summary>
/// Invoker for the inner item extractor interface, with one method that maps a container View to
/// its item container layout.
/// </summary>
[global::Android.Runtime.RegisterAttribute ("com/devexpress/dxlistview/swipes/IInnerItemExtractor", DoNotGenerateAcw=true)]
internal class IInnerItemExtractorInvoker : global::Java.Lang.Object, IInnerItemExtractor {
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/swipes/IInnerItemExtractor", typeof (IInnerItemExtractorInvoker));

	IntPtr class_ref;

	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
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

	public static IInnerItemExtractor? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IInnerItemExtractor> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxlistview.swipes.IInnerItemExtractor"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// Same validation and global class reference setup as the other two invokers.
	/// </summary>
	public IInnerItemExtractorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
		this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
	}
	
	/// <summary>
	/// Cached delegate for extractContainerLayout, which takes one object argument and returns an
	/// object.
	/// </summary>
	static Delegate? cb_extractContainerLayout_Landroid_view_View_;
#pragma warning disable 0169
	static Delegate GetExtractContainerLayout_Landroid_view_View_Handler ()
	{
		if (cb_extractContainerLayout_Landroid_view_View_ == null)
			cb_extractContainerLayout_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExtractContainerLayout_Landroid_view_View_);
		return cb_extractContainerLayout_Landroid_view_View_;
	}

	/// <summary>
	/// Java-to-managed entry point: it resolves the container View without taking ownership and
	/// returns the layout as a local reference.
	/// </summary>
	static IntPtr n_ExtractContainerLayout_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.IInnerItemExtractor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.View? container = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_container, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		var __ret = JNIEnv.ToLocalJniHandle (__this.ExtractContainerLayout (container));
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_extractContainerLayout_Landroid_view_View_;
	/// <summary>
	/// Calls the Java extractContainerLayout method with one View argument, which may be null.
	/// </summary>
	public unsafe global::DevExpress.Android.CollectionView.Layouts.ItemContainerLayout ExtractContainerLayout (global::Android.Views.View? container)
	{
		if (id_extractContainerLayout_Landroid_view_View_ == IntPtr.Zero)
			id_extractContainerLayout_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "extractContainerLayout", "(Landroid/view/View;)Lcom/devexpress/dxlistview/layouts/ItemContainerLayout;");
		// A single slot, because the Java signature takes only the View.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (container);
		// The layout wrapper takes ownership of the returned local reference through
		// TransferLocalRef.
		var __rm = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ItemContainerLayout> (JNIEnv.CallObjectMethod  (Handle, id_extractContainerLayout_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
		return __rm;
	}

}
