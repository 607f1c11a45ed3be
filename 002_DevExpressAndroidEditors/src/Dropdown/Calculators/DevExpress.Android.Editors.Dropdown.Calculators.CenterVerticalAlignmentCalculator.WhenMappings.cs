/*
 * Gives managed code a peer type for the nested Java class
 * CenterVerticalAlignmentCalculator$WhenMappings. It has no callable members of its own and only
 * supplies the JNI class binding that the Java.Lang.Object base needs. With no public constructor,
 * managed code cannot create one; an instance appears only when the runtime wraps an existing Java
 * reference.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Dropdown.Calculators {
	public partial class CenterVerticalAlignmentCalculator {

		/// <summary>
		/// Nesting it inside the partial CenterVerticalAlignmentCalculator makes the managed name
		/// mirror the Java name after the dollar sign.
		/// </summary>
		[Register ("com/devexpress/editors/dropdown/calculators/CenterVerticalAlignmentCalculator$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// This static binding table names the Java nested class; every property below reads
			/// from it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/calculators/CenterVerticalAlignmentCalculator$WhenMappings", typeof (CenterVerticalAlignmentCalculator.WhenMappings));
			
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
				// Reports the same JNI class handle as class_ref to the base type.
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
			/// This is the only constructor; it adopts an existing Java reference as transfer
			/// directs.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
