/*
 * Wraps the Java DateEdit$Companion object, which DateEdit.Companion reads from a static field.
 * Besides the runtime plumbing, it offers two constructors: one adopts an existing handle and the
 * other creates a new Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	public partial class DateEdit {
		[global::Android.Runtime.Register ("com/devexpress/editors/DateEdit$Companion", DoNotGenerateAcw=true)]
		public sealed partial class CompanionStatic : global::Java.Lang.Object {
			
			/// <summary>
			/// Java class reference for the companion type, hiding the base member of the same
			/// name.
			/// </summary>
			internal static new IntPtr class_ref {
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
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when wrapping an existing handle, such as the one DateEdit.Companion obtains;
			/// transfer decides who owns javaReference.
			/// </summary>
			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a new Java companion through its one-argument constructor. The Kotlin marker
			/// parameter selects that constructor signature, and a null marker goes out as a zero
			/// handle.
			/// </summary>
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CompanionStatic (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a handle is already bound, so no second Java object is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The local reference is adopted before FinishCreateInstance runs the
					// constructor, and KeepAlive holds the marker until both calls are done.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Member table tying this class to DateEdit$Companion; class_ref, JniPeerMembers and
			/// the constructor lookups all use it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/DateEdit$Companion", typeof (global::DevExpress.Android.Editors.DateEdit.CompanionStatic));
		}
	}
}
