/*
 * Lets managed code call a Java object that implements the Java ServiceProvider interface, and
 * also holds the static entry points through which Java calls a managed IServiceProvider
 * implementation. For outbound calls, each property or method looks up its Java method ID once
 * against the object's runtime class. It caches that ID in a per-instance field, packs the
 * arguments into a stack-allocated JValue block and calls through JNIEnv. Object, string and array
 * results are then turned back into managed values. For inbound calls, each Get...Handler lazily
 * builds one shared delegate around a static n_ method. The constructor must capture the runtime
 * class before any member runs, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace DevExpress.Android.Grid.Providers {
	/// <summary>
	/// Maps this wrapper to the Java ServiceProvider type name. DoNotGenerateAcw=true marks it as
	/// wrapping an existing Java type rather than needing a Java class of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/ServiceProvider", DoNotGenerateAcw=true)]
	internal class IServiceProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Providers.IServiceProvider {
		/// <summary>
		/// Per-type JNI metadata keyed by the interface's Java name. It supplies the interface
		/// class used by Validate and the managed type reported by ThresholdType, and it is shared
		/// by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/providers/ServiceProvider", typeof (IServiceProviderInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of any implementing class. Only Validate reads
		/// it, to test whether an arbitrary handle refers to a ServiceProvider.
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
		/// Global reference to the Java runtime class of the wrapped object, created in the
		/// constructor and deleted in Dispose. Every GetMethodID call in this type resolves against
		/// it, so it must be non-zero when any member is first used on an instance.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a raw JNI handle into the managed IServiceProvider for it. With TransferLocalRef,
		/// GetObject takes over the incoming reference and releases it. With DoNotTransfer, the
		/// caller keeps ownership and must release it.
		/// </summary>
		public static global::DevExpress.Android.Grid.Providers.IServiceProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base(...) argument, so a handle whose Java object is not a
		/// ServiceProvider is rejected before the base class stores it. The message names the
		/// object's actual Java class. For example, a handle to a java.lang.String would produce a
		/// message naming java.lang.String.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.dxgrid.providers.ServiceProvider'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base class releases the instance handle.
		/// Zeroing the field means a second Dispose skips the delete instead of freeing the same
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters here. Validate checks the handle first, then the base constructor stores
		/// it according to transfer, and only after that is Handle readable for the class lookup in
		/// the body.
		/// </summary>
		public IServiceProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only inside the current JNI
			// frame. It is promoted to a global reference that outlives the frame, and then the
			// local one is dropped. From here on, every method ID lookup runs against the concrete
			// class of this particular object.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One delegate per Java method, shared by all instances and created on first request. A
		/// delegate handed to native code must stay reachable, and this static field keeps it alive
		/// for the life of the process.
		/// </summary>
		static Delegate cb_getIsRefreshing;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on the first call.
		/// JNINativeWrapper.CreateDelegate wraps n_GetIsRefreshing so that a managed exception
		/// thrown inside it is handled at the JNI boundary rather than unwinding through Java
		/// frames.
		/// </summary>
		static Delegate GetGetIsRefreshingHandler ()
		{
			if (cb_getIsRefreshing == null)
				cb_getIsRefreshing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsRefreshing);
			return cb_getIsRefreshing;
		}
		/// <summary>
		/// Entry point used when Java calls getIsRefreshing on an object backed by a managed
		/// implementation. The peer lookup uses DoNotTransfer because native__this belongs to the
		/// calling JNI frame, not to this method. The bool result goes back to Java as a jboolean.
		/// </summary>
		static bool n_GetIsRefreshing (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRefreshing;
		}

		/// <summary>
		/// Calls getIsRefreshing on the wrapped Java object. The signature ()Z means no arguments
		/// and a boolean result, which is why CallBooleanMethod is used.
		/// </summary>
		public bool IsRefreshing {
			get {
				// Zero means the method ID is not resolved yet. The first read looks it up by
				// exact name and signature against class_ref, and later reads reuse it. If
				// class_ref has no matching method, the lookup fails and the property cannot be
				// read.
				if (id_getIsRefreshing == IntPtr.Zero)
					id_getIsRefreshing = JNIEnv.GetMethodID (class_ref, "getIsRefreshing", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_getIsRefreshing);
			}
		}

		/// <summary>
		/// Per-instance cache of the Java method ID for getIsRefreshing. Every id_ field below
		/// follows the same rule: IntPtr.Zero until its member is first used.
		/// </summary>
		IntPtr id_getIsRefreshing;

		static Delegate cb_getLeft;
#pragma warning disable 0169
		static Delegate GetGetLeftHandler ()
		{
			if (cb_getLeft == null)
				cb_getLeft = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLeft);
			return cb_getLeft;
		}
		/// <summary>
		/// An int result needs no handle conversion, unlike the object-returning entry points
		/// further down, so the managed Left value is returned to Java directly.
		/// </summary>
		static int n_GetLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Left;
		}

		public int Left {
			get {
				if (id_getLeft == IntPtr.Zero)
					id_getLeft = JNIEnv.GetMethodID (class_ref, "getLeft", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getLeft);
			}
		}

		IntPtr id_getLeft;

		static Delegate cb_getNativeGroupHeaderAppearanceProvider;
#pragma warning disable 0169
		static Delegate GetGetNativeGroupHeaderAppearanceProviderHandler ()
		{
			if (cb_getNativeGroupHeaderAppearanceProvider == null)
				cb_getNativeGroupHeaderAppearanceProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNativeGroupHeaderAppearanceProvider);
			return cb_getNativeGroupHeaderAppearanceProvider;
		}
		/// <summary>
		/// ToLocalJniHandle hands Java a new local reference to the Java peer of the returned
		/// managed object. That reference becomes the JNI caller's to manage.
		/// </summary>
		static IntPtr n_GetNativeGroupHeaderAppearanceProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NativeGroupHeaderAppearanceProvider);
		}

		/// <summary>
		/// CallObjectMethod returns a local reference. TransferLocalRef tells GetObject to take it
		/// over and release it, which is why no DeleteLocalRef follows. The Java return type
		/// GroupHeaderAppearanceProvider surfaces here as IGroupHeaderAppearanceProvider.
		/// </summary>
		public global::DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider NativeGroupHeaderAppearanceProvider {
			get {
				if (id_getNativeGroupHeaderAppearanceProvider == IntPtr.Zero)
					id_getNativeGroupHeaderAppearanceProvider = JNIEnv.GetMethodID (class_ref, "getNativeGroupHeaderAppearanceProvider", "()Lcom/devexpress/dxgrid/appearance/providers/GroupHeaderAppearanceProvider;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider> (JNIEnv.CallObjectMethod  (Handle, id_getNativeGroupHeaderAppearanceProvider), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getNativeGroupHeaderAppearanceProvider;

		static Delegate cb_getRight;
#pragma warning disable 0169
		static Delegate GetGetRightHandler ()
		{
			if (cb_getRight == null)
				cb_getRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRight);
			return cb_getRight;
		}
		static int n_GetRight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Right;
		}

		/// <summary>
		/// Same pattern as Left: no arguments, an int from getRight.
		/// </summary>
		public int Right {
			get {
				if (id_getRight == IntPtr.Zero)
					id_getRight = JNIEnv.GetMethodID (class_ref, "getRight", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getRight);
			}
		}

		IntPtr id_getRight;

		static Delegate cb_getRunnablesQueue;
#pragma warning disable 0169
		static Delegate GetGetRunnablesQueueHandler ()
		{
			if (cb_getRunnablesQueue == null)
				cb_getRunnablesQueue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRunnablesQueue);
			return cb_getRunnablesQueue;
		}
		/// <summary>
		/// Returns a local reference to the Java peer of the managed RunnablesQueue, made in the
		/// same way as the other object-returning entry points.
		/// </summary>
		static IntPtr n_GetRunnablesQueue (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RunnablesQueue);
		}

		/// <summary>
		/// Unlike most object results here, this one is wrapped as the class RunnablesQueue rather
		/// than an interface, because the Java signature returns that concrete layout class.
		/// </summary>
		public global::DevExpress.Android.Grid.Layout.RunnablesQueue RunnablesQueue {
			get {
				if (id_getRunnablesQueue == IntPtr.Zero)
					id_getRunnablesQueue = JNIEnv.GetMethodID (class_ref, "getRunnablesQueue", "()Lcom/devexpress/dxgrid/layout/RunnablesQueue;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.RunnablesQueue> (JNIEnv.CallObjectMethod  (Handle, id_getRunnablesQueue), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getRunnablesQueue;

		static Delegate cb_getGroupRowProvider_ZZZ;
#pragma warning disable 0169
		static Delegate GetGetGroupRowProvider_ZZZHandler ()
		{
			if (cb_getGroupRowProvider_ZZZ == null)
				cb_getGroupRowProvider_ZZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZZ_L) n_GetGroupRowProvider_ZZZ);
			return cb_getGroupRowProvider_ZZZ;
		}
		/// <summary>
		/// The three jboolean parameters arrive already marshaled to bool and are forwarded in the
		/// same order to the managed GetGroupRowProvider.
		/// </summary>
		static IntPtr n_GetGroupRowProvider_ZZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, bool p2)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetGroupRowProvider (p0, p1, p2));
		}

		/// <summary>
		/// The signature (ZZZ) takes three booleans in the order p0, p1, p2. For example,
		/// GetGroupRowProvider(true, false, true) fills __args[0], [1] and [2] with true, false,
		/// true. Swapping two arguments silently changes which Java parameter receives which flag,
		/// because nothing here carries their names.
		/// </summary>
		public unsafe global::DevExpress.Android.Grid.Providers.IGroupRowViewProviderBase GetGroupRowProvider (bool p0, bool p1, bool p2)
		{
			if (id_getGroupRowProvider_ZZZ == IntPtr.Zero)
				id_getGroupRowProvider_ZZZ = JNIEnv.GetMethodID (class_ref, "getGroupRowProvider", "(ZZZ)Lcom/devexpress/dxgrid/providers/GroupRowViewProviderBase;");
			// The argument block lives on the stack, so nothing needs freeing afterwards. Its
			// length must equal the number of parameters in the signature. This use of a raw
			// pointer is why the method is marked unsafe.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGroupRowViewProviderBase> (JNIEnv.CallObjectMethod  (Handle, id_getGroupRowProvider_ZZZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_getGroupRowProvider_ZZZ;

		static Delegate cb_isColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_;
#pragma warning disable 0169
		static Delegate GetIsColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_Handler ()
		{
			if (cb_isColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_ == null)
				cb_isColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_);
			return cb_isColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_;
		}
		/// <summary>
		/// The ColumnInfo handle is wrapped with DoNotTransfer because that reference belongs to
		/// the caller's frame and is released by JNI when the call returns.
		/// </summary>
		static bool n_IsColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Utils.ColumnInfo p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.ColumnInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsColumnInScreen (p0);
			return __ret;
		}

		/// <summary>
		/// A null ColumnInfo is sent as IntPtr.Zero, which Java receives as null. Otherwise the
		/// wrapper's existing Handle is passed, so no new reference is created and none has to be
		/// deleted.
		/// </summary>
		public unsafe bool IsColumnInScreen (global::DevExpress.Android.Grid.Utils.ColumnInfo p0)
		{
			if (id_isColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_ == IntPtr.Zero)
				id_isColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_ = JNIEnv.GetMethodID (class_ref, "isColumnInScreen", "(Lcom/devexpress/dxgrid/utils/ColumnInfo;)Z");
			JValue* __args = stackalloc JValue [1];
			// Every object-typed argument in this type uses this null-to-zero choice.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_, __args);
			return __ret;
		}

		IntPtr id_isColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_;

		static Delegate cb_updateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_;
#pragma warning disable 0169
		static Delegate GetUpdateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
		{
			if (cb_updateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_ == null)
				cb_updateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_);
			return cb_updateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		}
		/// <summary>
		/// Handles calls from Java. GetArray copies the Java array into a new managed array, and
		/// the managed UpdateColumns may replace its elements. CopyArray then writes those elements
		/// back into the Java array the caller still holds. If p0 is null, nothing is copied back.
		/// </summary>
		static void n_UpdateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel[] p0 = (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel));
			__this.UpdateColumns (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Arrays are copied across, not shared. NewArray builds a Java array from p0, Java's
		/// updateColumns works on that copy, and CopyArray writes its elements back into p0, so
		/// replacements made on the Java side show up in the caller's array.
		/// </summary>
		public unsafe void UpdateColumns (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel[] p0)
		{
			if (id_updateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_ == IntPtr.Zero)
				id_updateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNIEnv.GetMethodID (class_ref, "updateColumns", "([Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_updateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_, __args);
			// The copy-back and the release of the temporary Java array both happen only when p0
			// is non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		IntPtr id_updateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_;

#pragma warning restore 0169

		static Delegate cb_getGroupHeaderAppearance;
#pragma warning disable 0169
		static Delegate GetGetGroupHeaderAppearanceHandler ()
		{
			if (cb_getGroupHeaderAppearance == null)
				cb_getGroupHeaderAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupHeaderAppearance);
			return cb_getGroupHeaderAppearance;
		}
		/// <summary>
		/// __this is typed as IServiceProvider, but this member is read through
		/// IGroupHeaderAppearanceProvider. The explicit cast selects that interface's
		/// GroupHeaderAppearance and throws InvalidCastException if the managed object does not
		/// implement it. The other n_ methods that cast to a sub-interface behave the same way.
		/// </summary>
		static IntPtr n_GetGroupHeaderAppearance (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider) __this).GroupHeaderAppearance);
		}

		/// <summary>
		/// The Java return type GridCellContainerAppearance is wrapped as the
		/// IGridCellContainerAppearance interface. The text variant below returns
		/// IGridTextAppearance in the same way.
		/// </summary>
		public global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance GroupHeaderAppearance {
			get {
				if (id_getGroupHeaderAppearance == IntPtr.Zero)
					id_getGroupHeaderAppearance = JNIEnv.GetMethodID (class_ref, "getGroupHeaderAppearance", "()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (JNIEnv.CallObjectMethod  (Handle, id_getGroupHeaderAppearance), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getGroupHeaderAppearance;

		static Delegate cb_getGroupHeaderTextAppearance;
#pragma warning disable 0169
		static Delegate GetGetGroupHeaderTextAppearanceHandler ()
		{
			if (cb_getGroupHeaderTextAppearance == null)
				cb_getGroupHeaderTextAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupHeaderTextAppearance);
			return cb_getGroupHeaderTextAppearance;
		}
		/// <summary>
		/// Reads through IGroupHeaderAppearanceProvider, the same interface as
		/// GroupHeaderAppearance, and returns a local reference.
		/// </summary>
		static IntPtr n_GetGroupHeaderTextAppearance (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider) __this).GroupHeaderTextAppearance);
		}

		public global::DevExpress.Android.Grid.Appearance.IGridTextAppearance GroupHeaderTextAppearance {
			get {
				if (id_getGroupHeaderTextAppearance == IntPtr.Zero)
					id_getGroupHeaderTextAppearance = JNIEnv.GetMethodID (class_ref, "getGroupHeaderTextAppearance", "()Lcom/devexpress/dxgrid/appearance/GridTextAppearance;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridTextAppearance> (JNIEnv.CallObjectMethod  (Handle, id_getGroupHeaderTextAppearance), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getGroupHeaderTextAppearance;

		static Delegate cb_getIndicatorColor;
#pragma warning disable 0169
		static Delegate GetGetIndicatorColorHandler ()
		{
			if (cb_getIndicatorColor == null)
				cb_getIndicatorColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIndicatorColor);
			return cb_getIndicatorColor;
		}
		/// <summary>
		/// Reads IndicatorColor through IIndicatorAppearanceProvider and returns the int unchanged.
		/// </summary>
		static int n_GetIndicatorColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Appearance.Providers.IIndicatorAppearanceProvider) __this).IndicatorColor;
		}

		/// <summary>
		/// Returns the raw int from getIndicatorColor. This wrapper does no conversion to any color
		/// type.
		/// </summary>
		public int IndicatorColor {
			get {
				if (id_getIndicatorColor == IntPtr.Zero)
					id_getIndicatorColor = JNIEnv.GetMethodID (class_ref, "getIndicatorColor", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getIndicatorColor);
			}
		}

		IntPtr id_getIndicatorColor;

		static Delegate cb_getSummaryAppearance_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetGetSummaryAppearance_Landroid_content_Context_IHandler ()
		{
			if (cb_getSummaryAppearance_Landroid_content_Context_I == null)
				cb_getSummaryAppearance_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetSummaryAppearance_Landroid_content_Context_I);
			return cb_getSummaryAppearance_Landroid_content_Context_I;
		}
		/// <summary>
		/// The Context handle is wrapped with DoNotTransfer, the int passes through unchanged, and
		/// the call is dispatched through ITotalSummaryAppearanceProvider.
		/// </summary>
		static IntPtr n_GetSummaryAppearance_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Grid.Appearance.Providers.ITotalSummaryAppearanceProvider) __this).GetSummaryAppearance (p0, p1));
			return __ret;
		}

		/// <summary>
		/// The signature takes a Context and an int and returns a GridCellContainerAppearance.
		/// __args[0] holds the context's handle, or zero for null, and __args[1] holds p1.
		/// </summary>
		public unsafe global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance GetSummaryAppearance (global::Android.Content.Context p0, int p1)
		{
			if (id_getSummaryAppearance_Landroid_content_Context_I == IntPtr.Zero)
				id_getSummaryAppearance_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "getSummaryAppearance", "(Landroid/content/Context;I)Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (JNIEnv.CallObjectMethod  (Handle, id_getSummaryAppearance_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		IntPtr id_getSummaryAppearance_Landroid_content_Context_I;

		static Delegate cb_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
#pragma warning disable 0169
		static Delegate GetGetSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
		{
			if (cb_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == null)
				cb_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_);
			return cb_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		}
		/// <summary>
		/// Wraps the GridColumnModel handle without taking ownership and dispatches through
		/// ITotalSummaryAppearanceProvider.
		/// </summary>
		static IntPtr n_GetSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Grid.Appearance.Providers.ITotalSummaryAppearanceProvider) __this).GetSummaryTextAppearance (p0));
			return __ret;
		}

		/// <summary>
		/// One GridColumnModel goes in as its wrapper handle, or zero, and a GridTextAppearance
		/// comes back, wrapped as IGridTextAppearance.
		/// </summary>
		public unsafe global::DevExpress.Android.Grid.Appearance.IGridTextAppearance GetSummaryTextAppearance (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel p0)
		{
			if (id_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == IntPtr.Zero)
				id_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNIEnv.GetMethodID (class_ref, "getSummaryTextAppearance", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)Lcom/devexpress/dxgrid/appearance/GridTextAppearance;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridTextAppearance> (JNIEnv.CallObjectMethod  (Handle, id_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		IntPtr id_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;

		static Delegate cb_hasGroupRowSummaryTemplate_I;
#pragma warning disable 0169
		static Delegate GetHasGroupRowSummaryTemplate_IHandler ()
		{
			if (cb_hasGroupRowSummaryTemplate_I == null)
				cb_hasGroupRowSummaryTemplate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasGroupRowSummaryTemplate_I);
			return cb_hasGroupRowSummaryTemplate_I;
		}
		/// <summary>
		/// Dispatches through IGroupHeaderSummaryTemplateChecker. The int argument and the bool
		/// result cross without conversion.
		/// </summary>
		static bool n_HasGroupRowSummaryTemplate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Interfaces.IGroupHeaderSummaryTemplateChecker) __this).HasGroupRowSummaryTemplate (p0);
		}

		/// <summary>
		/// The signature (I)Z means one int in and a boolean out. The two methods below have the
		/// same shape but call different Java methods and dispatch through different checker
		/// interfaces.
		/// </summary>
		public unsafe bool HasGroupRowSummaryTemplate (int p0)
		{
			if (id_hasGroupRowSummaryTemplate_I == IntPtr.Zero)
				id_hasGroupRowSummaryTemplate_I = JNIEnv.GetMethodID (class_ref, "hasGroupRowSummaryTemplate", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_hasGroupRowSummaryTemplate_I, __args);
		}

		IntPtr id_hasGroupRowSummaryTemplate_I;

		static Delegate cb_hasGroupRowTemplate_I;
#pragma warning disable 0169
		static Delegate GetHasGroupRowTemplate_IHandler ()
		{
			if (cb_hasGroupRowTemplate_I == null)
				cb_hasGroupRowTemplate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasGroupRowTemplate_I);
			return cb_hasGroupRowTemplate_I;
		}
		/// <summary>
		/// Dispatches through IGroupHeaderTemplateChecker rather than the summary checker used
		/// above.
		/// </summary>
		static bool n_HasGroupRowTemplate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Interfaces.IGroupHeaderTemplateChecker) __this).HasGroupRowTemplate (p0);
		}

		/// <summary>
		/// Calls hasGroupRowTemplate with one int and returns its boolean. Its method ID is cached
		/// separately from the summary variant.
		/// </summary>
		public unsafe bool HasGroupRowTemplate (int p0)
		{
			if (id_hasGroupRowTemplate_I == IntPtr.Zero)
				id_hasGroupRowTemplate_I = JNIEnv.GetMethodID (class_ref, "hasGroupRowTemplate", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_hasGroupRowTemplate_I, __args);
		}

		IntPtr id_hasGroupRowTemplate_I;

		static Delegate cb_hasGroupRowValueTemplate_I;
#pragma warning disable 0169
		static Delegate GetHasGroupRowValueTemplate_IHandler ()
		{
			if (cb_hasGroupRowValueTemplate_I == null)
				cb_hasGroupRowValueTemplate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasGroupRowValueTemplate_I);
			return cb_hasGroupRowValueTemplate_I;
		}
		/// <summary>
		/// Dispatches through IGroupHeaderValueTemplateChecker, the third of the three
		/// template-check interfaces.
		/// </summary>
		static bool n_HasGroupRowValueTemplate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Interfaces.IGroupHeaderValueTemplateChecker) __this).HasGroupRowValueTemplate (p0);
		}

		/// <summary>
		/// Calls hasGroupRowValueTemplate with the int and returns the boolean unchanged.
		/// </summary>
		public unsafe bool HasGroupRowValueTemplate (int p0)
		{
			if (id_hasGroupRowValueTemplate_I == IntPtr.Zero)
				id_hasGroupRowValueTemplate_I = JNIEnv.GetMethodID (class_ref, "hasGroupRowValueTemplate", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_hasGroupRowValueTemplate_I, __args);
		}

		IntPtr id_hasGroupRowValueTemplate_I;

		static Delegate cb_getInplaceEditingColumnIndex;
#pragma warning disable 0169
		static Delegate GetGetInplaceEditingColumnIndexHandler ()
		{
			if (cb_getInplaceEditingColumnIndex == null)
				cb_getInplaceEditingColumnIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetInplaceEditingColumnIndex);
			return cb_getInplaceEditingColumnIndex;
		}
		/// <summary>
		/// Reads through IInplaceEditingService. The in-place editing members down to Tap all
		/// dispatch through that interface.
		/// </summary>
		static int n_GetInplaceEditingColumnIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService) __this).InplaceEditingColumnIndex;
		}

		/// <summary>
		/// Returns the int from getInplaceEditingColumnIndex. InplaceEditingRowIndex below is the
		/// matching row value from a separate Java getter.
		/// </summary>
		public int InplaceEditingColumnIndex {
			get {
				if (id_getInplaceEditingColumnIndex == IntPtr.Zero)
					id_getInplaceEditingColumnIndex = JNIEnv.GetMethodID (class_ref, "getInplaceEditingColumnIndex", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getInplaceEditingColumnIndex);
			}
		}

		IntPtr id_getInplaceEditingColumnIndex;

		static Delegate cb_getInplaceEditingRowIndex;
#pragma warning disable 0169
		static Delegate GetGetInplaceEditingRowIndexHandler ()
		{
			if (cb_getInplaceEditingRowIndex == null)
				cb_getInplaceEditingRowIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetInplaceEditingRowIndex);
			return cb_getInplaceEditingRowIndex;
		}
		static int n_GetInplaceEditingRowIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService) __this).InplaceEditingRowIndex;
		}

		public int InplaceEditingRowIndex {
			get {
				if (id_getInplaceEditingRowIndex == IntPtr.Zero)
					id_getInplaceEditingRowIndex = JNIEnv.GetMethodID (class_ref, "getInplaceEditingRowIndex", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getInplaceEditingRowIndex);
			}
		}

		IntPtr id_getInplaceEditingRowIndex;

		static Delegate cb_getInplaceEditorContainer;
#pragma warning disable 0169
		static Delegate GetGetInplaceEditorContainerHandler ()
		{
			if (cb_getInplaceEditorContainer == null)
				cb_getInplaceEditorContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInplaceEditorContainer);
			return cb_getInplaceEditorContainer;
		}
		/// <summary>
		/// Returns a local reference to the Java peer of the managed editor container.
		/// </summary>
		static IntPtr n_GetInplaceEditorContainer (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService) __this).InplaceEditorContainer);
		}

		/// <summary>
		/// The result is wrapped as the class GridCellContainer, not as an interface. If Java
		/// returns null, GetObject yields null.
		/// </summary>
		public global::DevExpress.Android.Grid.Views.GridCellContainer InplaceEditorContainer {
			get {
				if (id_getInplaceEditorContainer == IntPtr.Zero)
					id_getInplaceEditorContainer = JNIEnv.GetMethodID (class_ref, "getInplaceEditorContainer", "()Lcom/devexpress/dxgrid/views/GridCellContainer;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (JNIEnv.CallObjectMethod  (Handle, id_getInplaceEditorContainer), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getInplaceEditorContainer;

		static Delegate cb_finishInplaceEditing_Z;
#pragma warning disable 0169
		static Delegate GetFinishInplaceEditing_ZHandler ()
		{
			if (cb_finishInplaceEditing_Z == null)
				cb_finishInplaceEditing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_FinishInplaceEditing_Z);
			return cb_finishInplaceEditing_Z;
		}
		/// <summary>
		/// Forwards the boolean to IInplaceEditingService.FinishInplaceEditing and returns its bool
		/// result to Java.
		/// </summary>
		static bool n_FinishInplaceEditing_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService) __this).FinishInplaceEditing (p0);
		}

		/// <summary>
		/// The signature (Z)Z means one boolean in and one boolean out. p0 is passed through
		/// unchanged, and the Java result is returned as is.
		/// </summary>
		public unsafe bool FinishInplaceEditing (bool p0)
		{
			if (id_finishInplaceEditing_Z == IntPtr.Zero)
				id_finishInplaceEditing_Z = JNIEnv.GetMethodID (class_ref, "finishInplaceEditing", "(Z)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_finishInplaceEditing_Z, __args);
		}

		IntPtr id_finishInplaceEditing_Z;

		static Delegate cb_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II;
#pragma warning disable 0169
		static Delegate GetStartInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_IIHandler ()
		{
			if (cb_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II == null)
				cb_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLII_Z) n_StartInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II);
			return cb_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II;
		}
		/// <summary>
		/// Each of the three object handles is wrapped separately with DoNotTransfer, and the two
		/// ints p3 and p4 pass through unchanged. The bool result of the managed
		/// StartInplaceEditing goes straight back to Java.
		/// </summary>
		static bool n_StartInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, int p4)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Interfaces.ICellContainerCreator p2 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Interfaces.ICellContainerCreator> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService) __this).StartInplaceEditing (p0, p1, p2, p3, p4);
			return __ret;
		}

		/// <summary>
		/// Takes five arguments in signature order: Context, Runnable, CellContainerCreator, then
		/// two ints. Each object argument becomes IntPtr.Zero when null. Because the wrappers' own
		/// handles are passed, no temporary references are created here, unlike the string-taking
		/// methods below.
		/// </summary>
		public unsafe bool StartInplaceEditing (global::Android.Content.Context p0, global::Java.Lang.IRunnable p1, global::DevExpress.Android.Grid.Interfaces.ICellContainerCreator p2, int p3, int p4)
		{
			if (id_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II == IntPtr.Zero)
				id_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II = JNIEnv.GetMethodID (class_ref, "startInplaceEditing", "(Landroid/content/Context;Ljava/lang/Runnable;Lcom/devexpress/dxgrid/interfaces/CellContainerCreator;II)Z");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II, __args);
			return __ret;
		}

		IntPtr id_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II;

		static Delegate cb_tap_IIFF;
#pragma warning disable 0169
		static Delegate GetTap_IIFFHandler ()
		{
			if (cb_tap_IIFF == null)
				cb_tap_IIFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFF_V) n_Tap_IIFF);
			return cb_tap_IIFF;
		}
		/// <summary>
		/// Forwards the two ints and two floats to IInplaceEditingService.Tap. It returns void, so
		/// nothing goes back to Java.
		/// </summary>
		static void n_Tap_IIFF (IntPtr jnienv, IntPtr native__this, int p0, int p1, float p2, float p3)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService) __this).Tap (p0, p1, p2, p3);
		}

		/// <summary>
		/// The signature (IIFF)V means two ints, then two floats, and no result. For example,
		/// Tap(2, 5, 10.5f, 20f) fills __args with 2, 5, 10.5 and 20 in that order and then calls
		/// CallVoidMethod.
		/// </summary>
		public unsafe void Tap (int p0, int p1, float p2, float p3)
		{
			if (id_tap_IIFF == IntPtr.Zero)
				id_tap_IIFF = JNIEnv.GetMethodID (class_ref, "tap", "(IIFF)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_tap_IIFF, __args);
		}

		IntPtr id_tap_IIFF;

		static Delegate cb_getColumnHeaderView_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetGetColumnHeaderView_Landroid_content_Context_IHandler ()
		{
			if (cb_getColumnHeaderView_Landroid_content_Context_I == null)
				cb_getColumnHeaderView_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetColumnHeaderView_Landroid_content_Context_I);
			return cb_getColumnHeaderView_Landroid_content_Context_I;
		}
		/// <summary>
		/// Dispatches through IColumnHeaderViewProvider. Its parameters are named context and
		/// columnIndex here, while most entry points use p0 and p1.
		/// </summary>
		static IntPtr n_GetColumnHeaderView_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int columnIndex)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Grid.Providers.IColumnHeaderViewProvider) __this).GetColumnHeaderView (context, columnIndex));
			return __ret;
		}

		/// <summary>
		/// Takes a Context and an int and returns an android.view.View, wrapped as
		/// Android.Views.View. A null context is sent as zero.
		/// </summary>
		public unsafe global::Android.Views.View GetColumnHeaderView (global::Android.Content.Context context, int columnIndex)
		{
			if (id_getColumnHeaderView_Landroid_content_Context_I == IntPtr.Zero)
				id_getColumnHeaderView_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "getColumnHeaderView", "(Landroid/content/Context;I)Landroid/view/View;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JValue (columnIndex);
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getColumnHeaderView_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		IntPtr id_getColumnHeaderView_Landroid_content_Context_I;

		static Delegate cb_getRowCount;
#pragma warning disable 0169
		static Delegate GetGetRowCountHandler ()
		{
			if (cb_getRowCount == null)
				cb_getRowCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowCount);
			return cb_getRowCount;
		}
		/// <summary>
		/// Reads RowCount through IDataProvider. The data members down to SetCellValue all dispatch
		/// through that interface.
		/// </summary>
		static int n_GetRowCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Providers.IDataProvider) __this).RowCount;
		}

		/// <summary>
		/// Calls getRowCount with no arguments and returns its int.
		/// </summary>
		public int RowCount {
			get {
				if (id_getRowCount == IntPtr.Zero)
					id_getRowCount = JNIEnv.GetMethodID (class_ref, "getRowCount", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getRowCount);
			}
		}

		IntPtr id_getRowCount;

		static Delegate cb_getCellErrorText_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetCellErrorText_Ljava_lang_String_IHandler ()
		{
			if (cb_getCellErrorText_Ljava_lang_String_I == null)
				cb_getCellErrorText_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetCellErrorText_Ljava_lang_String_I);
			return cb_getCellErrorText_Ljava_lang_String_I;
		}
		/// <summary>
		/// Strings cross as copies in both directions. GetString makes a managed string from the
		/// Java one, using DoNotTransfer because the caller owns it. NewString creates a new Java
		/// string for the return value.
		/// </summary>
		static IntPtr n_GetCellErrorText_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (((global::DevExpress.Android.Grid.Providers.IDataProvider) __this).GetCellErrorText (p0, p1));
			return __ret;
		}

		/// <summary>
		/// A managed string has no existing Java handle, so NewString creates a local reference
		/// before the call and DeleteLocalRef releases it afterwards. The returned Java string is
		/// converted with TransferLocalRef, which also releases that reference.
		/// </summary>
		public unsafe string GetCellErrorText (string p0, int p1)
		{
			if (id_getCellErrorText_Ljava_lang_String_I == IntPtr.Zero)
				id_getCellErrorText_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getCellErrorText", "(Ljava/lang/String;I)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// The result is read into a managed string before native_p0 is deleted. Both
			// references are therefore handled within this call.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCellErrorText_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		IntPtr id_getCellErrorText_Ljava_lang_String_I;

		static Delegate cb_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetDisplayText_Ljava_lang_Object_Ljava_lang_String_IHandler ()
		{
			if (cb_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I == null)
				cb_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_GetDisplayText_Ljava_lang_Object_Ljava_lang_String_I);
			return cb_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I;
		}
		/// <summary>
		/// Wraps the object argument as a plain Java.Lang.Object and copies the string argument. It
		/// then calls the three-argument GetDisplayText overload on IDataProvider.
		/// </summary>
		static IntPtr n_GetDisplayText_Ljava_lang_Object_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (((global::DevExpress.Android.Grid.Providers.IDataProvider) __this).GetDisplayText (p0, p1, p2));
			return __ret;
		}

		/// <summary>
		/// This is the three-argument overload of getDisplayText: an object, a string and an int.
		/// It keeps its own method ID field, so it never resolves to the two-argument Java method.
		/// Only the string argument needs a new local reference; the object argument uses its
		/// wrapper's handle.
		/// </summary>
		public unsafe string GetDisplayText (global::Java.Lang.Object p0, string p1, int p2)
		{
			if (id_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I == IntPtr.Zero)
				id_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getDisplayText", "(Ljava/lang/Object;Ljava/lang/String;I)Ljava/lang/String;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		IntPtr id_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I;

		static Delegate cb_getDisplayText_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetDisplayText_Ljava_lang_String_IHandler ()
		{
			if (cb_getDisplayText_Ljava_lang_String_I == null)
				cb_getDisplayText_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetDisplayText_Ljava_lang_String_I);
			return cb_getDisplayText_Ljava_lang_String_I;
		}
		/// <summary>
		/// Inbound counterpart of the two-argument overload. It has its own delegate and entry
		/// point, separate from the three-argument one.
		/// </summary>
		static IntPtr n_GetDisplayText_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (((global::DevExpress.Android.Grid.Providers.IDataProvider) __this).GetDisplayText (p0, p1));
			return __ret;
		}

		/// <summary>
		/// The two-argument overload of getDisplayText, taking a string and an int. It is resolved
		/// and cached separately from the overload above, even though the Java method name is the
		/// same.
		/// </summary>
		public unsafe string GetDisplayText (string p0, int p1)
		{
			if (id_getDisplayText_Ljava_lang_String_I == IntPtr.Zero)
				id_getDisplayText_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getDisplayText", "(Ljava/lang/String;I)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayText_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		IntPtr id_getDisplayText_Ljava_lang_String_I;

		static Delegate cb_getGroupInfo_I;
#pragma warning disable 0169
		static Delegate GetGetGroupInfo_IHandler ()
		{
			if (cb_getGroupInfo_I == null)
				cb_getGroupInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetGroupInfo_I);
			return cb_getGroupInfo_I;
		}
		/// <summary>
		/// Returns a local reference to the Java peer of the GroupInfo that the managed data
		/// provider returns.
		/// </summary>
		static IntPtr n_GetGroupInfo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Grid.Providers.IDataProvider) __this).GetGroupInfo (p0));
		}

		/// <summary>
		/// Calls getGroupInfo with one int and wraps the resulting GroupInfo, taking ownership of
		/// the returned reference.
		/// </summary>
		public unsafe global::DevExpress.Android.Grid.Models.GroupInfo GetGroupInfo (int p0)
		{
			if (id_getGroupInfo_I == IntPtr.Zero)
				id_getGroupInfo_I = JNIEnv.GetMethodID (class_ref, "getGroupInfo", "(I)Lcom/devexpress/dxgrid/models/GroupInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GroupInfo> (JNIEnv.CallObjectMethod  (Handle, id_getGroupInfo_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_getGroupInfo_I;

		static Delegate cb_getTotalSummary_I;
#pragma warning disable 0169
		static Delegate GetGetTotalSummary_IHandler ()
		{
			if (cb_getTotalSummary_I == null)
				cb_getTotalSummary_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTotalSummary_I);
			return cb_getTotalSummary_I;
		}
		/// <summary>
		/// The managed string result becomes a new Java string through NewString rather than
		/// ToLocalJniHandle, because a string has no Java peer object.
		/// </summary>
		static IntPtr n_GetTotalSummary_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (((global::DevExpress.Android.Grid.Providers.IDataProvider) __this).GetTotalSummary (p0));
		}

		/// <summary>
		/// Takes one int and returns a Java string converted to a managed string. The returned
		/// reference is released during the conversion.
		/// </summary>
		public unsafe string GetTotalSummary (int p0)
		{
			if (id_getTotalSummary_I == IntPtr.Zero)
				id_getTotalSummary_I = JNIEnv.GetMethodID (class_ref, "getTotalSummary", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTotalSummary_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_getTotalSummary_I;

		static Delegate cb_getValue_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetValue_Ljava_lang_String_IHandler ()
		{
			if (cb_getValue_Ljava_lang_String_I == null)
				cb_getValue_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetValue_Ljava_lang_String_I);
			return cb_getValue_Ljava_lang_String_I;
		}
		/// <summary>
		/// The copied string and the int go to IDataProvider.GetValue, and the result goes back as
		/// a local reference.
		/// </summary>
		static IntPtr n_GetValue_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Grid.Providers.IDataProvider) __this).GetValue (p0, p1));
			return __ret;
		}

		/// <summary>
		/// The Java signature declares only java.lang.Object as the result, so the value comes back
		/// as a plain Java.Lang.Object wrapper. Callers have to check or convert its real type
		/// themselves.
		/// </summary>
		public unsafe global::Java.Lang.Object GetValue (string p0, int p1)
		{
			if (id_getValue_Ljava_lang_String_I == IntPtr.Zero)
				id_getValue_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getValue", "(Ljava/lang/String;I)Ljava/lang/Object;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getValue_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		IntPtr id_getValue_Ljava_lang_String_I;

		static Delegate cb_isGroupRow_I;
#pragma warning disable 0169
		static Delegate GetIsGroupRow_IHandler ()
		{
			if (cb_isGroupRow_I == null)
				cb_isGroupRow_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsGroupRow_I);
			return cb_isGroupRow_I;
		}
		/// <summary>
		/// Forwards the int to IDataProvider.IsGroupRow and returns the bool.
		/// </summary>
		static bool n_IsGroupRow_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Providers.IDataProvider) __this).IsGroupRow (p0);
		}

		/// <summary>
		/// Calls isGroupRow with one int and returns its boolean.
		/// </summary>
		public unsafe bool IsGroupRow (int p0)
		{
			if (id_isGroupRow_I == IntPtr.Zero)
				id_isGroupRow_I = JNIEnv.GetMethodID (class_ref, "isGroupRow", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_isGroupRow_I, __args);
		}

		IntPtr id_isGroupRow_I;

		static Delegate cb_setCellValue_Ljava_lang_String_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetCellValue_Ljava_lang_String_ILjava_lang_Object_Handler ()
		{
			if (cb_setCellValue_Ljava_lang_String_ILjava_lang_Object_ == null)
				cb_setCellValue_Ljava_lang_String_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_L) n_SetCellValue_Ljava_lang_String_ILjava_lang_Object_);
			return cb_setCellValue_Ljava_lang_String_ILjava_lang_Object_;
		}
		/// <summary>
		/// Copies the string, passes the int, and wraps the object as Java.Lang.Object. The string
		/// returned by IDataProvider.SetCellValue is sent back as a new Java string.
		/// </summary>
		static IntPtr n_SetCellValue_Ljava_lang_String_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (((global::DevExpress.Android.Grid.Providers.IDataProvider) __this).SetCellValue (p0, p1, p2));
			return __ret;
		}

		/// <summary>
		/// Takes a string, an int and an object, and returns a string. Only p0 gets a newly created
		/// local reference, which is released after the call. p2 uses its wrapper's handle, or zero
		/// when null.
		/// </summary>
		public unsafe string SetCellValue (string p0, int p1, global::Java.Lang.Object p2)
		{
			if (id_setCellValue_Ljava_lang_String_ILjava_lang_Object_ == IntPtr.Zero)
				id_setCellValue_Ljava_lang_String_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setCellValue", "(Ljava/lang/String;ILjava/lang/Object;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_setCellValue_Ljava_lang_String_ILjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		IntPtr id_setCellValue_Ljava_lang_String_ILjava_lang_Object_;

		static Delegate cb_getDragPreview_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetGetDragPreview_Landroid_content_Context_IHandler ()
		{
			if (cb_getDragPreview_Landroid_content_Context_I == null)
				cb_getDragPreview_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetDragPreview_Landroid_content_Context_I);
			return cb_getDragPreview_Landroid_content_Context_I;
		}
		/// <summary>
		/// Dispatches through IDragPreviewTemplateProvider with the context and row index.
		/// </summary>
		static IntPtr n_GetDragPreview_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int rowIndex)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Grid.Providers.IDragPreviewTemplateProvider) __this).GetDragPreview (context, rowIndex));
			return __ret;
		}

		/// <summary>
		/// Takes a Context and a row index and returns an Android View wrapper.
		/// </summary>
		public unsafe global::Android.Views.View GetDragPreview (global::Android.Content.Context context, int rowIndex)
		{
			if (id_getDragPreview_Landroid_content_Context_I == IntPtr.Zero)
				id_getDragPreview_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "getDragPreview", "(Landroid/content/Context;I)Landroid/view/View;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JValue (rowIndex);
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getDragPreview_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		IntPtr id_getDragPreview_Landroid_content_Context_I;

		static Delegate cb_getFilterRowHeight;
#pragma warning disable 0169
		static Delegate GetGetFilterRowHeightHandler ()
		{
			if (cb_getFilterRowHeight == null)
				cb_getFilterRowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFilterRowHeight);
			return cb_getFilterRowHeight;
		}
		/// <summary>
		/// Reads FilterRowHeight through IFilterProvider, as does IsAutoFilterPanelVisible below.
		/// </summary>
		static int n_GetFilterRowHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Providers.IFilterProvider) __this).FilterRowHeight;
		}

		/// <summary>
		/// Returns the int from getFilterRowHeight. IsAutoFilterPanelVisible below instead returns
		/// a boolean, through ()Z.
		/// </summary>
		public int FilterRowHeight {
			get {
				if (id_getFilterRowHeight == IntPtr.Zero)
					id_getFilterRowHeight = JNIEnv.GetMethodID (class_ref, "getFilterRowHeight", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getFilterRowHeight);
			}
		}

		IntPtr id_getFilterRowHeight;

		static Delegate cb_isAutoFilterPanelVisible;
#pragma warning disable 0169
		static Delegate GetIsAutoFilterPanelVisibleHandler ()
		{
			if (cb_isAutoFilterPanelVisible == null)
				cb_isAutoFilterPanelVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutoFilterPanelVisible);
			return cb_isAutoFilterPanelVisible;
		}
		static bool n_IsAutoFilterPanelVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Providers.IFilterProvider) __this).IsAutoFilterPanelVisible;
		}

		public bool IsAutoFilterPanelVisible {
			get {
				if (id_isAutoFilterPanelVisible == IntPtr.Zero)
					id_isAutoFilterPanelVisible = JNIEnv.GetMethodID (class_ref, "isAutoFilterPanelVisible", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isAutoFilterPanelVisible);
			}
		}

		IntPtr id_isAutoFilterPanelVisible;

		static Delegate cb_getTotalSummaryView_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetGetTotalSummaryView_Landroid_content_Context_IHandler ()
		{
			if (cb_getTotalSummaryView_Landroid_content_Context_I == null)
				cb_getTotalSummaryView_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetTotalSummaryView_Landroid_content_Context_I);
			return cb_getTotalSummaryView_Landroid_content_Context_I;
		}
		/// <summary>
		/// Dispatches through ITotalSummaryViewProviderBase and returns a local reference to the
		/// resulting View's Java peer.
		/// </summary>
		static IntPtr n_GetTotalSummaryView_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Grid.Providers.ITotalSummaryViewProviderBase) __this).GetTotalSummaryView (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Takes a Context and an int and returns a View, the same shape as GetColumnHeaderView but
		/// calling getTotalSummaryView.
		/// </summary>
		public unsafe global::Android.Views.View GetTotalSummaryView (global::Android.Content.Context p0, int p1)
		{
			if (id_getTotalSummaryView_Landroid_content_Context_I == IntPtr.Zero)
				id_getTotalSummaryView_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "getTotalSummaryView", "(Landroid/content/Context;I)Landroid/view/View;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getTotalSummaryView_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		IntPtr id_getTotalSummaryView_Landroid_content_Context_I;

		static Delegate cb_isLocked;
#pragma warning disable 0169
		static Delegate GetIsLockedHandler ()
		{
			if (cb_isLocked == null)
				cb_isLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLocked);
			return cb_isLocked;
		}
		/// <summary>
		/// Reads IsLocked through IUpdateProvider. BeginUpdate and EndUpdate below use the same
		/// interface.
		/// </summary>
		static bool n_IsLocked (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Providers.IUpdateProvider) __this).IsLocked;
		}

		/// <summary>
		/// Calls isLocked and returns its boolean. This wrapper keeps no lock state of its own.
		/// </summary>
		public bool IsLocked {
			get {
				if (id_isLocked == IntPtr.Zero)
					id_isLocked = JNIEnv.GetMethodID (class_ref, "isLocked", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isLocked);
			}
		}

		IntPtr id_isLocked;

		static Delegate cb_beginUpdate;
#pragma warning disable 0169
		static Delegate GetBeginUpdateHandler ()
		{
			if (cb_beginUpdate == null)
				cb_beginUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BeginUpdate);
			return cb_beginUpdate;
		}
		/// <summary>
		/// Entry point for Java's beginUpdate. It has no arguments and no result, so it only
		/// forwards the call to the managed IUpdateProvider.
		/// </summary>
		static void n_BeginUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::DevExpress.Android.Grid.Providers.IUpdateProvider) __this).BeginUpdate ();
		}

		/// <summary>
		/// Uses the CallVoidMethod form without an argument array, because beginUpdate takes no
		/// parameters.
		/// </summary>
		public void BeginUpdate ()
		{
			if (id_beginUpdate == IntPtr.Zero)
				id_beginUpdate = JNIEnv.GetMethodID (class_ref, "beginUpdate", "()V");
			JNIEnv.CallVoidMethod (Handle, id_beginUpdate);
		}

		IntPtr id_beginUpdate;

		static Delegate cb_endUpdate;
#pragma warning disable 0169
		static Delegate GetEndUpdateHandler ()
		{
			if (cb_endUpdate == null)
				cb_endUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndUpdate);
			return cb_endUpdate;
		}
		static void n_EndUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::DevExpress.Android.Grid.Providers.IUpdateProvider) __this).EndUpdate ();
		}

		/// <summary>
		/// Same shape as BeginUpdate. No counter or other state is kept on the managed side between
		/// the two calls.
		/// </summary>
		public void EndUpdate ()
		{
			if (id_endUpdate == IntPtr.Zero)
				id_endUpdate = JNIEnv.GetMethodID (class_ref, "endUpdate", "()V");
			JNIEnv.CallVoidMethod (Handle, id_endUpdate);
		}

		IntPtr id_endUpdate;

		static Delegate cb_isUpdateShouldRequestCustomCellStyle;
#pragma warning disable 0169
		static Delegate GetIsUpdateShouldRequestCustomCellStyleHandler ()
		{
			if (cb_isUpdateShouldRequestCustomCellStyle == null)
				cb_isUpdateShouldRequestCustomCellStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUpdateShouldRequestCustomCellStyle);
			return cb_isUpdateShouldRequestCustomCellStyle;
		}
		/// <summary>
		/// Reads the flag through ICellAppearanceProvider. The two cell appearance methods below
		/// use the same interface.
		/// </summary>
		static bool n_IsUpdateShouldRequestCustomCellStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProvider) __this).IsUpdateShouldRequestCustomCellStyle;
		}

		/// <summary>
		/// Calls isUpdateShouldRequestCustomCellStyle and returns its boolean unchanged.
		/// </summary>
		public bool IsUpdateShouldRequestCustomCellStyle {
			get {
				if (id_isUpdateShouldRequestCustomCellStyle == IntPtr.Zero)
					id_isUpdateShouldRequestCustomCellStyle = JNIEnv.GetMethodID (class_ref, "isUpdateShouldRequestCustomCellStyle", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isUpdateShouldRequestCustomCellStyle);
			}
		}

		IntPtr id_isUpdateShouldRequestCustomCellStyle;

		static Delegate cb_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
#pragma warning disable 0169
		static Delegate GetGetCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
		{
			if (cb_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == null)
				cb_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_);
			return cb_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		}
		static IntPtr n_GetCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProvider) __this).GetCellAppearance (p0));
			return __ret;
		}

		/// <summary>
		/// One GridColumnModel goes in, as its handle or zero, and a GridCellContainerAppearance
		/// comes back. The text variant below differs only in the Java method and in returning
		/// IGridTextAppearance.
		/// </summary>
		public unsafe global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance GetCellAppearance (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel p0)
		{
			if (id_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == IntPtr.Zero)
				id_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNIEnv.GetMethodID (class_ref, "getCellAppearance", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (JNIEnv.CallObjectMethod  (Handle, id_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		IntPtr id_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;

		static Delegate cb_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
#pragma warning disable 0169
		static Delegate GetGetCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
		{
			if (cb_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == null)
				cb_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_);
			return cb_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		}
		static IntPtr n_GetCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProvider) __this).GetCellTextAppearance (p0));
			return __ret;
		}

		public unsafe global::DevExpress.Android.Grid.Appearance.IGridTextAppearance GetCellTextAppearance (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel p0)
		{
			if (id_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == IntPtr.Zero)
				id_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNIEnv.GetMethodID (class_ref, "getCellTextAppearance", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)Lcom/devexpress/dxgrid/appearance/GridTextAppearance;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridTextAppearance> (JNIEnv.CallObjectMethod  (Handle, id_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		IntPtr id_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;

		static Delegate cb_getColumnCount;
#pragma warning disable 0169
		static Delegate GetGetColumnCountHandler ()
		{
			if (cb_getColumnCount == null)
				cb_getColumnCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetColumnCount);
			return cb_getColumnCount;
		}
		/// <summary>
		/// Reads ColumnCount through IColumnsProvider. RowWidth, RowsDefinitionsCount, GetColumn
		/// and GetHeights use the same interface.
		/// </summary>
		static int n_GetColumnCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider) __this).ColumnCount;
		}

		/// <summary>
		/// Calls getColumnCount and returns its int. RowWidth and RowsDefinitionsCount below follow
		/// the same no-argument int pattern.
		/// </summary>
		public int ColumnCount {
			get {
				if (id_getColumnCount == IntPtr.Zero)
					id_getColumnCount = JNIEnv.GetMethodID (class_ref, "getColumnCount", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getColumnCount);
			}
		}

		IntPtr id_getColumnCount;

		static Delegate cb_getRowWidth;
#pragma warning disable 0169
		static Delegate GetGetRowWidthHandler ()
		{
			if (cb_getRowWidth == null)
				cb_getRowWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowWidth);
			return cb_getRowWidth;
		}
		static int n_GetRowWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider) __this).RowWidth;
		}

		public int RowWidth {
			get {
				if (id_getRowWidth == IntPtr.Zero)
					id_getRowWidth = JNIEnv.GetMethodID (class_ref, "getRowWidth", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getRowWidth);
			}
		}

		IntPtr id_getRowWidth;

		static Delegate cb_getRowsDefinitionsCount;
#pragma warning disable 0169
		static Delegate GetGetRowsDefinitionsCountHandler ()
		{
			if (cb_getRowsDefinitionsCount == null)
				cb_getRowsDefinitionsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowsDefinitionsCount);
			return cb_getRowsDefinitionsCount;
		}
		static int n_GetRowsDefinitionsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider) __this).RowsDefinitionsCount;
		}

		public int RowsDefinitionsCount {
			get {
				if (id_getRowsDefinitionsCount == IntPtr.Zero)
					id_getRowsDefinitionsCount = JNIEnv.GetMethodID (class_ref, "getRowsDefinitionsCount", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getRowsDefinitionsCount);
			}
		}

		IntPtr id_getRowsDefinitionsCount;

		static Delegate cb_getColumn_I;
#pragma warning disable 0169
		static Delegate GetGetColumn_IHandler ()
		{
			if (cb_getColumn_I == null)
				cb_getColumn_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetColumn_I);
			return cb_getColumn_I;
		}
		/// <summary>
		/// The int parameter i is forwarded to IColumnsProvider.GetColumn, and the ColumnInfo
		/// result goes back as a local reference.
		/// </summary>
		static IntPtr n_GetColumn_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider) __this).GetColumn (i));
		}

		/// <summary>
		/// Calls getColumn with one int. The ColumnInfo it returns is the same type that
		/// IsColumnInScreen accepts.
		/// </summary>
		public unsafe global::DevExpress.Android.Grid.Utils.ColumnInfo GetColumn (int i)
		{
			if (id_getColumn_I == IntPtr.Zero)
				id_getColumn_I = JNIEnv.GetMethodID (class_ref, "getColumn", "(I)Lcom/devexpress/dxgrid/utils/ColumnInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (i);
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.ColumnInfo> (JNIEnv.CallObjectMethod  (Handle, id_getColumn_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_getColumn_I;

		static Delegate cb_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_;
#pragma warning disable 0169
		static Delegate GetGetHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_Handler ()
		{
			if (cb_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_ == null)
				cb_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_);
			return cb_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_;
		}
		/// <summary>
		/// Handles the array in both directions for Java callers. cellHeights is copied into a
		/// managed int array, the managed GetHeights may change it, and CopyArray writes those
		/// changes back into the Java array.
		/// </summary>
		static IntPtr n_GetHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cellHeights, IntPtr native_itemHeightProvider)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] cellHeights = (int[]) JNIEnv.GetArray (native_cellHeights, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::DevExpress.Android.Grid.Utils.Providers.IItemHeightProvider itemHeightProvider = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IItemHeightProvider> (native_itemHeightProvider, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a new Java array from the returned managed Pair array. This happens
			// before the copy-back below, and both finish before Java sees the result.
			IntPtr __ret = JNIEnv.NewArray (((global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider) __this).GetHeights (cellHeights, itemHeightProvider));
			if (cellHeights != null)
				JNIEnv.CopyArray (cellHeights, native_cellHeights);
			return __ret;
		}

		/// <summary>
		/// Takes an int array and an item height provider and returns an array of kotlin.Pair. For
		/// example, if Java fills a passed {0, 0, 0} with {40, 40, 56}, CopyArray puts 40, 40, 56
		/// into the caller's cellHeights. The copy-back and the release of the temporary array
		/// happen only when cellHeights is non-null.
		/// </summary>
		public unsafe global::Kotlin.Pair[] GetHeights (int[] cellHeights, global::DevExpress.Android.Grid.Utils.Providers.IItemHeightProvider itemHeightProvider)
		{
			if (id_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_ == IntPtr.Zero)
				id_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_ = JNIEnv.GetMethodID (class_ref, "getHeights", "([ILcom/devexpress/dxgrid/utils/providers/ItemHeightProvider;)[Lkotlin/Pair;");
			IntPtr native_cellHeights = JNIEnv.NewArray (cellHeights);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_cellHeights);
			__args [1] = new JValue (itemHeightProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) itemHeightProvider).Handle);
			// GetArray copies the returned Java array of Pair into a managed array and takes
			// ownership of the returned reference.
			global::Kotlin.Pair[] __ret = (global::Kotlin.Pair[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Kotlin.Pair));
			if (cellHeights != null) {
				JNIEnv.CopyArray  (native_cellHeights, cellHeights);
				JNIEnv.DeleteLocalRef (native_cellHeights);
			}
			return __ret;
		}

		IntPtr id_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_;

		static Delegate cb_getFixedFooterHeight;
#pragma warning disable 0169
		static Delegate GetGetFixedFooterHeightHandler ()
		{
			if (cb_getFixedFooterHeight == null)
				cb_getFixedFooterHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFixedFooterHeight);
			return cb_getFixedFooterHeight;
		}
		/// <summary>
		/// Reads FixedFooterHeight through IGridFooterHeightProvider and returns it as a bool.
		/// </summary>
		static bool n_GetFixedFooterHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Utils.Providers.IGridFooterHeightProvider) __this).FixedFooterHeight;
		}

		/// <summary>
		/// Despite its name, getFixedFooterHeight has signature ()Z and returns a boolean, not a
		/// height. The int height comes from FooterHeight below.
		/// </summary>
		public bool FixedFooterHeight {
			get {
				if (id_getFixedFooterHeight == IntPtr.Zero)
					id_getFixedFooterHeight = JNIEnv.GetMethodID (class_ref, "getFixedFooterHeight", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_getFixedFooterHeight);
			}
		}

		IntPtr id_getFixedFooterHeight;

		static Delegate cb_getFooterHeight;
#pragma warning disable 0169
		static Delegate GetGetFooterHeightHandler ()
		{
			if (cb_getFooterHeight == null)
				cb_getFooterHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFooterHeight);
			return cb_getFooterHeight;
		}
		/// <summary>
		/// Reads FooterHeight through the same footer interface and returns the int.
		/// </summary>
		static int n_GetFooterHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Utils.Providers.IGridFooterHeightProvider) __this).FooterHeight;
		}

		public int FooterHeight {
			get {
				if (id_getFooterHeight == IntPtr.Zero)
					id_getFooterHeight = JNIEnv.GetMethodID (class_ref, "getFooterHeight", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getFooterHeight);
			}
		}

		IntPtr id_getFooterHeight;

		static Delegate cb_getFixedHeaderHeight;
#pragma warning disable 0169
		static Delegate GetGetFixedHeaderHeightHandler ()
		{
			if (cb_getFixedHeaderHeight == null)
				cb_getFixedHeaderHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFixedHeaderHeight);
			return cb_getFixedHeaderHeight;
		}
		static bool n_GetFixedHeaderHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Utils.Providers.IGridHeaderHeightProvider) __this).FixedHeaderHeight;
		}

		/// <summary>
		/// Like FixedFooterHeight, this is a boolean from ()Z, read through
		/// IGridHeaderHeightProvider. The int is HeaderHeight below.
		/// </summary>
		public bool FixedHeaderHeight {
			get {
				if (id_getFixedHeaderHeight == IntPtr.Zero)
					id_getFixedHeaderHeight = JNIEnv.GetMethodID (class_ref, "getFixedHeaderHeight", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_getFixedHeaderHeight);
			}
		}

		IntPtr id_getFixedHeaderHeight;

		static Delegate cb_getHeaderHeight;
#pragma warning disable 0169
		static Delegate GetGetHeaderHeightHandler ()
		{
			if (cb_getHeaderHeight == null)
				cb_getHeaderHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeaderHeight);
			return cb_getHeaderHeight;
		}
		static int n_GetHeaderHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Utils.Providers.IGridHeaderHeightProvider) __this).HeaderHeight;
		}

		public int HeaderHeight {
			get {
				if (id_getHeaderHeight == IntPtr.Zero)
					id_getHeaderHeight = JNIEnv.GetMethodID (class_ref, "getHeaderHeight", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getHeaderHeight);
			}
		}

		IntPtr id_getHeaderHeight;

		static Delegate cb_getFixedGroupRowHeight;
#pragma warning disable 0169
		static Delegate GetGetFixedGroupRowHeightHandler ()
		{
			if (cb_getFixedGroupRowHeight == null)
				cb_getFixedGroupRowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFixedGroupRowHeight);
			return cb_getFixedGroupRowHeight;
		}
		static bool n_GetFixedGroupRowHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Utils.Providers.IGroupRowHeightProvider) __this).FixedGroupRowHeight;
		}

		/// <summary>
		/// Another boolean paired with an int getter, here through IGroupRowHeightProvider, with
		/// GroupRowHeight below as the int.
		/// </summary>
		public bool FixedGroupRowHeight {
			get {
				if (id_getFixedGroupRowHeight == IntPtr.Zero)
					id_getFixedGroupRowHeight = JNIEnv.GetMethodID (class_ref, "getFixedGroupRowHeight", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_getFixedGroupRowHeight);
			}
		}

		IntPtr id_getFixedGroupRowHeight;

		static Delegate cb_getGroupRowHeight;
#pragma warning disable 0169
		static Delegate GetGetGroupRowHeightHandler ()
		{
			if (cb_getGroupRowHeight == null)
				cb_getGroupRowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGroupRowHeight);
			return cb_getGroupRowHeight;
		}
		static int n_GetGroupRowHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Utils.Providers.IGroupRowHeightProvider) __this).GroupRowHeight;
		}

		public int GroupRowHeight {
			get {
				if (id_getGroupRowHeight == IntPtr.Zero)
					id_getGroupRowHeight = JNIEnv.GetMethodID (class_ref, "getGroupRowHeight", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getGroupRowHeight);
			}
		}

		IntPtr id_getGroupRowHeight;

		static Delegate cb_getFixedRowHeight;
#pragma warning disable 0169
		static Delegate GetGetFixedRowHeightHandler ()
		{
			if (cb_getFixedRowHeight == null)
				cb_getFixedRowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFixedRowHeight);
			return cb_getFixedRowHeight;
		}
		static bool n_GetFixedRowHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Utils.Providers.IRowHeightProvider) __this).FixedRowHeight;
		}

		/// <summary>
		/// Boolean flag read through IRowHeightProvider. RowHeight below supplies the int value.
		/// </summary>
		public bool FixedRowHeight {
			get {
				if (id_getFixedRowHeight == IntPtr.Zero)
					id_getFixedRowHeight = JNIEnv.GetMethodID (class_ref, "getFixedRowHeight", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_getFixedRowHeight);
			}
		}

		IntPtr id_getFixedRowHeight;

		static Delegate cb_getRowHeight;
#pragma warning disable 0169
		static Delegate GetGetRowHeightHandler ()
		{
			if (cb_getRowHeight == null)
				cb_getRowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowHeight);
			return cb_getRowHeight;
		}
		static int n_GetRowHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Utils.Providers.IRowHeightProvider) __this).RowHeight;
		}

		public int RowHeight {
			get {
				if (id_getRowHeight == IntPtr.Zero)
					id_getRowHeight = JNIEnv.GetMethodID (class_ref, "getRowHeight", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getRowHeight);
			}
		}

		IntPtr id_getRowHeight;

		static Delegate cb_getAllowEndFullSwipe;
#pragma warning disable 0169
		static Delegate GetGetAllowEndFullSwipeHandler ()
		{
			if (cb_getAllowEndFullSwipe == null)
				cb_getAllowEndFullSwipe = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAllowEndFullSwipe);
			return cb_getAllowEndFullSwipe;
		}
		/// <summary>
		/// Reads AllowEndFullSwipe through ISwipeProvider. All swipe members through
		/// GetRightSwipeButtons dispatch through that interface.
		/// </summary>
		static bool n_GetAllowEndFullSwipe (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Utils.Providers.ISwipeProvider) __this).AllowEndFullSwipe;
		}

		/// <summary>
		/// Calls getAllowEndFullSwipe and returns its boolean. AllowStartFullSwipe and SwipeEnabled
		/// below follow the same pattern.
		/// </summary>
		public bool AllowEndFullSwipe {
			get {
				if (id_getAllowEndFullSwipe == IntPtr.Zero)
					id_getAllowEndFullSwipe = JNIEnv.GetMethodID (class_ref, "getAllowEndFullSwipe", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_getAllowEndFullSwipe);
			}
		}

		IntPtr id_getAllowEndFullSwipe;

		static Delegate cb_getAllowStartFullSwipe;
#pragma warning disable 0169
		static Delegate GetGetAllowStartFullSwipeHandler ()
		{
			if (cb_getAllowStartFullSwipe == null)
				cb_getAllowStartFullSwipe = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAllowStartFullSwipe);
			return cb_getAllowStartFullSwipe;
		}
		static bool n_GetAllowStartFullSwipe (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Utils.Providers.ISwipeProvider) __this).AllowStartFullSwipe;
		}

		public bool AllowStartFullSwipe {
			get {
				if (id_getAllowStartFullSwipe == IntPtr.Zero)
					id_getAllowStartFullSwipe = JNIEnv.GetMethodID (class_ref, "getAllowStartFullSwipe", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_getAllowStartFullSwipe);
			}
		}

		IntPtr id_getAllowStartFullSwipe;

		static Delegate cb_getSwipeEnabled;
#pragma warning disable 0169
		static Delegate GetGetSwipeEnabledHandler ()
		{
			if (cb_getSwipeEnabled == null)
				cb_getSwipeEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetSwipeEnabled);
			return cb_getSwipeEnabled;
		}
		static bool n_GetSwipeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Grid.Utils.Providers.ISwipeProvider) __this).SwipeEnabled;
		}

		public bool SwipeEnabled {
			get {
				if (id_getSwipeEnabled == IntPtr.Zero)
					id_getSwipeEnabled = JNIEnv.GetMethodID (class_ref, "getSwipeEnabled", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_getSwipeEnabled);
			}
		}

		IntPtr id_getSwipeEnabled;

		static Delegate cb_getLeftSwipeButtons;
#pragma warning disable 0169
		static Delegate GetGetLeftSwipeButtonsHandler ()
		{
			if (cb_getLeftSwipeButtons == null)
				cb_getLeftSwipeButtons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLeftSwipeButtons);
			return cb_getLeftSwipeButtons;
		}
		/// <summary>
		/// NewArray builds a new Java array from the managed SwipeButtonModel array and returns its
		/// reference to Java.
		/// </summary>
		static IntPtr n_GetLeftSwipeButtons (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (((global::DevExpress.Android.Grid.Utils.Providers.ISwipeProvider) __this).GetLeftSwipeButtons ());
		}

		/// <summary>
		/// Returns a managed copy of the Java SwipeButtonModel array, and GetArray takes ownership
		/// of the Java array reference. Replacing elements in the returned array does not change
		/// Java's array.
		/// </summary>
		public unsafe global::DevExpress.Android.Grid.Models.SwipeButtonModel[] GetLeftSwipeButtons ()
		{
			if (id_getLeftSwipeButtons == IntPtr.Zero)
				id_getLeftSwipeButtons = JNIEnv.GetMethodID (class_ref, "getLeftSwipeButtons", "()[Lcom/devexpress/dxgrid/models/SwipeButtonModel;");
			return (global::DevExpress.Android.Grid.Models.SwipeButtonModel[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getLeftSwipeButtons), JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Grid.Models.SwipeButtonModel));
		}

		IntPtr id_getLeftSwipeButtons;

		static Delegate cb_getRightSwipeButtons;
#pragma warning disable 0169
		static Delegate GetGetRightSwipeButtonsHandler ()
		{
			if (cb_getRightSwipeButtons == null)
				cb_getRightSwipeButtons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRightSwipeButtons);
			return cb_getRightSwipeButtons;
		}
		static IntPtr n_GetRightSwipeButtons (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (((global::DevExpress.Android.Grid.Utils.Providers.ISwipeProvider) __this).GetRightSwipeButtons ());
		}

		/// <summary>
		/// Mirror of GetLeftSwipeButtons, calling getRightSwipeButtons with its own method ID
		/// cache.
		/// </summary>
		public unsafe global::DevExpress.Android.Grid.Models.SwipeButtonModel[] GetRightSwipeButtons ()
		{
			if (id_getRightSwipeButtons == IntPtr.Zero)
				id_getRightSwipeButtons = JNIEnv.GetMethodID (class_ref, "getRightSwipeButtons", "()[Lcom/devexpress/dxgrid/models/SwipeButtonModel;");
			return (global::DevExpress.Android.Grid.Models.SwipeButtonModel[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getRightSwipeButtons), JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Grid.Models.SwipeButtonModel));
		}

		IntPtr id_getRightSwipeButtons;
	}
}
#pragma warning restore 0169
