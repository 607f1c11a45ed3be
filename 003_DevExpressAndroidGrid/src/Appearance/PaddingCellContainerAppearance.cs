/*
 * Lets managed code use a Java grid cell-appearance class over JNI. Each managed getter or method
 * forwards to the Java method named by its "name.descriptor" key through the shared _members
 * table. Each n_ method goes the other way: the runtime finds it through the helper named in a
 * Register attribute, so a Java call reaches a managed override. The public constructor must
 * create the Java object first, because every other member needs that handle. Padding is abstract
 * here, and PaddingCellContainerAppearanceInvoker supplies a concrete type that reads padding
 * straight from Java.
 */
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Appearance {
	using System;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='PaddingCellContainerAppearance']"
	[global::Android.Runtime.Register("com/devexpress/dxgrid/appearance/PaddingCellContainerAppearance", DoNotGenerateAcw=true)]
	public abstract class PaddingCellContainerAppearance : global::Java.Lang.Object, global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='PaddingCellContainerAppearance']/field[@name='appearanceBase']"
		[Register ("appearanceBase")]
		protected global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase AppearanceBase {
			// Reads the Java field directly rather than calling a method. GetObjectValue returns a
			// local reference, and TransferLocalRef hands it to the returned wrapper, so nothing
			// here needs to delete it.
			get {
				const string __id = "appearanceBase.Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				const string __id = "appearanceBase.Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;";
				// ToLocalJniHandle makes a fresh local reference just for this store. The Java
				// field keeps its own reference, so the local one is deleted in finally, even if
				// SetValue throws. Skipping the delete would slowly fill the thread's limited
				// local reference table.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='PaddingCellContainerAppearance']/method[@name='&lt;init&gt;' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PaddingCellContainerAppearance () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side already built this object and attached this
			// managed peer. Creating a second Java instance here would leave two objects for one
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI descriptor for the no-argument constructor.
			try {
				// GetType() rather than typeof, so an instance of a managed subclass is created as
				// that subclass's Java type and not as this class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle has to be set before FinishCreateInstance, which passes this and
				// would otherwise have no Java object to work on. TransferLocalRef lets the peer
				// take over the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated by StartCreateInstance, which
				// completes the two-step creation.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// Cached delegate shared by all instances. It is null until the runtime first asks for the
		/// handler.
		/// </summary>
		static Delegate cb_getBackgroundColor;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this by the name given in the Register attribute on BackgroundColor,
		/// when it links the Java getBackgroundColor to a managed override. The delegate is built
		/// once and reused.
		/// </summary>
		static Delegate GetGetBackgroundColorHandler ()
		{
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBackgroundColor);
			return cb_getBackgroundColor;
		}

		/// <summary>
		/// Entry point for calls from Java. DoNotTransfer because the object reference belongs to
		/// the JNI call frame. Reading BackgroundColor dispatches virtually, so a managed
		/// override's value is what Java receives.
		/// </summary>
		static int n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BackgroundColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// "()I" means no arguments and an int result, so the Java value comes back without
		/// conversion. Whether the call is virtual or nonvirtual depends on ThresholdClass and
		/// ThresholdType below.
		/// </summary>
		public virtual unsafe int BackgroundColor {
			[Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getBackgroundColor.()I", this, null);
			}
		}
		
		/// <summary>
		/// Border color uses the same three parts as background color: a lazily filled cache, a
		/// helper named in the Register attribute, and an n_ entry that reads the managed property.
		/// </summary>
		static Delegate cb_getBorderColor;
#pragma warning disable 0169
		static Delegate GetGetBorderColorHandler ()
		{
			if (cb_getBorderColor == null)
				cb_getBorderColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBorderColor);
			return cb_getBorderColor;
		}

		static int n_GetBorderColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BorderColor;
		}
#pragma warning restore 0169

		public virtual unsafe int BorderColor {
			[Register ("getBorderColor", "()I", "GetGetBorderColorHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getBorderColor.()I", this, null);
			}
		}
		
		/// <summary>
		/// Each getter keeps its own cache field because each Register attribute names a different
		/// helper, and each helper must return the delegate for its own n_ method.
		/// </summary>
		static Delegate cb_getBottomBorderColor;
