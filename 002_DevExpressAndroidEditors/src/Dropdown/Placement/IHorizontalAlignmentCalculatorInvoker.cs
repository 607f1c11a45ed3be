/*
 * Lets managed code call a Java object that implements the HorizontalAlignmentCalculator interface
 * through JNI, and lets Java call back into a managed implementation. The constructor checks the
 * handle's Java type and keeps a global reference to the instance's class. Each member looks up
 * its JNI method ID against that class reference on first use and then calls through it. The
 * static n_ methods go the other way: they find the managed object for a Java handle, run the
 * member and hand the result back as a JNI handle. Dispose frees the class reference before base
 * disposal.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Dropdown.Placement {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.dropdown.placement']/interface[@name='HorizontalAlignmentCalculator']"
	[global::Android.Runtime.Register ("com/devexpress/editors/dropdown/placement/HorizontalAlignmentCalculator", DoNotGenerateAcw=true)]
	internal class IHorizontalAlignmentCalculatorInvoker : global::Java.Lang.Object, IHorizontalAlignmentCalculator {
		/// <summary>
		/// Peer-member table for the interface's Java class; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/placement/HorizontalAlignmentCalculator", typeof (IHorizontalAlignmentCalculatorInvoker));

		/// <summary>
		/// Global reference to the runtime class of this particular instance, which can be an
		/// implementing class rather than the interface. It is set in the constructor, used for
		/// every GetMethodID lookup and zeroed in Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Class handle of the interface itself, as opposed to class_ref; Validate uses it to check
		/// that an incoming handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a raw JNI handle as the managed interface; transfer decides whether ownership of
		/// the handle passes to the wrapper.
		/// </summary>
		public static IHorizontalAlignmentCalculator? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Dropdown.Placement.IHorizontalAlignmentCalculator> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, before base construction, so a handle of the
		/// wrong Java type throws InvalidCastException before the wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				             JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.dropdown.placement.HorizontalAlignmentCalculator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below let Dispose run more than once without deleting
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is freed before base disposal releases the instance handle.
			base.Dispose (disposing);
		}

		public IHorizontalAlignmentCalculatorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that becomes invalid when the current JNI
			// frame ends. Promoting it to a global reference keeps it usable for later calls, and
			// the local copy is deleted right away to free its slot.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate, built at most once and shared by all instances.
		/// </summary>
		static Delegate cb_getActualAlignment;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the cached one afterwards. The
		/// _JniMarshal_PP_L type matches a native (env, this) call that returns an object
		/// reference.
		/// </summary>
		static Delegate GetGetActualAlignmentHandler ()
		{
			if (cb_getActualAlignment == null)
				cb_getActualAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualAlignment);
			return cb_getActualAlignment;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this instance; it stays zero until ActualAlignment is first read.
		/// </summary>
		IntPtr id_getActualAlignment;
		/// <summary>
		/// Resolves the managed object behind native__this without taking ownership, reads
		/// ActualAlignment and returns a new local JNI handle to the value.
		/// </summary>
		static IntPtr n_GetActualAlignment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Dropdown.Placement.IHorizontalAlignmentCalculator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ActualAlignment);
		}

		public global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment ActualAlignment {
			get {
				// Looks up the ID once. The signature string must exactly match the Java method's
				// return type, or the lookup fails.
				if (id_getActualAlignment == IntPtr.Zero)
					id_getActualAlignment = JNIEnv.GetMethodID (class_ref, "getActualAlignment", "()Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// new wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment> (JNIEnv.CallObjectMethod (Handle, id_getActualAlignment), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getActualPlacement;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached creation as the alignment handler, here bound to n_GetActualPlacement.
		/// </summary>
		static Delegate GetGetActualPlacementHandler ()
		{
			if (cb_getActualPlacement == null)
				cb_getActualPlacement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualPlacement);
			return cb_getActualPlacement;
		}
#pragma warning restore 0169

		IntPtr id_getActualPlacement;
		/// <summary>
		/// Mirrors n_GetActualAlignment, but returns a handle to the DXPlacement value instead.
		/// </summary>
		static IntPtr n_GetActualPlacement (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Dropdown.Placement.IHorizontalAlignmentCalculator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ActualPlacement);
		}

		public global::DevExpress.Android.Editors.Dropdown.DXPlacement ActualPlacement {
			get {
				// Resolved lazily against class_ref, like the other getters.
				if (id_getActualPlacement == IntPtr.Zero)
					id_getActualPlacement = JNIEnv.GetMethodID (class_ref, "getActualPlacement", "()Lcom/devexpress/editors/dropdown/DXPlacement;");
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Dropdown.DXPlacement> (JNIEnv.CallObjectMethod (Handle, id_getActualPlacement), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_isContentSizeDependent;
#pragma warning disable 0169
		static Delegate GetIsContentSizeDependentHandler ()
		{
			if (cb_isContentSizeDependent == null)
				cb_isContentSizeDependent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsContentSizeDependent);
			return cb_isContentSizeDependent;
		}
#pragma warning restore 0169

		IntPtr id_isContentSizeDependent;
		static bool n_IsContentSizeDependent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Dropdown.Placement.IHorizontalAlignmentCalculator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A bool passes straight back to Java, so no handle conversion or reference cleanup is
			// needed.
			return __this.IsContentSizeDependent;
		}

		public bool IsContentSizeDependent {
			get {
				if (id_isContentSizeDependent == IntPtr.Zero)
					id_isContentSizeDependent = JNIEnv.GetMethodID (class_ref, "isContentSizeDependent", "()Z");
				// CallBooleanMethod returns the primitive directly; no wrapper or ownership
				// transfer is involved.
				return JNIEnv.CallBooleanMethod (Handle, id_isContentSizeDependent);
			}
		}

		static Delegate cb_calcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_;
#pragma warning disable 0169
		static Delegate GetCalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_Handler ()
		{
			if (cb_calcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ == null)
				cb_calcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_);
			return cb_calcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_;
		}

		static IntPtr n_CalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentContentFrame, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Dropdown.Placement.IHorizontalAlignmentCalculator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are wrapped with DoNotTransfer because the Java caller still owns
			// those references during the callback.
			var p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle> (native_currentContentFrame, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Placement.AlignmentCalculationInfo> (native_info, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a fresh local reference, which Java receives as the
			// return value.
			var __ret = JNIEnv.ToLocalJniHandle (__this.CalcContentFrame (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_calcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_;
		/// <summary>
		/// Calls Java calcContentFrame with the current frame and the calculation info, and returns
		/// the rectangle the Java side computes.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle CalcContentFrame (global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle currentContentFrame, global::DevExpress.Android.Editors.Dropdown.Placement.AlignmentCalculationInfo info)
		{
			if (id_calcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ == IntPtr.Zero)
				id_calcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ = JNIEnv.GetMethodID (class_ref, "calcContentFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/placement/AlignmentCalculationInfo;)Lcom/devexpress/editors/dropdown/utils/Rectangle;");
			// The two JNI arguments go in a stack buffer that lasts only for this call, which is
			// why the method is unsafe.
			JValue* __args = stackalloc JValue [2];
			// A null managed argument is passed as a zero handle, which reaches Java as null.
			__args [0] = new JValue ((currentContentFrame == null) ? IntPtr.Zero : currentContentFrame.Handle);
			__args [1] = new JValue ((info == null) ? IntPtr.Zero : info.Handle);
			// The returned local reference is owned by the new Rectangle wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle> (JNIEnv.CallObjectMethod (Handle, id_calcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		static Delegate cb_recalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_;
#pragma warning disable 0169
		static Delegate GetRecalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_Handler ()
		{
			if (cb_recalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ == null)
				cb_recalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_RecalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_);
			return cb_recalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_;
		}

		/// <summary>
		/// Same callback path as n_CalcContentFrame, but forwards to RecalcContentFrame.
		/// </summary>
		static IntPtr n_RecalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentContentFrame, IntPtr native_info)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Dropdown.Placement.IHorizontalAlignmentCalculator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle> (native_currentContentFrame, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Placement.AlignmentCalculationInfo> (native_info, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.ToLocalJniHandle (__this.RecalcContentFrame (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_recalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_;
		/// <summary>
		/// Follows the same argument packing and ownership rules as CalcContentFrame, but invokes
		/// the Java recalcContentFrame method.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle RecalcContentFrame (global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle currentContentFrame, global::DevExpress.Android.Editors.Dropdown.Placement.AlignmentCalculationInfo info)
		{
			// Cached separately from the calcContentFrame ID because the two Java methods differ
			// in name even though their signatures match.
			if (id_recalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ == IntPtr.Zero)
				id_recalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_ = JNIEnv.GetMethodID (class_ref, "recalcContentFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/placement/AlignmentCalculationInfo;)Lcom/devexpress/editors/dropdown/utils/Rectangle;");
			JValue* __args = stackalloc JValue [2];
			// As in CalcContentFrame, a null argument becomes a zero handle, so Java sees null.
			__args [0] = new JValue ((currentContentFrame == null) ? IntPtr.Zero : currentContentFrame.Handle);
			__args [1] = new JValue ((info == null) ? IntPtr.Zero : info.Handle);
			// The result wrapper takes ownership of the local reference that Java returns.
			var __rm = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle> (JNIEnv.CallObjectMethod (Handle, id_recalcContentFrame_Lcom_devexpress_editors_dropdown_utils_Rectangle_Lcom_devexpress_editors_dropdown_placement_AlignmentCalculationInfo_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

	}
}
