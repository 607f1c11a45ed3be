/*
 * Lets managed code use a concrete Java subclass of the padding appearance type. Its only member
 * of its own is a padding getter, and all the color and thickness getters come from the base. The
 * public constructor creates the Java object and then binds it to the managed wrapper. Its own
 * _members table and cached getPadding delegate point calls at this Java class in both directions.
 */
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Appearance {
	using System;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='SwitchCellContainerAppearance']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/SwitchCellContainerAppearance", DoNotGenerateAcw=true)]
	public class SwitchCellContainerAppearance : global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance {

		/// <summary>
		/// Table for this Java class. It replaces the base table for lookups made through this
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/appearance/SwitchCellContainerAppearance", typeof (SwitchCellContainerAppearance));
		/// <summary>
		/// Hides the base class_ref so that it returns this subclass's Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SwitchCellContainerAppearance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='SwitchCellContainerAppearance']/constructor[@name='SwitchCellContainerAppearance' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SwitchCellContainerAppearance () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java side may already have created this object and set the handle, so no second
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before FinishCreateInstance, because that call needs this to
				// refer to the new Java object.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='SwitchCellContainerAppearance']/method[@name='getPadding' and count(parameter)=0]"
		static Delegate cb_getPadding;
#pragma warning disable 0169
		/// <summary>
		/// Its own cache and helper because the Register attribute on Padding below names this
		/// class's handler rather than the base one.
		/// </summary>
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPadding);
			return cb_getPadding;
		}

		static IntPtr n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.SwitchCellContainerAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.SwitchCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Padding);
		}
#pragma warning restore 0169

		public override unsafe global::Android.Graphics.Rect Padding {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='SwitchCellContainerAppearance']/method[@name='getPadding' and count(parameter)=0]"
			[Register ("getPadding", "()Landroid/graphics/Rect;", "GetGetPaddingHandler")]
			get {
				try {
					// A virtual rather than abstract call, because this Java class defines
					// getPadding. A managed subclass calling base.Padding can therefore reach it.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPadding.()Landroid/graphics/Rect;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
