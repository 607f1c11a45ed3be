/*
 * Lets managed code call a Java object that implements the vertical alignment calculator interface
 * through JNI, and lets Java call back into a managed implementation of the same interface. The
 * constructor checks that the handle is an instance of the Java interface. It then keeps a global
 * reference to the object's concrete runtime class, and each JNI method ID is looked up against
 * that class on first use and cached per instance. Outgoing calls pass arguments as borrowed
 * handles and take ownership of the local reference that comes back. The static n_ callbacks go
 * the other way: they find the managed peer for the Java `this`, call the interface member, and
 * return a fresh local handle.
 */
using Android.Runtime;
using Java.Interop;
using System;

using System.Runtime.CompilerServices;
using Android.Views;
using DevExpress.Android.Editors.Dropdown.Utils;

namespace DevExpress.Android.Editors.Dropdown.Placement
{
    /// <summary>
    /// Binds this managed type to the Java interface name. With DoNotGenerateAcw, no Java callable
    /// wrapper is produced for the class, so it can only wrap existing Java objects.
    /// </summary>
    [Register ("com/devexpress/editors/dropdown/placement/VerticalAlignmentCalculator", DoNotGenerateAcw=true)]
    internal class IVerticalAlignmentCalculatorInvoker : global::Java.Lang.Object, IVerticalAlignmentCalculator {

        /// <summary>
        /// Shared by all instances and keyed by the Java interface name. It supplies both the
        /// interface class used by Validate and the managed type reported by ThresholdType.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dropdown/placement/VerticalAlignmentCalculator", typeof (IVerticalAlignmentCalculatorInvoker));

        /// <summary>
        /// This is the interface class, used only for the instance check in Validate. It is
        /// distinct from class_ref, which is the concrete class of the wrapped object.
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
            // Returns the object's concrete runtime class rather than the interface class, so
            // lookups made through the threshold class resolve against the actual implementation.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// A global reference owned by this instance. The constructor creates it, Dispose releases
        /// it, and it is IntPtr.Zero once released.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed peer for the handle, reusing an existing one where the runtime has
        /// it. The transfer value says whether the caller's reference is handed over to the
        /// wrapper.
        /// </summary>
        public static IVerticalAlignmentCalculator GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IVerticalAlignmentCalculator> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, so a handle of the wrong type is rejected before
        /// any managed state is set up. The exception message names the object's actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.editors.dropdown.placement.VerticalAlignmentCalculator'.");
            return handle;
        }

        /// <summary>
        /// The zero check plus the reset make a second Dispose call skip the delete instead of
        /// freeing the same global reference twice. The class reference is released before base
        /// disposal releases the object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IVerticalAlignmentCalculatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference, which is only valid within the current JNI
            // frame. It is promoted to a global reference so later calls from any frame can use
            // it. The local reference is then deleted at once so it does not hold a slot in the
            // local reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// One delegate per process, shared by every instance. It is created lazily by
        /// GetGetActualAlignmentHandler and then reused, so the runtime always registers the same
        /// delegate.
        /// </summary>
        private static Delegate cb_getActualAlignment;

        /// <summary>
        /// A per-instance cache where zero means the method ID has not been looked up yet. The
        /// first read of ActualAlignment fills it from class_ref.
        /// </summary>
        IntPtr id_getActualAlignment;
        
