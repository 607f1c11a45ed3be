/*
 * Wraps a Java layout class and its Kotlin companion object so .NET can call the companion's
 * calculate method. The Companion property reads the Java static field on every access and returns
 * a managed wrapper for it. Calculate copies an int array into a new Java array, passes it with
 * two provider interfaces, and turns the returned Java array into LayoutInfo wrappers. After the
 * call it copies the Java array back into the caller's array, so any writes Java made to it become
 * visible in .NET. No layout arithmetic runs on the .NET side; every result comes from the Java
 * method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='LayoutCalculator']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/utils/LayoutCalculator", DoNotGenerateAcw=true)]
	public sealed partial class LayoutCalculator : global::Java.Lang.Object {
		/// <summary>
		/// Each get performs a JNI static-field read and maps the result to its managed peer.
		/// TransferLocalRef gives the returned local reference to that wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("Companion")]
		public static global::DevExpress.Android.Grid.Utils.LayoutCalculator.CompanionStatic Companion {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.LayoutCalculator.CompanionStatic> (_members.StaticFields.GetObjectValue ("Companion.Lcom/devexpress/dxgrid/utils/LayoutCalculator$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Hides the base member of the same name and returns this class's own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer states whether the wrapper takes over
		/// the given reference.
		/// </summary>
		internal LayoutCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static JNI member cache for this class, shared by every instance, the constructor and
		/// the threshold properties.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/utils/LayoutCalculator", typeof (LayoutCalculator));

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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='LayoutCalculator']/constructor[@name='LayoutCalculator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LayoutCalculator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocation and the Java constructor run in two steps. The handle is attached
				// between them, so the object already has its peer when FinishCreateInstance runs
				// the no-argument constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, 
					null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("com/devexpress/dxgrid/utils/LayoutCalculator$Companion", DoNotGenerateAcw=true)]
		public sealed partial class CompanionStatic : global::Java.Lang.Object {
			/// <summary>
			/// Class handle of the nested Companion class, separate from the outer class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate member cache for the Companion class, which has its own JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/utils/LayoutCalculator$Companion", typeof (CompanionStatic));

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

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='LayoutCalculator.Companion']/constructor[@name='LayoutCalculator.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CompanionStatic (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructor, an already attached handle stops a second Java
				// instance from being created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null marker is passed as a null JNI reference; otherwise the wrapper's
					// handle is passed.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper reachable until the Java constructor has returned,
					// so its handle stays valid during the call.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='LayoutCalculator.Companion']/method[@name='calculate' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='com.devexpress.dxgrid.utils.providers.ColumnsProvider'] and parameter[3][@type='com.devexpress.dxgrid.utils.providers.ItemHeightProvider']]"
			[Register ("calculate", "([ILcom/devexpress/dxgrid/utils/providers/ColumnsProvider;Lcom/devexpress/dxgrid/utils/providers/ItemHeightProvider;)[Lcom/devexpress/dxgrid/utils/LayoutInfo;", "")]
			public unsafe global::DevExpress.Android.Grid.Utils.LayoutInfo[] Calculate (int[] heights, global::DevExpress.Android.Grid.Utils.Providers.IColumnsProvider columnsProvider, global::DevExpress.Android.Grid.Utils.Providers.IItemHeightProvider itemHeightProvider)
			{
				// Copies the managed ints into a new Java int array. The finally block copies back
				// and frees this array only when heights is not null.
				IntPtr native_heights = global::Android.Runtime.JNIEnv.NewArray (heights);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_heights);
					// A null provider is passed as a null reference; a non-null one is passed by
					// the handle of its Java object.
					__args [1] = new JniArgumentValue (columnsProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) columnsProvider).Handle);
					__args [2] = new JniArgumentValue (itemHeightProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) itemHeightProvider).Handle);
					// Calls the companion's own calculate method non-virtually with the three
					// argument slots.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("calculate.([ILcom/devexpress/dxgrid/utils/providers/ColumnsProvider;Lcom/devexpress/dxgrid/utils/providers/ItemHeightProvider;)[Lcom/devexpress/dxgrid/utils/LayoutInfo;", this, __args);
					// Converts the returned Java object array into LayoutInfo wrappers and takes
					// ownership of the returned local reference.
					return (global::DevExpress.Android.Grid.Utils.LayoutInfo[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Grid.Utils.LayoutInfo));
				} finally {
					// Because this runs in finally, the copy-back happens even if calculate
					// throws. For example, if Java writes 50 into element 0 of a passed {40, 60},
					// the caller's heights reads {50, 60} afterwards.
					if (heights != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_heights, heights);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_heights);
					}
					// All three arguments stay reachable until the Java call and the copy-back
					// finish, so their handles are not released mid-call.
					global::System.GC.KeepAlive (heights);
					global::System.GC.KeepAlive (columnsProvider);
					global::System.GC.KeepAlive (itemHeightProvider);
				}
			}

		}
	}
}
