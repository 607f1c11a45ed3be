/*
 * Wraps a Java measuring class and its Kotlin companion object, which exposes a single measureView
 * method. The Companion property reads the Java static field on each access. MeasureView passes a
 * columns provider, a grid cell container view and a row height to Java and returns nothing, so
 * any effect of the measurement takes place on the Java view object itself. The class follows the
 * same binding pattern as LayoutCalculator: a static member cache per class, a public constructor
 * that creates a Java instance in two steps, and an internal constructor that wraps an existing
 * one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='MeasureHelper']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/utils/MeasureHelper", DoNotGenerateAcw=true)]
	public sealed partial class MeasureHelper : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("Companion")]
		public static global::DevExpress.Android.Grid.Utils.MeasureHelper.CompanionStatic Companion {
			get {
				// Each get reads the static field through JNI and maps it to its managed peer,
				// giving the local reference to that wrapper.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.MeasureHelper.CompanionStatic> (_members.StaticFields.GetObjectValue ("Companion.Lcom/devexpress/dxgrid/utils/MeasureHelper$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Hides the base member and returns this class's own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper owns the reference.
		/// </summary>
		internal MeasureHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static JNI member cache shared by every instance of this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/utils/MeasureHelper", typeof (MeasureHelper));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='MeasureHelper']/constructor[@name='MeasureHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MeasureHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached Java instance means there is nothing to create.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The handle is attached between allocation and FinishCreateInstance, so the
				// object has its peer while the no-argument Java constructor runs.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, 
					null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("com/devexpress/dxgrid/utils/MeasureHelper$Companion", DoNotGenerateAcw=true)]
		public sealed partial class CompanionStatic : global::Java.Lang.Object {
			/// <summary>
			/// Class handle of the nested Companion class, separate from the outer class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps an existing Companion instance such as the one returned by the Companion
			/// property.
			/// </summary>
			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate member cache keyed by the Companion class's own JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/utils/MeasureHelper$Companion", typeof (CompanionStatic));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='MeasureHelper.Companion']/constructor[@name='MeasureHelper.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CompanionStatic (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already attached handle stops a second Java instance from being created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker becomes a null JNI reference; otherwise its handle is passed.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper reachable until the Java constructor returns.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='MeasureHelper.Companion']/method[@name='measureView' and count(parameter)=3 and parameter[1][@type='com.devexpress.dxgrid.utils.providers.ColumnsProvider'] and parameter[2][@type='com.devexpress.dxgrid.views.GridCellContainer'] and parameter[3][@type='int']]"
			[Register ("measureView", "(Lcom/devexpress/dxgrid/utils/providers/ColumnsProvider;Lcom/devexpress/dxgrid/views/GridCellContainer;I)V", "")]
			public unsafe void MeasureView (global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider columnsProvider, global::DevExpress.Android.Grid.Views.GridCellContainer view, int rowHeight)
			{
				// The finally block only extends the lifetime of the arguments. No array is
				// involved, so nothing is copied back.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null provider or view is passed to Java as a null reference rather than
					// failing on the .NET side.
					__args [0] = new JniArgumentValue (columnsProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) columnsProvider).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					// The row height crosses JNI as a plain int, with no conversion or range check
					// in .NET.
					__args [2] = new JniArgumentValue (rowHeight);
					// Calls the companion's measureView non-virtually. The method is void, so the
					// outcome is only what Java does to the objects passed in.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("measureView.(Lcom/devexpress/dxgrid/utils/providers/ColumnsProvider;Lcom/devexpress/dxgrid/views/GridCellContainer;I)V", this, __args);
				} finally {
					// The provider and the view stay reachable until the Java call returns, so
					// their handles remain valid during it.
					global::System.GC.KeepAlive (columnsProvider);
					global::System.GC.KeepAlive (view);
				}
			}
		}
	}
}
