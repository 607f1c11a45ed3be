/*
 * Lets managed code use another concrete Java subclass of the padding appearance type, with the
 * same structure as the switch variant. Padding is the only member it adds, and the color,
 * thickness and cell-appearance members come from the base. The constructor must first create and
 * bind the Java object. The padding getter and its handler are keyed to this class's own members
 * table.
 */
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Appearance {
	using System;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='TemplateCellContainerAppearance']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/TemplateCellContainerAppearance", DoNotGenerateAcw=true)]
	public class TemplateCellContainerAppearance : global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance {

		/// <summary>
		/// Resolves IDs against this Java class, not the base, so key strings such as
		/// "getPadding.()Landroid/graphics/Rect;" find this class's method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/appearance/TemplateCellContainerAppearance", typeof (TemplateCellContainerAppearance));
		/// <summary>
		/// Hides the inherited class_ref, so code asking this type gets this Java class handle.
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

		protected TemplateCellContainerAppearance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='TemplateCellContainerAppearance']/constructor[@name='TemplateCellContainerAppearance' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TemplateCellContainerAppearance () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when Java already constructed the object and attached this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses the runtime type, so a managed subclass is created as its own Java type.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='TemplateCellContainerAppearance']/method[@name='getPadding' and count(parameter)=0]"
		static Delegate cb_getPadding;
#pragma warning disable 0169
		/// <summary>
		/// Lazily built once and shared across instances. The runtime finds it through the name in
		/// the Register attribute on Padding.
		/// </summary>
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPadding);
			return cb_getPadding;
		}

		static IntPtr n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.TemplateCellContainerAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.TemplateCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Rect from the managed Padding is turned into a new local reference that Java
			// gets as the result.
			return JNIEnv.ToLocalJniHandle (__this.Padding);
		}
#pragma warning restore 0169

		public override unsafe global::Android.Graphics.Rect Padding {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='TemplateCellContainerAppearance']/method[@name='getPadding' and count(parameter)=0]"
			[Register ("getPadding", "()Landroid/graphics/Rect;", "GetGetPaddingHandler")]
			get {
				try {
					// The result arrives as a local reference. TransferLocalRef on the next line
					// lets the Rect wrapper own it.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPadding.()Landroid/graphics/Rect;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
