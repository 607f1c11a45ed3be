/*
 * Wraps a Java object that implements the ColumnsProvider interface so managed code can use it as
 * IColumnsProvider, and lets Java call into a managed IColumnsProvider through the static n_
 * callbacks. The constructor checks the handle against the interface class, then keeps a global
 * reference to the object's runtime class in class_ref. Each property or method looks up its JNI
 * method ID against that class on first use, caches it per instance, and calls through Handle.
 * GetHeights passes its int array both ways, so values written on either side end up in the
 * caller's array. Dispose releases class_ref.
 */
using System;
using Android.Runtime;


namespace DevExpress.Android.Grid.Utils.Providers {
	/// <summary>
	/// Binds this invoker to the Java interface name; DoNotGenerateAcw means no Java callable
	/// wrapper is produced for it, so instances only wrap Java objects created elsewhere.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/dxgrid/utils/providers/ColumnsProvider", DoNotGenerateAcw=true)]
	internal class IColumnsProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider {

		/// <summary>
		/// Peer member table keyed by the interface's JNI name; java_class_ref below resolves to
		/// the interface class itself, not to any implementing class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/utils/providers/ColumnsProvider", typeof (IColumnsProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class of the wrapped object, not the interface class, so lookups
		/// made through it see the concrete implementation.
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
		/// Global reference to the wrapped object's runtime class, set once in the constructor and
		/// released in Dispose; every GetMethodID lookup in this class uses it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle; transfer says whether the caller's reference
		/// is taken over.
		/// </summary>
		public static  global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any peer state is set up; the message names
		/// the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.utils.providers.ColumnsProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing class_ref after the delete keeps a second Dispose call from deleting the
			// same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IColumnsProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference is only valid in the current JNI frame, so the class is promoted
			// to a global reference and the local one is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getColumnCount, created on the first handler
		/// request and reused after that.
		/// </summary>
		static Delegate? cb_getColumnCount;
#pragma warning disable 0169
		static Delegate GetGetColumnCountHandler ()
		{
			if (cb_getColumnCount == null)
				cb_getColumnCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetColumnCount);
			return cb_getColumnCount;
		}

		/// <summary>
		/// Java calls this to read getColumnCount from a managed implementation; DoNotTransfer
		/// leaves the caller's reference to native__this untouched.
		/// </summary>
		static int n_GetColumnCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ColumnCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance JNI method ID; zero means not yet looked up, so the first read of
		/// ColumnCount resolves it against class_ref and later reads reuse it.
		/// </summary>
		IntPtr id_getColumnCount;
		public unsafe int ColumnCount {
			get {
				if (id_getColumnCount == IntPtr.Zero)
					id_getColumnCount = JNIEnv.GetMethodID (class_ref, "getColumnCount", "()I");
				// The signature "()I" means no arguments and an int result, matching
				// CallIntMethod.
				return JNIEnv.CallIntMethod (Handle, id_getColumnCount);
			}
		}

		static Delegate? cb_getRowWidth;
#pragma warning disable 0169
		static Delegate GetGetRowWidthHandler ()
		{
			if (cb_getRowWidth == null)
				cb_getRowWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowWidth);
			return cb_getRowWidth;
		}

		static int n_GetRowWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.RowWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached the same way as id_getColumnCount, for getRowWidth.
		/// </summary>
		IntPtr id_getRowWidth;
		public unsafe int RowWidth {
			get {
				if (id_getRowWidth == IntPtr.Zero)
					id_getRowWidth = JNIEnv.GetMethodID (class_ref, "getRowWidth", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getRowWidth);
			}
		}

		static Delegate? cb_getRowsDefinitionsCount;
