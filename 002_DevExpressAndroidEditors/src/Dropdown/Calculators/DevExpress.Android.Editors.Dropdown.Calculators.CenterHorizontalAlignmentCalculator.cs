/*
 * Wraps the Java class
 * com/devexpress/editors/dropdown/calculators/CenterHorizontalAlignmentCalculator as a sealed
 * managed peer that implements IHorizontalAlignmentCalculator. Its alignment properties and frame
 * methods do no calculation themselves; each forwards the call over JNI to the Java object behind
 * Handle. Arguments go out as raw handles, with null sent as IntPtr.Zero, and returned references
 * come back wrapped by Java.Lang.Object.GetObject. All members share the static _members table,
 * which resolves each Java method from its name and JNI signature. An instance is either created
 * on the Java side by the public constructor or built by the runtime around an existing Java
 * reference.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Dropdown.Calculators
{
	/// <summary>
	/// DoNotGenerateAcw=true skips producing an Android callable wrapper because the named Java
	/// class already exists. The name string is what ties this managed type to that class, so it
	/// must match it exactly.
	/// </summary>
	[Register ("com/devexpress/editors/dropdown/calculators/CenterHorizontalAlignmentCalculator", DoNotGenerateAcw=true)]
	public sealed unsafe class CenterHorizontalAlignmentCalculator : global::Java.Lang.Object, global::DevExpress.Android.Editors.Dropdown.Placement.IHorizontalAlignmentCalculator {

		/// <summary>
		/// The Java getter returns an object reference rather than a primitive, so the alignment
		/// arrives as a wrapped Java object and is null whenever Java returns null.
		/// </summary>
		public global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment ActualAlignment {
			[Register ("getActualAlignment", "()Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;", "")]
			get {
				// The key is the Java method name, a dot, and its JNI signature. It must stay in
				// step with the Register attribute because _members resolves the Java method from
				// it.
				const string __id = "getActualAlignment.()Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the wrapper, which
					// then owns and releases it, so __rm is not freed here. A null handle yields
					// null.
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
					// A Java boolean comes back as a plain value, so there is no reference to wrap
					// or release.
					bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		[Register ("calcContentFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/placement/AlignmentCalculationInfo;)Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
		public unsafe global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle CalcContentFrame (global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle currentContentFrame, global::DevExpress.Android.Editors.Dropdown.Placement.AlignmentCalculationInfo info)
		{
			const string __id = "calcContentFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/placement/AlignmentCalculationInfo;)Lcom/devexpress/editors/dropdown/utils/Rectangle;";
			try {
				// There is one slot per parameter in the JNI signature, so the count must change
				// if the signature does. The stackalloc memory lives only for this call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null wrapper becomes IntPtr.Zero, which the Java method receives as null.
				// Nothing is checked here, so the Java code decides how null is handled.
				__args [0] = new global::Java.Interop.JniArgumentValue ((currentContentFrame == null) ? IntPtr.Zero : currentContentFrame.Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((info == null) ? IntPtr.Zero : info.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps both wrappers reachable until the JNI call has returned, so the
				// collector cannot reclaim them while Java still uses their handles.
				global::System.GC.KeepAlive (currentContentFrame);
				global::System.GC.KeepAlive (info);
			}
		}

		/// <summary>
		/// Marshals its arguments exactly like CalcContentFrame but calls the Java
		/// recalcContentFrame, so only the Java implementation makes the two results differ.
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
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument states whether the wrapper takes over the incoming reference.
		/// </summary>
		internal CenterHorizontalAlignmentCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public CenterHorizontalAlignmentCalculator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// If the base call already attached a Java object, construction stops so that no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;
			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// SetHandle takes ownership of the new local reference. It must run before
				// FinishCreateInstance, which works through this wrapper's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; every member above finds its Java
		/// counterpart through this one static instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/calculators/CenterHorizontalAlignmentCalculator", typeof (CenterHorizontalAlignmentCalculator));
	}
}
