/*
 * Exposes the Java GroupRowCellContainerAppearance to .NET as a sealed subclass of
 * PaddingCellContainerAppearance. It uses its own peer table, so construction and lookups target
 * this Java class. Its only member reads the padding Rect from Java and wraps it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Appearance {
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/GroupRowCellContainerAppearance", DoNotGenerateAcw=true)]
	public sealed class GroupRowCellContainerAppearance : global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/appearance/GroupRowCellContainerAppearance", typeof (GroupRowCellContainerAppearance));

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
		/// Internal and sealed, so only this assembly and the runtime wrap existing Java instances
		/// of this class.
		/// </summary>
		internal GroupRowCellContainerAppearance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GroupRowCellContainerAppearance () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, so no duplicate instance is
			// made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Register gives an empty handler, so Java never calls back into C# for getPadding. This
		/// matches the class being sealed.
		/// </summary>
		public override unsafe global::Android.Graphics.Rect Padding {
			[global::Android.Runtime.Register ("getPadding", "()Landroid/graphics/Rect;", "")]
			get {
				const string __id = "getPadding.()Landroid/graphics/Rect;";
				try {
					// Always dispatched through Java's virtual lookup, so the Java class's own
					// getPadding supplies the value.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned Rect. TransferLocalRef releases the local reference after
					// wrapping.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
