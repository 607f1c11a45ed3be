/*
 * Wraps a Java object that implements the grid's GridAction interface so managed code can call it
 * through IGridAction, and routes calls from Java back into managed IGridAction implementations.
 * Managed-to-Java calls look up a JNI method ID on the wrapped object's runtime class, cache it
 * per instance, pack the arguments into a stack-allocated JValue array and invoke it through
 * JNIEnv. Java-to-managed calls arrive at the static n_ methods, which each Get…Handler method
 * wraps as a delegate cached for the whole type. The constructor creates the global class
 * reference that every method-ID lookup depends on, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using _Class = Java.Lang.Class;
namespace DevExpress.Android.Grid.Providers
{
	/// <summary>
	/// The registered name ties this type to the Java interface, and DoNotGenerateAcw = true means
	/// no Java callable wrapper class is produced for it, because it only wraps objects that
	/// already exist on the Java side.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/dxgrid/providers/GridAction", DoNotGenerateAcw = true)]
	internal class IGridActionInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Providers.IGridAction
	{
		/// <summary>
		/// Shared by every instance; it is keyed by the Java interface name and supplies both
		/// java_class_ref and ManagedPeerType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/providers/GridAction", typeof (IGridActionInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate for the instance-of check;
		/// it differs from class_ref, which is the concrete runtime class of one wrapped object.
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
			// Returns the per-instance runtime class rather than the interface class, so it
			// reflects whatever concrete Java class this instance wraps.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set once in the constructor and
		/// reset to zero by Dispose; every GetMethodID call below resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a managed IGridAction for a raw JNI handle; transfer states whether ownership of
		/// that JNI reference passes to the returned wrapper.
		/// </summary>
		public static global::DevExpress.Android.Grid.Providers.IGridAction? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, so a handle of the wrong Java type
		/// throws before the base class takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the handle's actual Java class, for example a plain
			// java.lang.Object would be reported by its own class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.dxgrid.providers.GridAction'.");
			return handle;
		}

		/// <summary>
		/// The instance owns class_ref, so it deletes that reference here before handing off to the
		/// base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Resetting to zero means a second Dispose skips DeleteGlobalRef instead of deleting
			// the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGridActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference that stays usable across later calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is deleted right away, so repeated construction does not fill
			// the JNI local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One delegate per Java method, shared by all instances and created the first time its
		/// handler is requested.
		/// </summary>
		private static   global::System.Delegate cb_canDragRow_I;
#pragma warning disable 0169
		private static global::System.Delegate GetCanDragRow_IHandler ()
		{
			if (cb_canDragRow_I == null)
				cb_canDragRow_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_CanDragRow_I);
			return cb_canDragRow_I;
		}
#pragma warning restore 0169

		/// <summary>
		/// Entry point for Java calling canDragRow on a managed implementation. DoNotTransfer is
		/// used because the caller's frame owns native__this, and the trailing ! only silences the
		/// nullable warning without a runtime check.
		/// </summary>
		static bool n_CanDragRow_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CanDragRow (p0);
		}

		/// <summary>
		/// Zero means the Java method has not been looked up for this instance yet; after the first
		/// call it holds the ID for reuse.
		/// </summary>
		IntPtr id_canDragRow_I;
		/// <summary>
		/// The first call resolves "canDragRow" with descriptor "(I)Z" (int in, boolean out) on
		/// class_ref, and later calls skip that lookup. The int goes into a one-element JValue
		/// array for CallBooleanMethod.
		/// </summary>
		public unsafe bool CanDragRow (int p0)
		{
			if (id_canDragRow_I == IntPtr.Zero)
				id_canDragRow_I = JNIEnv.GetMethodID (class_ref, "canDragRow", "(I)Z");
			// stackalloc keeps the argument block on the stack for the length of the call, with no
			// heap allocation; this is why the method is marked unsafe.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (p0);
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_canDragRow_I, __args);
			return __rm;
		}

		private static   global::System.Delegate cb_canDropRow_II;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handlers, with a delegate type for two int arguments and
		/// a bool result.
		/// </summary>
		private static global::System.Delegate GetCanDropRow_IIHandler ()
		{
			if (cb_canDropRow_II == null)
				cb_canDropRow_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_CanDropRow_II);
			return cb_canDropRow_II;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards both ints unchanged and in order to the managed CanDropRow.
		/// </summary>
		static bool n_CanDropRow_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CanDropRow (p0, p1);
		}

		IntPtr id_canDropRow_II;
		/// <summary>
		/// The descriptor "(II)Z" requires exactly two ints, and __args[0] and __args[1] must be
		/// filled in that order, because JNI reads the array by position.
		/// </summary>
		public unsafe bool CanDropRow (int p0, int p1)
		{
			if (id_canDropRow_II == IntPtr.Zero)
				id_canDropRow_II = JNIEnv.GetMethodID (class_ref, "canDropRow", "(II)Z");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (p0);
			__args [1] = new global::Android.Runtime.JValue (p1);
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_canDropRow_II, __args);
			return __rm;
		}

		private static   global::System.Delegate cb_canLoadMore;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type has no extra parameters beyond env and this, matching n_CanLoadMore.
		/// </summary>
		private static global::System.Delegate GetCanLoadMoreHandler ()
		{
			if (cb_canLoadMore == null)
				cb_canLoadMore = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanLoadMore);
			return cb_canLoadMore;
		}
#pragma warning restore 0169

		static bool n_CanLoadMore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CanLoadMore ();
		}

		IntPtr id_canLoadMore;
		/// <summary>
		/// Takes no arguments, so it calls the CallBooleanMethod overload that has no argument
		/// array, with descriptor "()Z".
		/// </summary>
		public unsafe bool CanLoadMore ()
		{
			if (id_canLoadMore == IntPtr.Zero)
				id_canLoadMore = JNIEnv.GetMethodID (class_ref, "canLoadMore", "()Z");
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_canLoadMore);
			return __rm;
		}

		private static   global::System.Delegate cb_canPullToRefresh;
#pragma warning disable 0169
		private static global::System.Delegate GetCanPullToRefreshHandler ()
		{
			if (cb_canPullToRefresh == null)
				cb_canPullToRefresh = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanPullToRefresh);
			return cb_canPullToRefresh;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves the managed target the same way as the other callbacks and returns its answer
		/// straight to Java.
		/// </summary>
		static bool n_CanPullToRefresh (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CanPullToRefresh ();
		}

		IntPtr id_canPullToRefresh;
		/// <summary>
		/// Same shape as CanLoadMore: a lazy "()Z" lookup, then a boolean call with no arguments.
		/// </summary>
		public unsafe bool CanPullToRefresh ()
		{
			if (id_canPullToRefresh == IntPtr.Zero)
				id_canPullToRefresh = JNIEnv.GetMethodID (class_ref, "canPullToRefresh", "()Z");
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_canPullToRefresh);
			return __rm;
		}

		private static   global::System.Delegate cb_cellDoubleTap_Lcom_devexpress_dxgrid_models_GridElement_II;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type has one object reference plus two ints and returns nothing, matching
		/// the three cell-event callbacks that follow.
		/// </summary>
		private static global::System.Delegate GetCellDoubleTap_Lcom_devexpress_dxgrid_models_GridElement_IIHandler ()
		{
			if (cb_cellDoubleTap_Lcom_devexpress_dxgrid_models_GridElement_II == null)
				cb_cellDoubleTap_Lcom_devexpress_dxgrid_models_GridElement_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_CellDoubleTap_Lcom_devexpress_dxgrid_models_GridElement_II);
			return cb_cellDoubleTap_Lcom_devexpress_dxgrid_models_GridElement_II;
		}
#pragma warning restore 0169

		/// <summary>
		/// The GridElement argument arrives as a raw handle and is wrapped with DoNotTransfer,
		/// because the Java caller still owns that reference.
		/// </summary>
		static void n_CellDoubleTap_Lcom_devexpress_dxgrid_models_GridElement_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridElement> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.CellDoubleTap (p0, p1, p2);
		}

		IntPtr id_cellDoubleTap_Lcom_devexpress_dxgrid_models_GridElement_II;
		/// <summary>
		/// Trace: CellDoubleTap(e, 3, 1) fills __args[0] with e's handle, __args[1] with 3 and
		/// __args[2] with 1. This matches "(Lcom/devexpress/dxgrid/models/GridElement;II)V"
		/// position by position.
		/// </summary>
		public unsafe void CellDoubleTap (global::DevExpress.Android.Grid.Models.GridElement? p0, int p1, int p2)
		{
			if (id_cellDoubleTap_Lcom_devexpress_dxgrid_models_GridElement_II == IntPtr.Zero)
				id_cellDoubleTap_Lcom_devexpress_dxgrid_models_GridElement_II = JNIEnv.GetMethodID (class_ref, "cellDoubleTap", "(Lcom/devexpress/dxgrid/models/GridElement;II)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			// A null element is passed as IntPtr.Zero, which Java receives as null; otherwise its
			// existing JNI handle is passed.
			__args [0] = new global::Android.Runtime.JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Android.Runtime.JValue (p1);
			__args [2] = new global::Android.Runtime.JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cellDoubleTap_Lcom_devexpress_dxgrid_models_GridElement_II, __args);
		}

		private static   global::System.Delegate cb_cellLongPress_Lcom_devexpress_dxgrid_models_GridElement_II;
#pragma warning disable 0169
		private static global::System.Delegate GetCellLongPress_Lcom_devexpress_dxgrid_models_GridElement_IIHandler ()
		{
			if (cb_cellLongPress_Lcom_devexpress_dxgrid_models_GridElement_II == null)
				cb_cellLongPress_Lcom_devexpress_dxgrid_models_GridElement_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_CellLongPress_Lcom_devexpress_dxgrid_models_GridElement_II);
			return cb_cellLongPress_Lcom_devexpress_dxgrid_models_GridElement_II;
		}
#pragma warning restore 0169

		/// <summary>
		/// Identical to the double-tap callback except that it forwards to CellLongPress.
		/// </summary>
		static void n_CellLongPress_Lcom_devexpress_dxgrid_models_GridElement_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridElement> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.CellLongPress (p0, p1, p2);
		}

		IntPtr id_cellLongPress_Lcom_devexpress_dxgrid_models_GridElement_II;
		/// <summary>
		/// Same argument packing as CellDoubleTap; only the Java method name "cellLongPress"
		/// differs.
		/// </summary>
		public unsafe void CellLongPress (global::DevExpress.Android.Grid.Models.GridElement? p0, int p1, int p2)
		{
			if (id_cellLongPress_Lcom_devexpress_dxgrid_models_GridElement_II == IntPtr.Zero)
				id_cellLongPress_Lcom_devexpress_dxgrid_models_GridElement_II = JNIEnv.GetMethodID (class_ref, "cellLongPress", "(Lcom/devexpress/dxgrid/models/GridElement;II)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new global::Android.Runtime.JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Android.Runtime.JValue (p1);
			__args [2] = new global::Android.Runtime.JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cellLongPress_Lcom_devexpress_dxgrid_models_GridElement_II, __args);
		}

		private static   global::System.Delegate cb_cellTap_Lcom_devexpress_dxgrid_models_GridElement_II;
#pragma warning disable 0169
		private static global::System.Delegate GetCellTap_Lcom_devexpress_dxgrid_models_GridElement_IIHandler ()
		{
			if (cb_cellTap_Lcom_devexpress_dxgrid_models_GridElement_II == null)
				cb_cellTap_Lcom_devexpress_dxgrid_models_GridElement_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_CellTap_Lcom_devexpress_dxgrid_models_GridElement_II);
			return cb_cellTap_Lcom_devexpress_dxgrid_models_GridElement_II;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the element handle without taking ownership and forwards all three values to
		/// CellTap.
		/// </summary>
		static void n_CellTap_Lcom_devexpress_dxgrid_models_GridElement_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridElement> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.CellTap (p0, p1, p2);
		}

		IntPtr id_cellTap_Lcom_devexpress_dxgrid_models_GridElement_II;
		/// <summary>
		/// Uses the same GridElement-plus-two-ints descriptor as the other cell events, resolved by
		/// the name "cellTap".
		/// </summary>
		public unsafe void CellTap (global::DevExpress.Android.Grid.Models.GridElement? p0, int p1, int p2)
		{
			if (id_cellTap_Lcom_devexpress_dxgrid_models_GridElement_II == IntPtr.Zero)
				id_cellTap_Lcom_devexpress_dxgrid_models_GridElement_II = JNIEnv.GetMethodID (class_ref, "cellTap", "(Lcom/devexpress/dxgrid/models/GridElement;II)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new global::Android.Runtime.JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Android.Runtime.JValue (p1);
			__args [2] = new global::Android.Runtime.JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cellTap_Lcom_devexpress_dxgrid_models_GridElement_II, __args);
		}

		private static   global::System.Delegate cb_cellTapConfirmed_Lcom_devexpress_dxgrid_models_GridElement_II;
#pragma warning disable 0169
		private static global::System.Delegate GetCellTapConfirmed_Lcom_devexpress_dxgrid_models_GridElement_IIHandler ()
		{
			if (cb_cellTapConfirmed_Lcom_devexpress_dxgrid_models_GridElement_II == null)
				cb_cellTapConfirmed_Lcom_devexpress_dxgrid_models_GridElement_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_CellTapConfirmed_Lcom_devexpress_dxgrid_models_GridElement_II);
			return cb_cellTapConfirmed_Lcom_devexpress_dxgrid_models_GridElement_II;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to CellTapConfirmed with the same argument conversion as the other cell
		/// callbacks.
		/// </summary>
		static void n_CellTapConfirmed_Lcom_devexpress_dxgrid_models_GridElement_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridElement> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.CellTapConfirmed (p0, p1, p2);
		}

		IntPtr id_cellTapConfirmed_Lcom_devexpress_dxgrid_models_GridElement_II;
		/// <summary>
		/// Its method ID is cached separately from cellTap's, since the two are distinct Java
		/// methods that share one descriptor.
		/// </summary>
		public unsafe void CellTapConfirmed (global::DevExpress.Android.Grid.Models.GridElement? p0, int p1, int p2)
		{
			if (id_cellTapConfirmed_Lcom_devexpress_dxgrid_models_GridElement_II == IntPtr.Zero)
				id_cellTapConfirmed_Lcom_devexpress_dxgrid_models_GridElement_II = JNIEnv.GetMethodID (class_ref, "cellTapConfirmed", "(Lcom/devexpress/dxgrid/models/GridElement;II)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new global::Android.Runtime.JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Android.Runtime.JValue (p1);
			__args [2] = new global::Android.Runtime.JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cellTapConfirmed_Lcom_devexpress_dxgrid_models_GridElement_II, __args);
		}

		private static   global::System.Delegate cb_closeEditor_Z;
#pragma warning disable 0169
		private static global::System.Delegate GetCloseEditor_ZHandler ()
		{
			if (cb_closeEditor_Z == null)
				cb_closeEditor_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_CloseEditor_Z);
			return cb_closeEditor_Z;
		}
#pragma warning restore 0169

		/// <summary>
		/// The bool arrives already converted by the marshalling delegate, so it is passed straight
		/// through, and the managed result is returned to Java.
		/// </summary>
		static bool n_CloseEditor_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CloseEditor (p0);
		}

		IntPtr id_closeEditor_Z;
		/// <summary>
		/// Descriptor "(Z)Z": one boolean in, one boolean out, with the argument packed through the
		/// JValue(bool) constructor.
		/// </summary>
		public unsafe bool CloseEditor (bool p0)
		{
			if (id_closeEditor_Z == IntPtr.Zero)
				id_closeEditor_Z = JNIEnv.GetMethodID (class_ref, "closeEditor", "(Z)Z");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (p0);
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_closeEditor_Z, __args);
			return __rm;
		}

		private static   global::System.Delegate cb_dropRow_II;
#pragma warning disable 0169
		private static global::System.Delegate GetDropRow_IIHandler ()
		{
			if (cb_dropRow_II == null)
				cb_dropRow_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_DropRow_II);
			return cb_dropRow_II;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns nothing to Java; it only forwards the two ints to DropRow.
		/// </summary>
		static void n_DropRow_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.DropRow (p0, p1);
		}

		IntPtr id_dropRow_II;
		/// <summary>
		/// A void counterpart to CanDropRow with descriptor "(II)V", so it uses CallVoidMethod and
		/// returns nothing.
		/// </summary>
		public unsafe void DropRow (int p0, int p1)
		{
			if (id_dropRow_II == IntPtr.Zero)
				id_dropRow_II = JNIEnv.GetMethodID (class_ref, "dropRow", "(II)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (p0);
			__args [1] = new global::Android.Runtime.JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_dropRow_II, __args);
		}

		private static   global::System.Delegate cb_loadMore;
#pragma warning disable 0169
		private static global::System.Delegate GetLoadMoreHandler ()
		{
			if (cb_loadMore == null)
				cb_loadMore = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadMore);
			return cb_loadMore;
		}
#pragma warning restore 0169

		/// <summary>
		/// A no-argument void callback that forwards to LoadMore.
		/// </summary>
		static void n_LoadMore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.LoadMore ();
		}

		IntPtr id_loadMore;
		/// <summary>
		/// Descriptor "()V"; calls the argument-less CallVoidMethod overload.
		/// </summary>
		public unsafe void LoadMore ()
		{
			if (id_loadMore == IntPtr.Zero)
				id_loadMore = JNIEnv.GetMethodID (class_ref, "loadMore", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_loadMore);
		}

		private static   global::System.Delegate cb_pullTeRefresh;
#pragma warning disable 0169
		private static global::System.Delegate GetPullTeRefreshHandler ()
		{
			if (cb_pullTeRefresh == null)
				cb_pullTeRefresh = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PullTeRefresh);
			return cb_pullTeRefresh;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to PullTeRefresh; the name is used as it stands on both sides.
		/// </summary>
		static void n_PullTeRefresh (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.PullTeRefresh ();
		}

		IntPtr id_pullTeRefresh;
		/// <summary>
		/// The lookup string "pullTeRefresh" must match the Java method name exactly. Renaming the
		/// managed method does not change it, but changing the string breaks the lookup.
		/// </summary>
		public unsafe void PullTeRefresh ()
		{
			if (id_pullTeRefresh == IntPtr.Zero)
				id_pullTeRefresh = JNIEnv.GetMethodID (class_ref, "pullTeRefresh", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_pullTeRefresh);
		}

		private static   global::System.Delegate cb_selectionChanged_Landroid_view_View_II;
#pragma warning disable 0169
		private static global::System.Delegate GetSelectionChanged_Landroid_view_View_IIHandler ()
		{
			if (cb_selectionChanged_Landroid_view_View_II == null)
				cb_selectionChanged_Landroid_view_View_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_SelectionChanged_Landroid_view_View_II);
			return cb_selectionChanged_Landroid_view_View_II;
		}
#pragma warning restore 0169

		/// <summary>
		/// The first argument is wrapped as an Android View rather than a GridElement, unlike the
		/// cell callbacks.
		/// </summary>
		static void n_SelectionChanged_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SelectionChanged (p0, p1, p2);
		}

		IntPtr id_selectionChanged_Landroid_view_View_II;
		/// <summary>
		/// The descriptor uses "Landroid/view/View;" for the first parameter, and a null view is
		/// sent as IntPtr.Zero.
		/// </summary>
		public unsafe void SelectionChanged (global::Android.Views.View? p0, int p1, int p2)
		{
			if (id_selectionChanged_Landroid_view_View_II == IntPtr.Zero)
				id_selectionChanged_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "selectionChanged", "(Landroid/view/View;II)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new global::Android.Runtime.JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Android.Runtime.JValue (p1);
			__args [2] = new global::Android.Runtime.JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_selectionChanged_Landroid_view_View_II, __args);
		}

		private static   global::System.Delegate cb_swipeButtonShowing_ZII;
#pragma warning disable 0169
		private static global::System.Delegate GetSwipeButtonShowing_ZIIHandler ()
		{
			if (cb_swipeButtonShowing_ZII == null)
				cb_swipeButtonShowing_ZII = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZII_Z) n_SwipeButtonShowing_ZII);
			return cb_swipeButtonShowing_ZII;
		}
#pragma warning restore 0169

		static bool n_SwipeButtonShowing_ZII (IntPtr jnienv, IntPtr native__this, bool p0, int p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.SwipeButtonShowing (p0, p1, p2);
		}

		IntPtr id_swipeButtonShowing_ZII;
		/// <summary>
		/// Descriptor "(ZII)Z": the JValue slots must be filled bool, int, int, in that order. For
		/// example, SwipeButtonShowing(true, 2, 0) puts true in slot 0, 2 in slot 1 and 0 in slot 2
		/// before CallBooleanMethod runs.
		/// </summary>
		public unsafe bool SwipeButtonShowing (bool p0, int p1, int p2)
		{
			if (id_swipeButtonShowing_ZII == IntPtr.Zero)
				id_swipeButtonShowing_ZII = JNIEnv.GetMethodID (class_ref, "swipeButtonShowing", "(ZII)Z");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new global::Android.Runtime.JValue (p0);
			__args [1] = new global::Android.Runtime.JValue (p1);
			__args [2] = new global::Android.Runtime.JValue (p2);
			var __rm = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_swipeButtonShowing_ZII, __args);
			return __rm;
		}

	}
}
