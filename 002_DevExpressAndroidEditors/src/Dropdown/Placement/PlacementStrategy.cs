/*
 * Exposes a Java placement-strategy object and its companion to C#, forwarding each getter and
 * method through JNI to the Java member named by its signature string. A strategy is obtained
 * through the companion's Create method, which returns a new wrapper around the Java result, or
 * through the constructor, which takes a vertical calculator, a horizontal calculator and a
 * placement. CalculateFrame and ResizeFrame return nothing, while the getters read values back
 * from the same Java object. Every type here keeps its own static _members binding. The nested
 * WhenMappings classes carry only the peer plumbing needed to wrap their Java classes.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Dropdown.Placement
{
	[global::Android.Runtime.Register ("com/devexpress/editors/dropdown/placement/PlacementStrategy", DoNotGenerateAcw=true)]
	public sealed class PlacementStrategy : global::Java.Lang.Object {

		/// <summary>
		/// Reads the Java static field Companion on every access and returns a fresh wrapper for
		/// it, so callers that use it repeatedly may keep the result.
		/// </summary>
		[global::Android.Runtime.Register ("Companion")]
		public static global::DevExpress.Android.Editors.Dropdown.Placement.PlacementStrategy.CompanionStatic Companion {
			get {
				const string __id = "Companion.Lcom/devexpress/editors/dropdown/placement/PlacementStrategy$Companion;";
				// The id joins the field name and its JNI type, with $ marking the nested Java
				// class.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Placement.PlacementStrategy.CompanionStatic> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, served from the cached _members binding.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the binding for this class so that its own member
		/// lookups target it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This and ThresholdType identify the Java class and managed type of this peer to the base
		/// class's dispatch logic.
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
		/// Wraps an existing Java reference, for example one returned by Create; transfer decides
		/// who owns that reference afterward.
		/// </summary>
		internal PlacementStrategy (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/editors/dropdown/placement/VerticalAlignmentCalculator;Lcom/devexpress/editors/dropdown/placement/HorizontalAlignmentCalculator;Lcom/devexpress/editors/dropdown/DXPlacement;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe PlacementStrategy (global::DevExpress.Android.Editors.Dropdown.Placement.IVerticalAlignmentCalculator verticalAlignmentCalculator, global::DevExpress.Android.Editors.Dropdown.Placement.IHorizontalAlignmentCalculator horizontalAlignmentCalculator, global::DevExpress.Android.Editors.Dropdown.DXPlacement placement, global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
			: base (
				global::System.IntPtr.Zero,
				global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The signature names the Java calculator classes although the C# parameters are
			// interfaces; the implementing objects must therefore be Java peers of those classes.
			const string __id = "(Lcom/devexpress/editors/dropdown/placement/VerticalAlignmentCalculator;Lcom/devexpress/editors/dropdown/placement/HorizontalAlignmentCalculator;Lcom/devexpress/editors/dropdown/DXPlacement;Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
			// Skips creation when the object already wraps a Java reference, which prevents a
			// second Java instance from being allocated.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Four slots, one per constructor argument, in the order the JNI signature lists
				// them.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Casting to Java.Lang.Object requires each calculator implementation to derive
				// from it; a pure managed implementation of the interface throws
				// InvalidCastException here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((verticalAlignmentCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) verticalAlignmentCalculator).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((horizontalAlignmentCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) horizontalAlignmentCalculator).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((placement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placement).Handle);
				// The marker is sent like any other argument, so null becomes a Java null.
				__args [3] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// Creates the Java object for the runtime type, stores its handle, and then runs
				// the Java constructor. That order is required because the constructor call needs
				// the handle already in place.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps every argument wrapper alive until the Java constructor has finished with
				// the references.
				global::System.GC.KeepAlive (verticalAlignmentCalculator);
				global::System.GC.KeepAlive (horizontalAlignmentCalculator);
				global::System.GC.KeepAlive (placement);
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		public unsafe global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment ActualHorizontalAlignment {
			[global::Android.Runtime.Register ("getActualHorizontalAlignment", "()Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;", "")]
			get {
				const string __id = "getActualHorizontalAlignment.()Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;";
				try {
					// Calls the getter as declared on this Java class instead of dispatching
					// through an override.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::DevExpress.Android.Editors.Dropdown.DXPlacement ActualPlacement {
			[global::Android.Runtime.Register ("getActualPlacement", "()Lcom/devexpress/editors/dropdown/DXPlacement;", "")]
			get {
				const string __id = "getActualPlacement.()Lcom/devexpress/editors/dropdown/DXPlacement;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The placement passed in and the value read back here are separate Java
					// calls; this getter reports the Java object's current value, not the
					// constructor argument.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXPlacement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment ActualVerticalAlignment {
			[global::Android.Runtime.Register ("getActualVerticalAlignment", "()Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;", "")]
			get {
				const string __id = "getActualVerticalAlignment.()Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the rectangle held by the Java object, typically after CalculateFrame or
		/// ResizeFrame has run; each read yields a new wrapper.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle Frame {
			[global::Android.Runtime.Register ("getFrame", "()Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
			get {
				const string __id = "getFrame.()Lcom/devexpress/editors/dropdown/utils/Rectangle;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the Java object's horizontal calculator typed as the interface; the wrapper is
		/// built from the returned handle, not from the managed instance originally passed in.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Dropdown.Placement.IHorizontalAlignmentCalculator HorizontalCalculator {
			[global::Android.Runtime.Register ("getHorizontalCalculator", "()Lcom/devexpress/editors/dropdown/placement/HorizontalAlignmentCalculator;", "")]
			get {
				const string __id = "getHorizontalCalculator.()Lcom/devexpress/editors/dropdown/placement/HorizontalAlignmentCalculator;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Placement.IHorizontalAlignmentCalculator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same as HorizontalCalculator, but for the vertical calculator.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Dropdown.Placement.IVerticalAlignmentCalculator VerticalCalculator {
			[global::Android.Runtime.Register ("getVerticalCalculator", "()Lcom/devexpress/editors/dropdown/placement/VerticalAlignmentCalculator;", "")]
			get {
				const string __id = "getVerticalCalculator.()Lcom/devexpress/editors/dropdown/placement/VerticalAlignmentCalculator;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Placement.IVerticalAlignmentCalculator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Argument order is content size, window bounds, placement rectangle, then thresholds; the
		/// two Rectangle and the two Size parameters can be swapped without a compile error, so a
		/// swap would silently send the wrong geometry.
		/// </summary>
		[global::Android.Runtime.Register ("calculateFrame", "(Landroid/util/Size;Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/utils/Rectangle;Landroid/util/Size;)V", "")]
		public unsafe void CalculateFrame (global::Android.Util.Size contentSize, global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle windowBounds, global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle placementRectangle, global::Android.Util.Size thresholds)
		{
			const string __id = "calculateFrame.(Landroid/util/Size;Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/utils/Rectangle;Landroid/util/Size;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((contentSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentSize).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((windowBounds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) windowBounds).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((placementRectangle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placementRectangle).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((thresholds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thresholds).Handle);
				// Returns no value, so whatever the Java method computes stays on the Java object
				// and must be read back through getters such as Frame.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (contentSize);
				global::System.GC.KeepAlive (windowBounds);
				global::System.GC.KeepAlive (placementRectangle);
				global::System.GC.KeepAlive (thresholds);
			}
		}

		/// <summary>
		/// Unlike CalculateFrame, the frame comes first and the placement rectangle last. Because
		/// positions decide meaning, callers must keep this order.
		/// </summary>
		[global::Android.Runtime.Register ("resizeFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;Landroid/util/Size;Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/utils/Rectangle;)V", "")]
		public unsafe void ResizeFrame (global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle frame, global::Android.Util.Size contentSize, global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle windowBounds, global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle placementRectangle)
		{
			const string __id = "resizeFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;Landroid/util/Size;Lcom/devexpress/editors/dropdown/utils/Rectangle;Lcom/devexpress/editors/dropdown/utils/Rectangle;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((contentSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentSize).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((windowBounds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) windowBounds).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((placementRectangle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placementRectangle).Handle);
				// Nonvirtual void call; a null argument reaches Java as null, and how Java handles
				// it is decided on the Java side.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds all four wrappers until the Java call returns.
				global::System.GC.KeepAlive (frame);
				global::System.GC.KeepAlive (contentSize);
				global::System.GC.KeepAlive (windowBounds);
				global::System.GC.KeepAlive (placementRectangle);
			}
		}

		/// <summary>
		/// Binding for the outer Java class; the nested types declare their own bindings under
		/// $-separated names.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/placement/PlacementStrategy", typeof (global::DevExpress.Android.Editors.Dropdown.Placement.PlacementStrategy));

		/// <summary>
		/// Wraps the Java companion object that the Companion property returns, giving access to
		/// Create.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/dropdown/placement/PlacementStrategy$Companion", DoNotGenerateAcw=true)]
		public sealed class CompanionStatic : global::Java.Lang.Object {

			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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

			internal CompanionStatic (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java companion through the same start, set-handle and finish sequence
			/// as the outer constructor, skipping creation if a handle is already present.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CompanionStatic (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
				: base (
					global::System.IntPtr.Zero,
					global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Asks the Java companion to build a strategy from a placement and the two alignments,
			/// and returns a new PlacementStrategy wrapper around the result.
			/// </summary>
			[global::Android.Runtime.Register ("create", "(Lcom/devexpress/editors/dropdown/DXPlacement;Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;)Lcom/devexpress/editors/dropdown/placement/PlacementStrategy;", "")]
			public unsafe global::DevExpress.Android.Editors.Dropdown.Placement.PlacementStrategy Create (global::DevExpress.Android.Editors.Dropdown.DXPlacement placement, global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment verticalAlignment, global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment horizontalAlignment)
			{
				const string __id = "create.(Lcom/devexpress/editors/dropdown/DXPlacement;Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;)Lcom/devexpress/editors/dropdown/placement/PlacementStrategy;";
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue ((placement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placement).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((verticalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) verticalAlignment).Handle);
					__args [2] = new global::Java.Interop.JniArgumentValue ((horizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) horizontalAlignment).Handle);
					// Invoked on this companion instance, so a CompanionStatic must be obtained
					// first, usually through PlacementStrategy.Companion.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Placement.PlacementStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the three argument wrappers reachable until the Java call has
					// returned.
					global::System.GC.KeepAlive (placement);
					global::System.GC.KeepAlive (verticalAlignment);
					global::System.GC.KeepAlive (horizontalAlignment);
				}
			}

			/// <summary>
			/// Binding for the nested companion class, addressed as PlacementStrategy$Companion.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/placement/PlacementStrategy$Companion", typeof (global::DevExpress.Android.Editors.Dropdown.Placement.PlacementStrategy.CompanionStatic));

			/// <summary>
			/// Exposes no callable members, only the plumbing needed to wrap a reference to this
			/// nested Java class.
			/// </summary>
			[global::Android.Runtime.Register ("com/devexpress/editors/dropdown/placement/PlacementStrategy$Companion$WhenMappings", DoNotGenerateAcw=true)]
			public sealed class WhenMappings : global::Java.Lang.Object {

				internal new static nint class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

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

				internal WhenMappings (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// The binding's Java name must match the nested class path exactly, with $ at each
				/// nesting level, for class lookup to succeed.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/placement/PlacementStrategy$Companion$WhenMappings", typeof (global::DevExpress.Android.Editors.Dropdown.Placement.PlacementStrategy.CompanionStatic.WhenMappings));
			}
		}

		/// <summary>
		/// Like the companion's WhenMappings, this wrapper exposes only peer plumbing and adds no
		/// callable members.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/dropdown/placement/PlacementStrategy$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Used only to wrap existing references; no public constructor exists, so managed code
			/// cannot create an instance of this Java class.
			/// </summary>
			internal WhenMappings (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Binding for PlacementStrategy$WhenMappings, kept separate from the companion's
			/// identically named nested type.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/placement/PlacementStrategy$WhenMappings", typeof (global::DevExpress.Android.Editors.Dropdown.Placement.PlacementStrategy.WhenMappings));
		}
	}
}
