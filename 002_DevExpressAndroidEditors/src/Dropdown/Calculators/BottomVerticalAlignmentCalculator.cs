/*
 * Wraps a Java alignment-calculator object so C# code can use it through
 * IVerticalAlignmentCalculator. Each property and method builds a JNI argument array from the
 * handles of its managed arguments and invokes the Java method named by its signature string. Any
 * returned Java reference is wrapped as a managed object. All calls share the static _members
 * binding, which ties the Java class name to this managed type. An instance either wraps an
 * existing Java reference or, through the public constructor, creates a new Java object of that
 * class.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Dropdown.Calculators
{
	[global::Android.Runtime.Register ("com/devexpress/editors/dropdown/calculators/BottomVerticalAlignmentCalculator", DoNotGenerateAcw=true)]
	public sealed class BottomVerticalAlignmentCalculator : global::Java.Lang.Object, global::DevExpress.Android.Editors.Dropdown.Placement.IVerticalAlignmentCalculator {

		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the shared _members binding rather
		/// than looked up per call.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared binding to the Java.Lang.Object base so that its own member lookups
		/// resolve against this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This and ThresholdType tell the base class which Java class and managed type this peer
		/// is bound to, so that its dispatch decisions use this binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
		/// over the reference or leaves it with the caller.
		/// </summary>
		internal BottomVerticalAlignmentCalculator (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dropdown.calculators']/class[@name='BottomVerticalAlignmentCalculator']/constructor[@name='BottomVerticalAlignmentCalculator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BottomVerticalAlignmentCalculator ()
			: base (
				global::System.IntPtr.Zero,
				global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor; it must match the Java
			// declaration exactly or the constructor lookup fails.
			const string __id = "()V";
			// A handle is already set when the object is being built around an existing Java
			// reference, so creating a second Java instance here would orphan it.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type of this, so a managed subtype
				// would be matched with its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The handle must be stored before FinishCreateInstance runs, because that step
				// calls the Java constructor on this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Shared JNI binding for this class, keyed by the slash-separated Java class name; every
		/// id string below is looked up through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/calculators/BottomVerticalAlignmentCalculator", typeof (global::DevExpress.Android.Editors.Dropdown.Calculators.BottomVerticalAlignmentCalculator));

		public unsafe global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment ActualAlignment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown.calculators']/class[@name='BottomVerticalAlignmentCalculator']/method[@name='getActualAlignment' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getActualAlignment", "()Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;", "")]
			get {
				const string __id = "getActualAlignment.()Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;";
				try {
					// Dispatches virtually on the Java object, so the Java class's own
					// getActualAlignment runs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef lets the new wrapper take over the local reference that the
					// call returned.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::DevExpress.Android.Editors.Dropdown.DXPlacement ActualPlacement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown.calculators']/class[@name='BottomVerticalAlignmentCalculator']/method[@name='getActualPlacement' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getActualPlacement", "()Lcom/devexpress/editors/dropdown/DXPlacement;", "")]
			get {
				const string __id = "getActualPlacement.()Lcom/devexpress/editors/dropdown/DXPlacement;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXPlacement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown.calculators']/class[@name='BottomVerticalAlignmentCalculator']/method[@name='calcContentFrame' and count(parameter)=2 and parameter[1][@type='com.devexpress.editors.dropdown.utils.Rectangle'] and parameter[2][@type='com.devexpress.editors.dropdown.placement.AlignmentCalculationInfo']]"
		[global::Android.Runtime.Register ("calcContentFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/placement/AlignmentCalculationInfo;)Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
		public unsafe global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle CalcContentFrame (global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle currentContentFrame, global::DevExpress.Android.Editors.Dropdown.Placement.AlignmentCalculationInfo info)
		{
			const string __id = "calcContentFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/placement/AlignmentCalculationInfo;)Lcom/devexpress/editors/dropdown/utils/Rectangle;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null managed argument is sent as a Java null; any other argument must be a
				// Java.Lang.Object subclass or the cast throws InvalidCastException.
				__args [0] = new global::Java.Interop.JniArgumentValue ((currentContentFrame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentContentFrame).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				// Both arguments go to Java in declaration order, rectangle first and calculation
				// info second, matching the signature in __id.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers reachable until the Java call has returned, so their
				// underlying Java references are not released mid-call.
				global::System.GC.KeepAlive (currentContentFrame);
				global::System.GC.KeepAlive (info);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown.calculators']/class[@name='BottomVerticalAlignmentCalculator']/method[@name='recalcContentFrame' and count(parameter)=2 and parameter[1][@type='com.devexpress.editors.dropdown.utils.Rectangle'] and parameter[2][@type='com.devexpress.editors.dropdown.placement.AlignmentCalculationInfo']]"
		[global::Android.Runtime.Register ("recalcContentFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/placement/AlignmentCalculationInfo;)Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
		public unsafe global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle RecalcContentFrame (global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle currentContentFrame, global::DevExpress.Android.Editors.Dropdown.Placement.AlignmentCalculationInfo info)
		{
			const string __id = "recalcContentFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/placement/AlignmentCalculationInfo;)Lcom/devexpress/editors/dropdown/utils/Rectangle;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((currentContentFrame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentContentFrame).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				// Same argument handling and contract as CalculateContentFrame, but invokes the
				// Java recalcContentFrame method instead.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (currentContentFrame);
				global::System.GC.KeepAlive (info);
			}
		}

		public unsafe bool IsContentSizeDependent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown.calculators']/class[@name='BottomVerticalAlignmentCalculator']/method[@name='isContentSizeDependent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isContentSizeDependent", "()Z", "")]
			get {
				const string __id = "isContentSizeDependent.()Z";
				try {
					// The Java boolean comes back as a plain value, so no wrapping or reference
					// handling is needed.
					bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

	}
}