        /// <summary>
        /// The JNI signature takes no arguments and returns an object. The returned local reference
        /// is handed over with TransferLocalRef, so the wrapper takes ownership of it and the
        /// caller has nothing left to delete.
        /// </summary>
        public unsafe DXDropdownVerticalAlignment ActualAlignment {
            get {
                if (id_getActualAlignment == IntPtr.Zero)
                    id_getActualAlignment = JNIEnv.GetMethodID (class_ref, "getActualAlignment", "()Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;");
                return GetObject<DXDropdownVerticalAlignment> (JNIEnv.CallObjectMethod (Handle, id_getActualAlignment), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Supplies the callback the runtime registers for the Java method.
        /// JNINativeWrapper.CreateDelegate wraps n_GetActualAlignment so that a managed exception
        /// does not unwind straight through the native frame.
        /// </summary>
        private static Delegate GetGetActualAlignmentHandler ()
        {
            if (cb_getActualAlignment == null)
                cb_getActualAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualAlignment);

            return cb_getActualAlignment;
        }

        /// <summary>
        /// Java still owns native__this, so DoNotTransfer leaves that reference alone.
        /// ToLocalJniHandle creates a new local reference for the result, and Java takes it over as
        /// the native method's return value.
        /// </summary>
        private static IntPtr n_GetActualAlignment (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<DevExpress.Android.Editors.Dropdown.Placement.IVerticalAlignmentCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ActualAlignment);
        }

        private static Delegate cb_getActualPlacement;

        IntPtr id_getActualPlacement;
        
        /// <summary>
        /// Same pattern as ActualAlignment: a lazily cached method ID, a no-argument call, and
        /// ownership of the returned local reference passed to the wrapper.
        /// </summary>
        public unsafe DevExpress.Android.Editors.Dropdown.DXPlacement ActualPlacement {
            get {
                if (id_getActualPlacement == IntPtr.Zero)
                    id_getActualPlacement = JNIEnv.GetMethodID (class_ref, "getActualPlacement", "()Lcom/devexpress/editors/dropdown/DXPlacement;");
                return GetObject<DevExpress.Android.Editors.Dropdown.DXPlacement> (JNIEnv.CallObjectMethod (Handle, id_getActualPlacement), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazily creates and caches the one shared callback delegate for getActualPlacement, as
        /// the other handler getters do.
        /// </summary>
        private static Delegate GetGetActualPlacementHandler ()
        {
            if (cb_getActualPlacement == null)
                cb_getActualPlacement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualPlacement);

            return cb_getActualPlacement;
        }

        /// <summary>
        /// Resolves the managed implementation without taking ownership of Java's `this`, then
        /// returns its ActualPlacement as a new local handle.
        /// </summary>
        private static IntPtr n_GetActualPlacement (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<DevExpress.Android.Editors.Dropdown.Placement.IVerticalAlignmentCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ActualPlacement);
        }

        private static Delegate cb_isContentSizeDependent;

        IntPtr id_isContentSizeDependent;
        
        /// <summary>
        /// The signature "()Z" returns a Java boolean, which CallBooleanMethod converts directly,
        /// so there is no handle to wrap or free.
        /// </summary>
        public unsafe bool IsContentSizeDependent {
            get {
                if (id_isContentSizeDependent == IntPtr.Zero)
                    id_isContentSizeDependent = JNIEnv.GetMethodID (class_ref, "isContentSizeDependent", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_isContentSizeDependent);
            }
        }

        private static Delegate GetIsContentSizeDependentHandler ()
        {
            if (cb_isContentSizeDependent == null)
                cb_isContentSizeDependent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsContentSizeDependent);

            return cb_isContentSizeDependent;
        }

        /// <summary>
        /// Returns the bool as is. The PP_Z delegate shape matches a JNI method taking only the
        /// environment and `this` and returning a boolean.
        /// </summary>
        private static bool n_IsContentSizeDependent (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<DevExpress.Android.Editors.Dropdown.Placement.IVerticalAlignmentCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsContentSizeDependent;
        }

        private static Delegate cb_calcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_;

        IntPtr id_calcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_;
        
        /// <summary>
        /// The two arguments go into a two-slot JValue array on the stack. A null argument is sent
        /// as IntPtr.Zero, which Java sees as null. For example, CalcContentFrame(frame, null) puts
        /// frame.Handle in slot 0 and zero in slot 1. The handles are borrowed, so no extra
        /// references are created or deleted here.
        /// </summary>
        public unsafe DevExpress.Android.Editors.Dropdown.Utils.Rectangle CalcContentFrame (DevExpress.Android.Editors.Dropdown.Utils.Rectangle currentContentFrame, DevExpress.Android.Editors.Dropdown.Placement.AlignmentCalculationInfo info)
        {
            if (id_calcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ == IntPtr.Zero)
                id_calcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ = JNIEnv.GetMethodID (class_ref, "calcContentFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/placement/AlignmentCalculationInfo;)Lcom/devexpress/editors/dropdown/utils/Rectangle;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (currentContentFrame == null ? IntPtr.Zero : currentContentFrame.Handle);
            __args [1] = new JValue (info == null ? IntPtr.Zero : info.Handle);
            var __rm = GetObject<DevExpress.Android.Editors.Dropdown.Utils.Rectangle> (JNIEnv.CallObjectMethod (Handle, id_calcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Creates the callback delegate once per process, using the PPLL_L shape: environment,
        /// `this`, two object arguments, and an object result.
        /// </summary>
        private static Delegate GetCalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_Handler ()
        {
            if (cb_calcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ == null)
                cb_calcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_);

            return cb_calcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_;
        }

        /// <summary>
        /// Both argument handles belong to Java for the duration of the call, so they are wrapped
        /// with DoNotTransfer. The managed result is then handed back to Java as a new local
        /// reference.
        /// </summary>
        private static IntPtr n_CalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentContentFrame, IntPtr native_info)
        {
            var __this = GetObject<DevExpress.Android.Editors.Dropdown.Placement.IVerticalAlignmentCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var currentContentFrame = GetObject<DevExpress.Android.Editors.Dropdown.Utils.Rectangle> (native_currentContentFrame, JniHandleOwnership.DoNotTransfer);
            var info = GetObject<DevExpress.Android.Editors.Dropdown.Placement.AlignmentCalculationInfo> (native_info, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalcContentFrame (currentContentFrame, info));
            return __ret;
        }

        private static Delegate cb_recalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_;

        IntPtr id_recalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_;
        
        /// <summary>
        /// Has the same JNI signature and argument marshaling as CalcContentFrame, but targets the
        /// separate Java method recalcContentFrame through its own cached method ID.
        /// </summary>
        public unsafe DevExpress.Android.Editors.Dropdown.Utils.Rectangle RecalcContentFrame (DevExpress.Android.Editors.Dropdown.Utils.Rectangle currentContentFrame, DevExpress.Android.Editors.Dropdown.Placement.AlignmentCalculationInfo info)
        {
            if (id_recalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ == IntPtr.Zero)
                id_recalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ = JNIEnv.GetMethodID (class_ref, "recalcContentFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/placement/AlignmentCalculationInfo;)Lcom/devexpress/editors/dropdown/utils/Rectangle;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (currentContentFrame == null ? IntPtr.Zero : currentContentFrame.Handle);
            __args [1] = new JValue (info == null ? IntPtr.Zero : info.Handle);
            var __rm = GetObject<DevExpress.Android.Editors.Dropdown.Utils.Rectangle> (JNIEnv.CallObjectMethod (Handle, id_recalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Caches the shared callback delegate for recalcContentFrame in the same way as the
        /// calcContentFrame handler.
        /// </summary>
        private static Delegate GetRecalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_Handler ()
        {
            if (cb_recalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ == null)
                cb_recalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RecalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_);

            return cb_recalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_;
        }

        /// <summary>
        /// Mirrors the calcContentFrame callback but dispatches to RecalcContentFrame on the
        /// managed implementation.
        /// </summary>
        private static IntPtr n_RecalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentContentFrame, IntPtr native_info)
        {
            var __this = GetObject<DevExpress.Android.Editors.Dropdown.Placement.IVerticalAlignmentCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var currentContentFrame = GetObject<DevExpress.Android.Editors.Dropdown.Utils.Rectangle> (native_currentContentFrame, JniHandleOwnership.DoNotTransfer);
            var info = GetObject<DevExpress.Android.Editors.Dropdown.Placement.AlignmentCalculationInfo> (native_info, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RecalcContentFrame (currentContentFrame, info));
            return __ret;
        }

    }
}