#pragma warning disable 0169
		static Delegate GetGetRowsDefinitionsCountHandler ()
		{
			if (cb_getRowsDefinitionsCount == null)
				cb_getRowsDefinitionsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowsDefinitionsCount);
			return cb_getRowsDefinitionsCount;
		}

		static int n_GetRowsDefinitionsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.RowsDefinitionsCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached the same way as id_getColumnCount, for getRowsDefinitionsCount.
		/// </summary>
		IntPtr id_getRowsDefinitionsCount;
		public unsafe int RowsDefinitionsCount {
			get {
				if (id_getRowsDefinitionsCount == IntPtr.Zero)
					id_getRowsDefinitionsCount = JNIEnv.GetMethodID (class_ref, "getRowsDefinitionsCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getRowsDefinitionsCount);
			}
		}

		static Delegate? cb_getColumn_I;
#pragma warning disable 0169
		static Delegate GetGetColumn_IHandler ()
		{
			if (cb_getColumn_I == null)
				cb_getColumn_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetColumn_I);
			return cb_getColumn_I;
		}

		/// <summary>
		/// Java passes the index as a plain int; the managed ColumnInfo is returned to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetColumn_I (IntPtr jnienv, IntPtr native__this, int i)
		{
			global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetColumn (i));
		}
#pragma warning restore 0169

		IntPtr id_getColumn_I;
		/// <summary>
		/// The index is passed on unchecked, so any range rule on i is up to the Java
		/// implementation; a null Java result comes back as null.
		/// </summary>
		public unsafe global::DevExpress.Android.Grid.Utils.ColumnInfo? GetColumn (int i)
		{
			if (id_getColumn_I == IntPtr.Zero)
				id_getColumn_I = JNIEnv.GetMethodID (class_ref, "getColumn", "(I)Lcom/devexpress/dxgrid/utils/ColumnInfo;");
			// One stack slot holds the int argument for the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (i);
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// wrapper, so it is not deleted here.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.ColumnInfo> (JNIEnv.CallObjectMethod  (Handle, id_getColumn_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_;
#pragma warning disable 0169
		static Delegate GetGetHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_Handler ()
		{
			if (cb_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_ == null)
				cb_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_);
			return cb_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_;
		}

		/// <summary>
		/// Java-to-managed path for getHeights: the Java int array is copied into a managed array,
		/// the implementation runs on that copy, and the managed values are copied back afterwards;
		/// if the implementation sets cellHeights[0] to 40, the Java caller sees 40 in its own
		/// array after return.
		/// </summary>
		static IntPtr n_GetHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cellHeights, IntPtr native_itemHeightProvider)
		{
			global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			int[]? cellHeights = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_cellHeights, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (int));
			global::DevExpress.Android.Grid.Utils.Providers.IItemHeightProvider? itemHeightProvider = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IItemHeightProvider> (native_itemHeightProvider, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Pair array is built as a new Java array from the managed result before the
			// copy-back below.
			var __ret = JNIEnv.NewArray (__this.GetHeights (cellHeights!, itemHeightProvider!));
			// A null cellHeights skips the copy-back.
			if (cellHeights != null)
				JNIEnv.CopyArray (cellHeights, native_cellHeights);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_;
		/// <summary>
		/// Managed-to-Java path: cellHeights is copied into a new Java array and passed with the
		/// provider's handle, and after the call the Java array's contents are copied back into
		/// cellHeights, so writes made on the Java side show up in the caller's array.
		/// </summary>
		public unsafe global::Kotlin.Pair? []? GetHeights (int[]? cellHeights, global::DevExpress.Android.Grid.Utils.Providers.IItemHeightProvider? itemHeightProvider)
		{
			if (id_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_ == IntPtr.Zero)
				id_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_ = JNIEnv.GetMethodID (class_ref, "getHeights", "([ILcom/devexpress/dxgrid/utils/providers/ItemHeightProvider;)[Lkotlin/Pair;");
			IntPtr native_cellHeights = JNIEnv.NewArray (cellHeights!);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_cellHeights);
			// A null provider is passed as a zero handle; a non-null one must derive from
			// Java.Lang.Object or the cast throws.
			__args [1] = new JValue (itemHeightProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) itemHeightProvider).Handle);
			// The returned array reference is taken over with TransferLocalRef and converted into
			// a managed Kotlin.Pair array.
			global::Kotlin.Pair? []? __ret = (global::Kotlin.Pair? []?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Kotlin.Pair));
			// The copy-back has to come before DeleteLocalRef, since the array handle is no longer
			// valid after the delete.
			if (cellHeights != null) {
				JNIEnv.CopyArray (native_cellHeights, cellHeights);
				JNIEnv.DeleteLocalRef (native_cellHeights);
			}
			return __ret;
		}

	}
}
