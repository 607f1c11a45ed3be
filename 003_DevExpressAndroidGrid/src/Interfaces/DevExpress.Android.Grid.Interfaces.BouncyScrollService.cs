/*
 * Lets managed code call a Java object known only through the in-place editing service interface,
 * and lets Java call managed implementations of that interface. The invoker first checks that a
 * handle's object implements the Java interface. It then keeps a global reference to that object's
 * own class. Each Java method ID is looked up on first use and cached in a field of this invoker.
 * Members call Java through raw JNI calls. The static n_ methods run the other way: they map a
 * Java object to its managed implementation and call the matching member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Interfaces {
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/interfaces/InplaceEditingService", DoNotGenerateAcw=true)]
	internal class IInplaceEditingServiceInvoker : global::Java.Lang.Object, IInplaceEditingService {

		/// <summary>
		/// Used here only for the interface's class reference, which Validate checks against, and
		/// for ThresholdType. Method IDs come from class_ref instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/interfaces/InplaceEditingService", typeof (IInplaceEditingServiceInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's own runtime class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. It is created in the
		/// constructor and released in Dispose. Every method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, typed as the interface. The transfer value
		/// decides whether the peer takes over the passed reference.
		/// </summary>
		public static new IInplaceEditingService? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInplaceEditingService> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor adopts the handle, so an object of the wrong Java class
		/// throws InvalidCastException before any wrapper owns it. The message names the object's
		/// actual class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.interfaces.InplaceEditingService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and zeroes the field, so a second Dispose skips
			// the delete. The base class then releases the instance handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInplaceEditingServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference so it outlives this call, and the local
			// one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delegate that Java uses to call a managed implementation; it is built on
		/// first request.
		/// </summary>
		static Delegate? cb_getInplaceEditingColumnIndex;
		static Delegate GetGetInplaceEditingColumnIndexHandler ()
		{
			if (cb_getInplaceEditingColumnIndex == null)
				cb_getInplaceEditingColumnIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetInplaceEditingColumnIndex);
			return cb_getInplaceEditingColumnIndex;
		}

		/// <summary>
		/// Resolves the managed implementation without taking ownership and returns its column
		/// index unchanged to Java.
		/// </summary>
		static int n_GetInplaceEditingColumnIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InplaceEditingColumnIndex;
		}

		/// <summary>
		/// A zero value means the method ID has not been looked up yet. Because class_ref belongs
		/// to each instance, each invoker does its own first lookup.
		/// </summary>
		IntPtr id_getInplaceEditingColumnIndex;
		public unsafe int InplaceEditingColumnIndex {
			get {
				if (id_getInplaceEditingColumnIndex == IntPtr.Zero)
					id_getInplaceEditingColumnIndex = JNIEnv.GetMethodID (class_ref, "getInplaceEditingColumnIndex", "()I");
				// Calls the Java getter with no arguments and returns its int unchanged.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getInplaceEditingColumnIndex);
			}
		}

		static Delegate? cb_getInplaceEditingRowIndex;
		static Delegate GetGetInplaceEditingRowIndexHandler ()
		{
			if (cb_getInplaceEditingRowIndex == null)
				cb_getInplaceEditingRowIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetInplaceEditingRowIndex);
			return cb_getInplaceEditingRowIndex;
		}

		/// <summary>
		/// Resolves the managed implementation for the Java object and returns its row index
		/// unchanged.
		/// </summary>
		static int n_GetInplaceEditingRowIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InplaceEditingRowIndex;
		}

		/// <summary>
		/// Cached method ID for the row-index getter; zero until the first read.
		/// </summary>
		IntPtr id_getInplaceEditingRowIndex;
		public unsafe int InplaceEditingRowIndex {
			get {
				if (id_getInplaceEditingRowIndex == IntPtr.Zero)
					id_getInplaceEditingRowIndex = JNIEnv.GetMethodID (class_ref, "getInplaceEditingRowIndex", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getInplaceEditingRowIndex);
			}
		}

		static Delegate? cb_getInplaceEditorContainer;
		static Delegate GetGetInplaceEditorContainerHandler ()
		{
			if (cb_getInplaceEditorContainer == null)
				cb_getInplaceEditorContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInplaceEditorContainer);
			return cb_getInplaceEditorContainer;
		}

		/// <summary>
		/// Returns a new local reference to the managed container for Java to own; a null container
		/// becomes a zero handle.
		/// </summary>
		static IntPtr n_GetInplaceEditorContainer (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InplaceEditorContainer);
		}

		IntPtr id_getInplaceEditorContainer;
		public unsafe global::DevExpress.Android.Grid.Views.GridCellContainer InplaceEditorContainer {
			get {
				if (id_getInplaceEditorContainer == IntPtr.Zero)
					id_getInplaceEditorContainer = JNIEnv.GetMethodID (class_ref, "getInplaceEditorContainer", "()Lcom/devexpress/dxgrid/views/GridCellContainer;");
				// GetObject adopts the local reference that Java returns, so the wrapper frees it.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getInplaceEditorContainer), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_finishInplaceEditing_Z;
		static Delegate GetFinishInplaceEditing_ZHandler ()
		{
			if (cb_finishInplaceEditing_Z == null)
				cb_finishInplaceEditing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_FinishInplaceEditing_Z);
			return cb_finishInplaceEditing_Z;
		}

		/// <summary>
		/// Passes the Java boolean flag to the managed implementation and returns its boolean
		/// result to Java.
		/// </summary>
		static bool n_FinishInplaceEditing_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FinishInplaceEditing (p0);
		}

		IntPtr id_finishInplaceEditing_Z;
		public unsafe bool FinishInplaceEditing (bool p0)
		{
			if (id_finishInplaceEditing_Z == IntPtr.Zero)
				id_finishInplaceEditing_Z = JNIEnv.GetMethodID (class_ref, "finishInplaceEditing", "(Z)Z");
			// One JValue holds the single boolean argument of the (Z)Z signature.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_finishInplaceEditing_Z, __args);
		}

		static Delegate? cb_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II;
		static Delegate GetStartInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_IIHandler ()
		{
			if (cb_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II == null)
				cb_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLII_Z) n_StartInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II);
			return cb_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II;
		}

		/// <summary>
		/// Wraps the three Java references without taking ownership, since Java still owns them for
		/// this call. The two ints are passed straight through. A zero handle produces a null
		/// wrapper.
		/// </summary>
		static bool n_StartInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, int p4)
		{
			global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Interfaces.ICellContainerCreator? p2 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Interfaces.ICellContainerCreator> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.StartInplaceEditing (p0!, p1!, p2!, p3, p4);
			return __ret;
		}

		IntPtr id_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II;
		public unsafe bool StartInplaceEditing (global::Android.Content.Context p0, global::Java.Lang.IRunnable p1, global::DevExpress.Android.Grid.Interfaces.ICellContainerCreator p2, int p3, int p4)
		{
			if (id_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II == IntPtr.Zero)
				id_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II = JNIEnv.GetMethodID (class_ref, "startInplaceEditing", "(Landroid/content/Context;Ljava/lang/Runnable;Lcom/devexpress/dxgrid/interfaces/CellContainerCreator;II)Z");
			// The five JValues follow the signature order: context, runnable and creator, then the
			// two ints. Null reference arguments pass as zero handles.
			JValue *__args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// Returns the Java boolean result unchanged.
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II, __args);
			return __ret;
		}

		static Delegate? cb_tap_IIFF;
		static Delegate GetTap_IIFFHandler ()
		{
			if (cb_tap_IIFF == null)
				cb_tap_IIFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFF_V) n_Tap_IIFF);
			return cb_tap_IIFF;
		}

		/// <summary>
		/// Callback from Java: passes the two ints and two floats straight to the managed Tap.
		/// </summary>
		static void n_Tap_IIFF (IntPtr jnienv, IntPtr native__this, int p0, int p1, float p2, float p3)
		{
			global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Tap (p0, p1, p2, p3);
		}

		IntPtr id_tap_IIFF;
		public unsafe void Tap (int p0, int p1, float p2, float p3)
		{
			if (id_tap_IIFF == IntPtr.Zero)
				id_tap_IIFF = JNIEnv.GetMethodID (class_ref, "tap", "(IIFF)V");
			// The four slots follow the (IIFF) order: two ints, then two floats.
			JValue *__args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_tap_IIFF, __args);
		}

	}
}
