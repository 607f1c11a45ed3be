/*
 * Wraps a Java object that implements the grid cell container appearance interface, so managed
 * code can read its colors, line thicknesses, separator width and padding through
 * IGridCellContainerAppearance. The constructor checks that the handle is an instance of the Java
 * interface and keeps a global reference to the object's own runtime class. Each property getter
 * looks up its Java method ID on that class the first time it is read, caches the ID per instance,
 * and calls through JNI. The static n_ methods serve the opposite direction: when Java calls a
 * getter, they resolve the managed peer and return its property. The Get...Handler methods build
 * and cache delegates for them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Views;
using Java.Interop;
// <AUTO GENERATED - please don't change this file.>
namespace DevExpress.Android.Grid.Appearance {
	[global::Android.Runtime.RegisterAttribute("com/devexpress/dxgrid/appearance/GridCellContainerAppearance", DoNotGenerateAcw=true)]
	internal class IGridCellContainerAppearanceInvoker : global::Java.Lang.Object, IGridCellContainerAppearance {
		
		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, not the interface class,
		/// so method IDs resolve against the concrete implementation; set in the constructor and
		/// cleared in Dispose.
		/// </summary>
		nint class_ref;
	
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				// Reports the concrete class captured in the constructor rather than the interface
				// class held by _members.
				return class_ref;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		/// <summary>
		/// One static instance for the type, keyed on the Java interface name; java_class_ref and
		/// ThresholdType both read from it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/appearance/GridCellContainerAppearance", typeof (IGridCellContainerAppearanceInvoker));
		
		static nint java_class_ref {
			// Handle of the interface class itself, which Validate uses for its instance check.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		public static IGridCellContainerAppearance? GetObject (nint handle, JniHandleOwnership transfer)
		{
			// The transfer value tells the runtime who owns the incoming reference and whether it
			// may delete it.
			return global::Java.Lang.Object.GetObject<IGridCellContainerAppearance> (handle, transfer);
		}
		
		static nint Validate (nint handle)
		{
			// Runs inside the base constructor call, so a handle to an unrelated Java object fails
			// with an InvalidCastException naming its real class before any wrapper state is set
			// up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.devexpress.dxgrid.appearance.GridCellContainerAppearance'.");
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset keep a second Dispose from deleting the same global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		

		public IGridCellContainerAppearanceInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed at once to
			// spare the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getBackgroundColor;
#pragma warning disable 0169
		static Delegate GetGetBackgroundColorHandler ()
		{
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBackgroundColor);
			return cb_getBackgroundColor;
		}

		static int n_GetBackgroundColor (nint jnienv, nint native__this)
		{
			// DoNotTransfer leaves native__this owned by the Java caller, so the lookup must not
			// delete it; the ! asserts that a managed peer exists.
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BackgroundColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getBackgroundColor;
		public int BackgroundColor {
			get {
				if (id_getBackgroundColor == IntPtr.Zero)
					id_getBackgroundColor = JNIEnv.GetMethodID (class_ref, "getBackgroundColor", "()I");
				// The call dispatches virtually on the wrapped Java object, so the
				// implementation's override runs.
				return JNIEnv.CallIntMethod (Handle, id_getBackgroundColor);
			}
		}

		static Delegate? cb_getBorderColor;
#pragma warning disable 0169
		static Delegate GetGetBorderColorHandler ()
		{
			if (cb_getBorderColor == null)
				cb_getBorderColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBorderColor);
			return cb_getBorderColor;
		}

		static int n_GetBorderColor (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BorderColor;
		}
#pragma warning restore 0169

		IntPtr id_getBorderColor;
		public int BorderColor {
			get {
				if (id_getBorderColor == IntPtr.Zero)
					id_getBorderColor = JNIEnv.GetMethodID (class_ref, "getBorderColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBorderColor);
			}
		}

		static Delegate? cb_getBottomBorderColor;
#pragma warning disable 0169
		static Delegate GetGetBottomBorderColorHandler ()
		{
			if (cb_getBottomBorderColor == null)
				cb_getBottomBorderColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBottomBorderColor);
			return cb_getBottomBorderColor;
		}

		static int n_GetBottomBorderColor (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BottomBorderColor;
		}
#pragma warning restore 0169

		IntPtr id_getBottomBorderColor;
		public int BottomBorderColor {
			get {
				if (id_getBottomBorderColor == IntPtr.Zero)
					id_getBottomBorderColor = JNIEnv.GetMethodID (class_ref, "getBottomBorderColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBottomBorderColor);
			}
		}

		static Delegate? cb_getFixedColumnSeparatorWidth;
#pragma warning disable 0169
		static Delegate GetGetFixedColumnSeparatorWidthHandler ()
		{
			if (cb_getFixedColumnSeparatorWidth == null)
				cb_getFixedColumnSeparatorWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFixedColumnSeparatorWidth);
			return cb_getFixedColumnSeparatorWidth;
		}

		static int n_GetFixedColumnSeparatorWidth (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FixedColumnSeparatorWidth;
		}
#pragma warning restore 0169

		IntPtr id_getFixedColumnSeparatorWidth;
		public int FixedColumnSeparatorWidth {
			get {
				if (id_getFixedColumnSeparatorWidth == IntPtr.Zero)
					id_getFixedColumnSeparatorWidth = JNIEnv.GetMethodID (class_ref, "getFixedColumnSeparatorWidth", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getFixedColumnSeparatorWidth);
			}
		}

		static Delegate? cb_getHorizontalLineThickness;
#pragma warning disable 0169
		static Delegate GetGetHorizontalLineThicknessHandler ()
		{
			if (cb_getHorizontalLineThickness == null)
				cb_getHorizontalLineThickness = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHorizontalLineThickness);
			return cb_getHorizontalLineThickness;
		}

		static int n_GetHorizontalLineThickness (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HorizontalLineThickness;
		}
#pragma warning restore 0169

		IntPtr id_getHorizontalLineThickness;
		public int HorizontalLineThickness {
			get {
				if (id_getHorizontalLineThickness == IntPtr.Zero)
					id_getHorizontalLineThickness = JNIEnv.GetMethodID (class_ref, "getHorizontalLineThickness", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getHorizontalLineThickness);
			}
		}

		static Delegate? cb_getPadding;
#pragma warning disable 0169
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPadding);
			return cb_getPadding;
		}

		static IntPtr n_GetPadding (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Rect is converted into a new local JNI reference that is handed back to
			// the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Padding);
		}
#pragma warning restore 0169

		IntPtr id_getPadding;
		public global::Android.Graphics.Rect? Padding {
			get {
				if (id_getPadding == IntPtr.Zero)
					id_getPadding = JNIEnv.GetMethodID (class_ref, "getPadding", "()Landroid/graphics/Rect;");
				// TransferLocalRef gives the wrapper ownership of the local reference returned by
				// CallObjectMethod, so it is freed without a separate delete; a null Java result
				// yields a null Padding.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod  (Handle, id_getPadding), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSelectionColor;
#pragma warning disable 0169
		static Delegate GetGetSelectionColorHandler ()
		{
			if (cb_getSelectionColor == null)
				cb_getSelectionColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectionColor);
			return cb_getSelectionColor;
		}

		static int n_GetSelectionColor (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SelectionColor;
		}
#pragma warning restore 0169

		IntPtr id_getSelectionColor;
		public int SelectionColor {
			get {
				if (id_getSelectionColor == IntPtr.Zero)
					id_getSelectionColor = JNIEnv.GetMethodID (class_ref, "getSelectionColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSelectionColor);
			}
		}

		static Delegate? cb_getVerticalLineThickness;
#pragma warning disable 0169
		static Delegate GetGetVerticalLineThicknessHandler ()
		{
			if (cb_getVerticalLineThickness == null)
				cb_getVerticalLineThickness = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVerticalLineThickness);
			return cb_getVerticalLineThickness;
		}

		static int n_GetVerticalLineThickness (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.VerticalLineThickness;
		}
#pragma warning restore 0169

		IntPtr id_getVerticalLineThickness;
		public int VerticalLineThickness {
			get {
				if (id_getVerticalLineThickness == IntPtr.Zero)
					id_getVerticalLineThickness = JNIEnv.GetMethodID (class_ref, "getVerticalLineThickness", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getVerticalLineThickness);
			}
		}
	}
}
