/*
 * Exposes the Java class
 * com/devexpress/editors/dropdown/calculators/CenterVerticalAlignmentCalculator to managed code as
 * a sealed IVerticalAlignmentCalculator peer. The class is partial, and its other part declares
 * the nested WhenMappings peer. The vertical alignment, placement and content-size flag are read
 * from the Java object on every access, and the two frame methods hand their Rectangle and
 * AlignmentCalculationInfo arguments to Java and wrap the Rectangle it returns. One static
 * _members instance supplies method lookup, the class handle and the managed type for all of them.
 * The public constructor creates a new Java object, while the internal one wraps a reference that
 * already exists.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Dropdown.Calculators
{
	[Register ("com/devexpress/editors/dropdown/calculators/CenterVerticalAlignmentCalculator", DoNotGenerateAcw=true)]
	public sealed unsafe partial class CenterVerticalAlignmentCalculator : global::Java.Lang.Object, global::DevExpress.Android.Editors.Dropdown.Placement.IVerticalAlignmentCalculator {

		/// <summary>
		/// Nothing is stored on the managed side, so each read makes a JNI call and reflects the
		/// Java object's state at that moment.
		/// </summary>
		public global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment ActualAlignment {
			[Register ("getActualAlignment", "()Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;", "")]
			get {
				// This key must match the Java getter's name and descriptor, or the method lookup
				// in _members cannot find it.
				const string __id = "getActualAlignment.()Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The wrapper takes over the local reference that JNI returned, so no separate
					// release is needed. A Java null becomes a managed null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
					// As with ActualAlignment, ownership of the returned reference passes to the
					// new DXPlacement wrapper.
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
					// The JNI boolean is returned as is, with no reference bookkeeping.
					bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Sends both arguments to the Java calcContentFrame and returns its result as a Rectangle
		/// wrapper; no frame arithmetic runs in C#.
		/// </summary>
		[Register ("calcContentFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/placement/AlignmentCalculationInfo;)Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
		public unsafe global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle CalcContentFrame (global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle currentContentFrame, global::DevExpress.Android.Editors.Dropdown.Placement.AlignmentCalculationInfo info)
		{
			const string __id = "calcContentFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/placement/AlignmentCalculationInfo;)Lcom/devexpress/editors/dropdown/utils/Rectangle;";
			try {
				// Two argument slots match the two parameters in the signature above; a mismatch
				// would pass the wrong values to Java.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((currentContentFrame == null) ? IntPtr.Zero : currentContentFrame.Handle);
				// The calculation info is passed by handle in the same way, so a null info reaches
				// Java as null.
				__args [1] = new global::Java.Interop.JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// These wrappers must outlive the JNI call. Without KeepAlive, a wrapper unused
				// after its Handle was read could be collected before Java finishes with it.
				global::System.GC.KeepAlive (currentContentFrame);
				global::System.GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// Shares CalcContentFrame's marshaling but targets the Java recalcContentFrame; which one
		/// to call is the caller's choice.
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
		/// This internal accessor exposes the raw class handle of the bound Java class to other
		/// binding code in the assembly.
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
			// Reports the managed type registered in _members, which is this class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor when it wraps a Java object created elsewhere. It
		/// creates no new Java instance.
		/// </summary>
		internal CenterVerticalAlignmentCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public CenterVerticalAlignmentCalculator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// An already attached handle means the Java object exists, so the creation steps below
			// are skipped.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// Creation is split into start and finish so that the handle can be attached
				// between the two steps.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The wrapper must own the handle before FinishCreateInstance runs against it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// This static binding table is shared by every member above and by the nested type's
		/// lookup through the outer class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/calculators/CenterVerticalAlignmentCalculator", typeof (CenterVerticalAlignmentCalculator));
	}
}
