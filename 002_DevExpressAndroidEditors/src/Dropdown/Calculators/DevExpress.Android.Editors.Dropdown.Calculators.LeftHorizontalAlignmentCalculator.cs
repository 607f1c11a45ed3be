/*
 * Binds the Java class
 * com/devexpress/editors/dropdown/calculators/LeftHorizontalAlignmentCalculator into managed code
 * as a sealed IHorizontalAlignmentCalculator peer. Its members match the centre horizontal
 * calculator's shape, and the JNI class name given to _members alone decides which Java
 * implementation runs. Each alignment property and frame method calls the matching Java method on
 * the object behind Handle. It converts wrappers to handles on the way in and wraps returned
 * references on the way out. The shared static _members resolves each method by name and
 * signature, and the public constructor must attach a Java object before any of them can be
 * called.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Dropdown.Calculators
{
	/// <summary>
	/// This name links the managed type to its Java class. Because DoNotGenerateAcw is true, no
	/// Java wrapper class is emitted for it.
	/// </summary>
	[Register ("com/devexpress/editors/dropdown/calculators/LeftHorizontalAlignmentCalculator", DoNotGenerateAcw=true)]
	public sealed unsafe class LeftHorizontalAlignmentCalculator : global::Java.Lang.Object, global::DevExpress.Android.Editors.Dropdown.Placement.IHorizontalAlignmentCalculator {

		/// <summary>
		/// The alignment is a Java object, not an int, so reads return a wrapper and may return
		/// null.
		/// </summary>
		public global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment ActualAlignment {
			[Register ("getActualAlignment", "()Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;", "")]
			get {
				// The name and descriptor in this key must agree with the Register attribute on
				// the getter.
				const string __id = "getActualAlignment.()Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;";
				try {
					// Passing null for the argument array is correct here because the getter takes
					// no parameters.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public global::DevExpress.Android.Editors.Dropdown.DXPlacement ActualPlacement {
			[Register ("getActualPlacement", "()Lcom/devexpress/editors/dropdown/DXPlacement;", "")]
			get {
				const string __id = "getActualPlacement.()Lcom/devexpress/editors/dropdown/DXPlacement;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetObject wraps the returned reference and, through TransferLocalRef,
					// becomes its sole owner.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXPlacement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public bool IsContentSizeDependent {
			[Register ("isContentSizeDependent", "()Z", "")]
			get {
				const string __id = "isContentSizeDependent.()Z";
				try {
					// The boolean result needs no wrapping, so the only work is the JNI call
					// itself.
					bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Forwards the current content frame and calculation info to the Java calcContentFrame and
		/// wraps the returned Rectangle.
		/// </summary>
		[Register ("calcContentFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/placement/AlignmentCalculationInfo;)Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
		public unsafe global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle CalcContentFrame (global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle currentContentFrame, global::DevExpress.Android.Editors.Dropdown.Placement.AlignmentCalculationInfo info)
		{
			const string __id = "calcContentFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/placement/AlignmentCalculationInfo;)Lcom/devexpress/editors/dropdown/utils/Rectangle;";
			try {
				// The array holds exactly the two parameters in the signature and is
				// stack-allocated for the duration of the call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((currentContentFrame == null) ? IntPtr.Zero : currentContentFrame.Handle);
				// The null check sends IntPtr.Zero for a missing info rather than reading Handle
				// from a null reference.
				__args [1] = new global::Java.Interop.JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeping both arguments alive until the finally block runs means their Java
				// handles stay valid for the whole call.
				global::System.GC.KeepAlive (currentContentFrame);
				global::System.GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// Identical in marshaling to CalcContentFrame. Only the target Java method,
		/// recalcContentFrame, differs.
		/// </summary>
		[Register ("recalcContentFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/placement/AlignmentCalculationInfo;)Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
		public unsafe global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle RecalcContentFrame (global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle currentContentFrame, global::DevExpress.Android.Editors.Dropdown.Placement.AlignmentCalculationInfo info)
		{
			const string __id = "recalcContentFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/placement/AlignmentCalculationInfo;)Lcom/devexpress/editors/dropdown/utils/Rectangle;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((currentContentFrame == null) ? IntPtr.Zero : currentContentFrame.Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (currentContentFrame);
				global::System.GC.KeepAlive (info);
			}
		}
		
		/// <summary>
		/// Returns the JNI class handle of the bound Java class for internal use within the
		/// assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		 Justification = "Trimmers cannot detect usages of the JniPeerMembers API. " +
		 "The framework code ensures that JniPeerMembers-using code is not removed.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base class reads member lookups for this instance through this property.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy annotation requirements. " +
		   "The return value of method 'Android.Runtime.TypeManager.ResolveManagedType(string)' " +
		   "does not have matching annotations. The source value must declare at least the same " +
		   "annotations as the target value.",
		   Justification = "Janky")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		 Justification = "Trimmers cannot detect usages of the JniPeerMembers API. " +
		 "The framework code ensures that JniPeerMembers-using code is not removed.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; the runtime relies on this form.
		/// </summary>
		internal LeftHorizontalAlignmentCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public LeftHorizontalAlignmentCalculator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The no-argument Java constructor is identified by the descriptor "()V".
			const string __id = "()V";
			if (Handle != IntPtr.Zero)
				return;
			try {
				// GetType() selects the Java class to instantiate together with the "()V"
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Taking over the local reference here is what gives the wrapper a valid Handle
				// for the finishing step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; all members above resolve through this
		/// single static instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/calculators/LeftHorizontalAlignmentCalculator", typeof (LeftHorizontalAlignmentCalculator));
	}
}