#pragma warning disable 0169
		static Delegate GetGetBottomBorderColorHandler ()
		{
			if (cb_getBottomBorderColor == null)
				cb_getBottomBorderColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBottomBorderColor);
			return cb_getBottomBorderColor;
		}

		static int n_GetBottomBorderColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BottomBorderColor;
		}
#pragma warning restore 0169

		public virtual unsafe int BottomBorderColor {
			[Register ("getBottomBorderColor", "()I", "GetGetBottomBorderColorHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getBottomBorderColor.()I", this, null);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='PaddingCellContainerAppearance']/method[@name='getFixedColumnSeparatorWidth' and count(parameter)=0]"
		static Delegate cb_getFixedColumnSeparatorWidth;
#pragma warning disable 0169
		static Delegate GetGetFixedColumnSeparatorWidthHandler ()
		{
			if (cb_getFixedColumnSeparatorWidth == null)
				cb_getFixedColumnSeparatorWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFixedColumnSeparatorWidth);
			return cb_getFixedColumnSeparatorWidth;
		}

		/// <summary>
		/// The managed value is returned to Java as a plain int, so no reference handling is needed
		/// here.
		/// </summary>
		static int n_GetFixedColumnSeparatorWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FixedColumnSeparatorWidth;
		}
#pragma warning restore 0169

		public virtual unsafe int FixedColumnSeparatorWidth {
			[Register ("getFixedColumnSeparatorWidth", "()I", "GetGetFixedColumnSeparatorWidthHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getFixedColumnSeparatorWidth.()I", this, null);
			}
		}
		
		/// <summary>
		/// The thickness getters differ from the color getters only in the Java method name in
		/// their key strings.
		/// </summary>
		static Delegate cb_getHorizontalLineThickness;
#pragma warning disable 0169
		static Delegate GetGetHorizontalLineThicknessHandler ()
		{
			if (cb_getHorizontalLineThickness == null)
				cb_getHorizontalLineThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHorizontalLineThickness);
			return cb_getHorizontalLineThickness;
		}

		static int n_GetHorizontalLineThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HorizontalLineThickness;
		}
#pragma warning restore 0169

		public virtual unsafe int HorizontalLineThickness {
			[Register ("getHorizontalLineThickness", "()I", "GetGetHorizontalLineThicknessHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getHorizontalLineThickness.()I", this, null);
			}
		}
		
		/// <summary>
		/// Selection color follows the same path: the Java call from the getter, and the managed
		/// override through n_GetSelectionColor.
		/// </summary>
		static Delegate cb_getSelectionColor;
#pragma warning disable 0169
		static Delegate GetGetSelectionColorHandler ()
		{
			if (cb_getSelectionColor == null)
				cb_getSelectionColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectionColor);
			return cb_getSelectionColor;
		}

		static int n_GetSelectionColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectionColor;
		}
#pragma warning restore 0169

		public virtual unsafe int SelectionColor {
			[Register ("getSelectionColor", "()I", "GetGetSelectionColorHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSelectionColor.()I", this, null);
			}
		}
		
		static Delegate cb_getVerticalLineThickness;
#pragma warning disable 0169
		static Delegate GetGetVerticalLineThicknessHandler ()
		{
			if (cb_getVerticalLineThickness == null)
				cb_getVerticalLineThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVerticalLineThickness);
			return cb_getVerticalLineThickness;
		}

		static int n_GetVerticalLineThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VerticalLineThickness;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like the other int getters, this forwards to Java with no arguments (null argument
		/// pointer).
		/// </summary>
		public virtual unsafe int VerticalLineThickness {
			[Register ("getVerticalLineThickness", "()I", "GetGetVerticalLineThicknessHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getVerticalLineThickness.()I", this, null);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='PaddingCellContainerAppearance']/method[@name='getPadding' and count(parameter)=0]"
		public abstract global::Android.Graphics.Rect Padding {
			// The Register attribute names GetGetPaddingHandler, defined further down, so when
			// Java calls getPadding it gets the Padding override of a managed subclass.
			[Register ("getPadding", "()Landroid/graphics/Rect;", "GetGetPaddingHandler")]
			get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='PaddingCellContainerAppearance']/method[@name='setCellAppearance' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.appearance.AppearanceBase']]"
		static Delegate cb_setCellAppearance_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_;
#pragma warning disable 0169
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, IntPtr&gt; carries the JNI environment, the target object and
		/// the single argument, with a void result to match "V" in the descriptor.
		/// </summary>
		static Delegate GetSetCellAppearance_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_Handler ()
		{
			if (cb_setCellAppearance_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_ == null)
				cb_setCellAppearance_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCellAppearance_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_);
			return cb_setCellAppearance_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_;
		}

		static void n_SetCellAppearance_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cellAppearance)
		{
			global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer because the reference stays owned by the
			// Java caller's frame.
			global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase cellAppearance = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase> (native_cellAppearance, JniHandleOwnership.DoNotTransfer);
			__this.SetCellAppearance (cellAppearance);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='PaddingCellContainerAppearance']/method[@name='setCellAppearance' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.appearance.AppearanceBase']]"
		[Register ("setCellAppearance", "(Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;)V", "GetSetCellAppearance_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_Handler")]
		public virtual unsafe void SetCellAppearance (global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase cellAppearance)
		{
			try {
				// One JNI argument slot on the stack, matching the single AppearanceBase parameter
				// in the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null managed argument is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((cellAppearance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cellAppearance).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCellAppearance.(Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;)V", this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (cellAppearance);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='PaddingCellContainerAppearance']/method[@name='getPadding' and count(parameter)=0]"
		static Delegate cb_getPadding;
#pragma warning disable 0169
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPadding);
			return cb_getPadding;
		}

		/// <summary>
		/// Java calls this to read padding from a managed subclass.
		/// </summary>
		static IntPtr n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the Rect, which Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.Padding);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps the Java class name to this managed type and resolves the JNI class and method IDs
		/// for the key strings used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/appearance/PaddingCellContainerAppearance", typeof (PaddingCellContainerAppearance));
		/// <summary>
		/// Raw JNI handle of the Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern", Justification = "Managed peer type cannot be statically analyzed.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Tells the base Java.Lang.Object which member table describes this type. Subclasses
			// return their own table.
			get { return _members; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType let calls through _members choose between a virtual
			// Java call and a nonvirtual call on this class. A managed override that calls base
			// therefore reaches the Java code instead of calling itself again.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern", Justification = "Managed peer type cannot be statically analyzed.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether the wrapper takes over
		/// the given reference.
		/// </summary>
		protected PaddingCellContainerAppearance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='PaddingCellContainerAppearance']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/PaddingCellContainerAppearance", DoNotGenerateAcw=true)]
	internal class PaddingCellContainerAppearanceInvoker : PaddingCellContainerAppearance {

		/// <summary>
		/// The runtime uses this to wrap a Java object whose actual class has no managed type,
		/// since the abstract base cannot be instantiated.
		/// </summary>
		public PaddingCellContainerAppearanceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker's own table, so member lookups and threshold checks resolve against the
		/// invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/appearance/PaddingCellContainerAppearance", typeof (PaddingCellContainerAppearanceInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='PaddingCellContainerAppearance']/method[@name='getPadding' and count(parameter)=0]"
		public override unsafe global::Android.Graphics.Rect Padding {
			[Register ("getPadding", "()Landroid/graphics/Rect;", "GetGetPaddingHandler")]
			get {
				try {
					// Always a virtual call: the Java method is abstract, so there is no base body
					// to call nonvirtually. TransferLocalRef gives the returned local reference to
					// the Rect wrapper.
					JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getPadding.()Landroid/graphics/Rect;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
	}
}
