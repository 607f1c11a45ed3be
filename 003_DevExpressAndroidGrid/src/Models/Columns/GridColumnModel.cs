/*
 * Lets managed code use an abstract Java grid column class. Each property or method forwards to
 * its Java method through the shared _members table, using a "name.signature" key and a stack
 * buffer of JNI arguments. Calls also flow the other way. Each virtual member's Register attribute
 * names a static Get...Handler, which lazily builds a cb_ delegate around an n_ method; when Java
 * calls such a method, the n_ method finds the managed peer and calls the C# member. Constructors
 * create the Java object, attach its handle, then run the Java constructor. Object arguments
 * travel as handles, with null sent as a zero handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Models.Columns
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/columns/GridColumnModel", DoNotGenerateAcw=true)]
	public abstract class GridColumnModel : global::Java.Lang.Object {

		/// <summary>
		/// Binds the JNI class name to this managed type and caches the method and constructor
		/// lookups behind every "name.signature" key used below. It is static and readonly, so all
		/// instances and all calls share one table. Every constructor, getter, setter and method in
		/// this class reaches Java only through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/columns/GridColumnModel", typeof (GridColumnModel));

		/// <summary>
		/// The `new` modifier hides the base class member of the same name. It returns the raw JNI
		/// class reference for this Java class, resolved through _members rather than looked up
		/// again by name.
		/// </summary>
		internal static new IntPtr class_ref {
			// PeerReference.Handle is the cached class reference held by the peer type, not a
			// fresh local reference, so callers must not delete it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from the debugger and from editor completion because it is runtime plumbing, not
		/// column data.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes base Java.Lang.Object logic resolve members
			// against this Java class rather than against java.lang.Object.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together mark the boundary between this bound type and
		/// any managed subclass. The runtime compares an instance's actual type against them to
		/// choose between a virtual and a non-virtual Java call. That choice lets a managed
		/// override call the base member and reach the Java code instead of looping back into
		/// itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same class handle as class_ref, so the threshold and the member table
			// always refer to one Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the managed type given to _members, which is this class. A
			// subclass instance therefore compares as "not exactly this type".
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Each cb_ field caches one delegate for a Java-to-managed callback. It stays null until
		/// its Get...Handler is first asked for, then that same delegate is returned on every later
		/// request. The field name repeats the Java method name and, after it, the parameter
		/// signature, so overloads would not collide.
		/// </summary>
		static Delegate cb_isAllowAutoFilter;

		static Delegate cb_setAllowAutoFilter_Z;

		static Delegate cb_getCaption;

		static Delegate cb_getCellAppearance;

		static Delegate cb_setCellAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearance_;

		static Delegate cb_getColumnIndex;

		static Delegate cb_setColumnIndex_I;

		static Delegate cb_getColumnSpan;

		static Delegate cb_setColumnSpan_I;

		static Delegate cb_getCustomAppearanceProvider;

		static Delegate cb_setCustomAppearanceProvider_Lcom_devexpress_dxgrid_models_columns_CustomAppearanceProvider_;

		static Delegate cb_getFieldName;

		static Delegate cb_getFixedStyle;

		static Delegate cb_getGravity;

		static Delegate cb_getGridColumnWidth;

		static Delegate cb_getGridHeaderTextAppearance;

		static Delegate cb_getHandleGesturesInternally;

		static Delegate cb_getHeaderAppearance;

		static Delegate cb_getHeaderCaptionLineBreakMode;

		static Delegate cb_setHeaderCaptionLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_;

		static Delegate cb_getHorizontalContentAlignment;

		static Delegate cb_setHorizontalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_;

		static Delegate cb_getHorizontalHeaderAlignment;

		static Delegate cb_setHorizontalHeaderAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_;

		static Delegate cb_getInplaceEditor;

		static Delegate cb_getRowIndex;

		static Delegate cb_setRowIndex_I;

		static Delegate cb_getRowSpan;

		static Delegate cb_setRowSpan_I;

		static Delegate cb_getSortOrder;

		static Delegate cb_getVerticalContentAlignment;

		static Delegate cb_setVerticalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_;

		/// <summary>
		/// Callback cache for accept. It is filled in the same lazy way as the property callbacks,
		/// by GetAccept_..._Handler further down.
		/// </summary>
		static Delegate cb_accept_Lcom_devexpress_dxgrid_interfaces_IColumnVisitor_;

		/// <summary>
		/// The two create... callbacks are the only ones whose managed target is abstract. Each
		/// managed subclass therefore supplies the code these delegates end up calling.
		/// </summary>
		static Delegate cb_createEditViewProvider;

		static Delegate cb_createViewProvider;

		static Delegate cb_isShowFilterIcon;

		static Delegate cb_setHeaderAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearanceBase_;

		/// <summary>
		/// Callback cache for setShowFilterIcon. It takes a boxed Java Boolean rather than a
		/// primitive, so its delegate carries a reference (L), not Z.
		/// </summary>
		static Delegate cb_setShowFilterIcon_Ljava_lang_Boolean_;

		/// <summary>
		/// Used when a Java object already exists and needs a managed wrapper. The transfer value
		/// tells the base class whether to take over the given reference or only copy it. No Java
		/// constructor runs on this path.
		/// </summary>
		protected GridColumnModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/constructor[@name='GridColumnModel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe GridColumnModel (string fieldName, string caption) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here. A nonzero
			// Handle means the Java object already exists, for example when Java constructed it
			// and the runtime is attaching this managed peer. Building a second Java instance
			// would then be wrong, so the constructor returns at once.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a Java string held by a JNI local reference. Both
			// references are released in the finally block whether or not construction succeeds.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_caption = JNIEnv.NewString (caption);
			try {
				// Two slots, filled in the order of the JNI signature: fieldName first, then
				// caption. Swapping them would silently swap the column's field name and caption
				// on the Java side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_caption);
				// Passing this.GetType() instead of this class means a managed subclass gets its
				// own Java class instantiated. That matters because this Java class is abstract
				// and cannot be instantiated itself.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				// The handle is attached before the Java constructor runs. If that constructor
				// calls a virtual method overridden in C#, the n_ callback must already be able to
				// find this peer by its handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// This step actually invokes the Java constructor with the same signature and
				// arguments on the object allocated by StartCreateInstance. Calling it without the
				// Start step would have no object to construct.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Local references count against a limited per-frame table. Deleting them here
				// keeps repeated column construction from exhausting it, and the finally placement
				// covers the case where the Java constructor throws.
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_caption);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/constructor[@name='GridColumnModel' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.devexpress.dxgrid.models.GridLength']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", "")]
		protected unsafe GridColumnModel (string fieldName, string caption, global::DevExpress.Android.Grid.Models.GridLength? gridColumnWidth) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_caption = JNIEnv.NewString (caption);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_caption);
				// A null width is sent as a zero handle, which Java sees as null. Otherwise the
				// wrapper's own handle is passed. The cast to Java.Lang.Object is only there to
				// reach Handle.
				__args [2] = new JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnWidth).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_caption);
				// The JNI call uses only the raw handle, so without this line the wrapper could
				// become unreachable mid-call and be collected, releasing the handle while Java
				// still reads it. Strings get DeleteLocalRef because they were created here;
				// object arguments only need to be kept alive.
				GC.KeepAlive (gridColumnWidth);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/constructor[@name='GridColumnModel' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.devexpress.dxgrid.models.GridLength'] and parameter[4][@type='com.devexpress.dxgrid.models.ColumnSortOrder']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", "")]
		protected unsafe GridColumnModel (string fieldName, string caption, global::DevExpress.Android.Grid.Models.GridLength? gridColumnWidth, global::DevExpress.Android.Grid.Models.ColumnSortOrder? sortOrder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_caption = JNIEnv.NewString (caption);
			try {
				// Four slots in signature order: fieldName, caption, gridColumnWidth, sortOrder.
				// Either of the last two may be null on its own. For example, a width with a null
				// sortOrder sends the width handle in slot 2 and zero in slot 3.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_caption);
				__args [2] = new JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnWidth).Handle);
				// Same null rule as the width: a null sortOrder becomes a zero handle and reaches
				// the Java constructor as null.
				__args [3] = new JniArgumentValue ((sortOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sortOrder).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_caption);
				GC.KeepAlive (gridColumnWidth);
				// Each object argument gets its own KeepAlive, because any of them could otherwise
				// be collected independently during the call.
				GC.KeepAlive (sortOrder);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/constructor[@name='GridColumnModel' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.devexpress.dxgrid.models.GridLength'] and parameter[4][@type='com.devexpress.dxgrid.models.ColumnSortOrder'] and parameter[5][@type='com.devexpress.dxgrid.models.FixedStyle']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;)V", "")]
		protected unsafe GridColumnModel (string fieldName, string caption, global::DevExpress.Android.Grid.Models.GridLength? gridColumnWidth, global::DevExpress.Android.Grid.Models.ColumnSortOrder? sortOrder, global::DevExpress.Android.Grid.Models.FixedStyle? fixedStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_caption = JNIEnv.NewString (caption);
			try {
				// Five slots in signature order. This is the only constructor that sets the fixed
				// style. The three shorter overloads leave that choice to the Java constructors
				// they call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_caption);
				__args [2] = new JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnWidth).Handle);
				__args [3] = new JniArgumentValue ((sortOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sortOrder).Handle);
				// fixedStyle follows the same rule as the other object arguments: null becomes a
				// zero handle, otherwise its Handle is passed.
				__args [4] = new JniArgumentValue ((fixedStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fixedStyle).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_caption);
				GC.KeepAlive (gridColumnWidth);
				GC.KeepAlive (sortOrder);
				GC.KeepAlive (fixedStyle);
			}
		}

		/// <summary>
		/// The runtime finds this method through the third argument of the Register attribute on
		/// the AllowAutoFilter getter, and calls it while registering native methods for a managed
		/// subclass. The first call builds the delegate; later calls reuse the cached cb_ value.
		/// </summary>
		static Delegate GetIsAllowAutoFilterHandler ()
		{
			if (cb_isAllowAutoFilter == null)
				cb_isAllowAutoFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAllowAutoFilter);
			return cb_isAllowAutoFilter;
		}

		/// <summary>
		/// Runs when Java calls isAllowAutoFilter on an object whose managed class overrides
		/// AllowAutoFilter. jnienv and native__this come from that Java call.
		/// </summary>
		static bool n_IsAllowAutoFilter (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this-reference belongs to the Java caller, and the
			// lookup returns the existing managed peer. The null-forgiving operator assumes Java
			// never calls in on a null receiver.
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property dispatches to the managed override, so the override's
			// answer is what Java receives.
			return __this.AllowAutoFilter;
		}

		/// <summary>
		/// Connector for the setter, named by the Register attribute on AllowAutoFilter's set
		/// accessor. It is cached the same way as the getter's connector.
		/// </summary>
		static Delegate GetSetAllowAutoFilter_ZHandler ()
		{
			if (cb_setAllowAutoFilter_Z == null)
				cb_setAllowAutoFilter_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAllowAutoFilter_Z);
			return cb_setAllowAutoFilter_Z;
		}

		/// <summary>
		/// Java's boolean argument arrives already converted to a C# bool, so no wrapper lookup is
		/// needed for the value; only the receiver is resolved.
		/// </summary>
		static void n_SetAllowAutoFilter_Z (IntPtr jnienv, IntPtr native__this, bool allowAutoFilter)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AllowAutoFilter = allowAutoFilter;
		}

		/// <summary>
		/// Both accessors are virtual. A managed subclass can override either one, and Java calls
		/// to isAllowAutoFilter or setAllowAutoFilter are then routed into that override through
		/// the callbacks above.
		/// </summary>
		public virtual unsafe bool AllowAutoFilter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='isAllowAutoFilter' and count(parameter)=0]"
			[Register ("isAllowAutoFilter", "()Z", "GetIsAllowAutoFilterHandler")]
			get {
				// The key joins the Java method name and its JNI signature with a dot; ()Z means
				// no parameters and a boolean result. _members uses this exact string to cache the
				// method lookup, so it must match the Java method.
				const string __id = "isAllowAutoFilter.()Z";
				try {
					// The arguments pointer is null because the Java method takes no parameters.
					// The virtual call lets a Java subclass override answer.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Unlike most setters in this class, this accessor has no preceding reference comment,
			// but its Register entry pairs with the getter's in the same way.
			[Register ("setAllowAutoFilter", "(Z)V", "GetSetAllowAutoFilter_ZHandler")]
			set {
				const string __id = "setAllowAutoFilter.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A one-slot buffer holding the bool as a JNI boolean. For example, setting
					// true passes one argument and Java receives true.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Neither virtual nor given a connector, since the Register attribute's third argument is
		/// empty. Java therefore never calls into managed code for this getter, and a C# subclass
		/// cannot override it.
		/// </summary>
		public unsafe global::DevExpress.Android.Grid.Models.ContentAlignment? BaseHorizontalContentAlignment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getBaseHorizontalContentAlignment' and count(parameter)=0]"
			[Register ("getBaseHorizontalContentAlignment", "()Lcom/devexpress/dxgrid/models/ContentAlignment;", "")]
			get {
				const string __id = "getBaseHorizontalContentAlignment.()Lcom/devexpress/dxgrid/models/ContentAlignment;";
				try {
					// The non-virtual call runs exactly this Java class's
					// getBaseHorizontalContentAlignment and skips any Java override. The result
					// can differ from HorizontalContentAlignment, which is dispatched virtually.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to GetObject, which
					// releases it after wrapping. A Java null comes back as a C# null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.ContentAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for getCaption. Caption has no setter, so there is only this one callback for
		/// it.
		/// </summary>
		static Delegate GetGetCaptionHandler ()
		{
			if (cb_getCaption == null)
				cb_getCaption = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCaption);
			return cb_getCaption;
		}

		/// <summary>
		/// Called when Java reads the caption of an object whose managed class overrides Caption.
		/// </summary>
		static IntPtr n_GetCaption (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is copied into a new Java string, and its local reference is
			// returned to the Java caller, which owns it from then on.
			return JNIEnv.NewString (__this.Caption);
		}

		/// <summary>
		/// Read-only here. In the code shown, the caption is supplied only through the
		/// constructors' caption argument.
		/// </summary>
		public virtual unsafe string? Caption {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getCaption' and count(parameter)=0]"
			[Register ("getCaption", "()Ljava/lang/String;", "GetGetCaptionHandler")]
			get {
				const string __id = "getCaption.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString converts the Java string to a managed string and, with
					// TransferLocalRef, frees the local reference that the call returned.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for getCellAppearance, registered only for managed subclasses that override
		/// CellAppearance.
		/// </summary>
		static Delegate GetGetCellAppearanceHandler ()
		{
			if (cb_getCellAppearance == null)
				cb_getCellAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCellAppearance);
			return cb_getCellAppearance;
		}

		/// <summary>
		/// Returns the managed override's cell appearance to Java as a handle.
		/// </summary>
		static IntPtr n_GetCellAppearance (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the wrapper's object, or a zero
			// handle when the property returns null.
			return JNIEnv.ToLocalJniHandle (__this.CellAppearance);
		}

		static Delegate GetSetCellAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearance_Handler ()
		{
			if (cb_setCellAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearance_ == null)
				cb_setCellAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearance_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCellAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearance_);
			return cb_setCellAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearance_;
		}

		/// <summary>
		/// Java passes the new appearance as a raw handle. It is wrapped with DoNotTransfer because
		/// the reference belongs to the Java caller, then assigned through the virtual setter.
		/// </summary>
		static void n_SetCellAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cellAppearance)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle yields null, so Java code that clears the appearance reaches the
			// managed override as a null assignment.
			global::DevExpress.Android.Grid.Models.Appearance.CellAppearance? cellAppearance = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Appearance.CellAppearance> (native_cellAppearance, JniHandleOwnership.DoNotTransfer);
			__this.CellAppearance = cellAppearance;
		}

		/// <summary>
		/// Virtual in both directions. Managed code reads and writes through Java, and Java reads
		/// and writes through any managed override.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Grid.Models.Appearance.CellAppearance? CellAppearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getCellAppearance' and count(parameter)=0]"
			[Register ("getCellAppearance", "()Lcom/devexpress/dxgrid/models/appearance/CellAppearance;", "GetGetCellAppearanceHandler")]
			get {
				const string __id = "getCellAppearance.()Lcom/devexpress/dxgrid/models/appearance/CellAppearance;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Appearance.CellAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='setCellAppearance' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.appearance.CellAppearance']]"
			[Register ("setCellAppearance", "(Lcom/devexpress/dxgrid/models/appearance/CellAppearance;)V", "GetSetCellAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearance_Handler")]
			set {
				const string __id = "setCellAppearance.(Lcom/devexpress/dxgrid/models/appearance/CellAppearance;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null becomes a zero handle, so assigning null clears the value on the Java
					// side rather than throwing here.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the new appearance wrapper alive until setCellAppearance has returned,
					// because Java holds only the raw handle during the call.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetColumnIndexHandler ()
		{
			if (cb_getColumnIndex == null)
				cb_getColumnIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetColumnIndex);
			return cb_getColumnIndex;
		}

		/// <summary>
		/// Java receives the managed override's int unchanged; there is no range check on the way
		/// back.
		/// </summary>
		static int n_GetColumnIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property dispatches to the subclass's override.
			return __this.ColumnIndex;
		}

		static Delegate GetSetColumnIndex_IHandler ()
		{
			if (cb_setColumnIndex_I == null)
				cb_setColumnIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetColumnIndex_I);
			return cb_setColumnIndex_I;
		}

		/// <summary>
		/// The int arrives already converted from Java, so only the receiver has to be looked up.
		/// </summary>
		static void n_SetColumnIndex_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ColumnIndex = columnIndex;
		}

		/// <summary>
		/// This layer checks no range on the column position or on the span below. A value such as
		/// -1 passes unchanged to Java, so any limits are enforced only in the Java code.
		/// </summary>
		public virtual unsafe int ColumnIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getColumnIndex' and count(parameter)=0]"
			[Register ("getColumnIndex", "()I", "GetGetColumnIndexHandler")]
			get {
				const string __id = "getColumnIndex.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='setColumnIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setColumnIndex", "(I)V", "GetSetColumnIndex_IHandler")]
			set {
				const string __id = "setColumnIndex.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int goes into a single JNI argument slot. Setting 3 calls
					// setColumnIndex(3) on the Java object.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for getColumnSpan. It follows the same pattern as ColumnIndex, with an int
		/// result and no conversion.
		/// </summary>
		static Delegate GetGetColumnSpanHandler ()
		{
			if (cb_getColumnSpan == null)
				cb_getColumnSpan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetColumnSpan);
			return cb_getColumnSpan;
		}

		static int n_GetColumnSpan (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ColumnSpan;
		}

		static Delegate GetSetColumnSpan_IHandler ()
		{
			if (cb_setColumnSpan_I == null)
				cb_setColumnSpan_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetColumnSpan_I);
			return cb_setColumnSpan_I;
		}

		/// <summary>
		/// Forwards Java's setColumnSpan to the managed override, passing the int unchanged.
		/// </summary>
		static void n_SetColumnSpan_I (IntPtr jnienv, IntPtr native__this, int columnSpan)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ColumnSpan = columnSpan;
		}

		/// <summary>
		/// Java virtual dispatch is used for both accessors, so a Java subclass override of
		/// getColumnSpan or setColumnSpan also takes effect.
		/// </summary>
		public virtual unsafe int ColumnSpan {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getColumnSpan' and count(parameter)=0]"
			[Register ("getColumnSpan", "()I", "GetGetColumnSpanHandler")]
			get {
				const string __id = "getColumnSpan.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='setColumnSpan' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setColumnSpan", "(I)V", "GetSetColumnSpan_IHandler")]
			set {
				const string __id = "setColumnSpan.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As with ColumnIndex, the span is not validated here; 0 or a negative value
					// reaches Java as given.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for getCustomAppearanceProvider, whose value is an interface rather than a
		/// class.
		/// </summary>
		static Delegate GetGetCustomAppearanceProviderHandler ()
		{
			if (cb_getCustomAppearanceProvider == null)
				cb_getCustomAppearanceProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomAppearanceProvider);
			return cb_getCustomAppearanceProvider;
		}

		static IntPtr n_GetCustomAppearanceProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An interface value still converts with ToLocalJniHandle, which yields a zero handle
			// for null.
			return JNIEnv.ToLocalJniHandle (__this.CustomAppearanceProvider);
		}

		static Delegate GetSetCustomAppearanceProvider_Lcom_devexpress_dxgrid_models_columns_CustomAppearanceProvider_Handler ()
		{
			if (cb_setCustomAppearanceProvider_Lcom_devexpress_dxgrid_models_columns_CustomAppearanceProvider_ == null)
				cb_setCustomAppearanceProvider_Lcom_devexpress_dxgrid_models_columns_CustomAppearanceProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomAppearanceProvider_Lcom_devexpress_dxgrid_models_columns_CustomAppearanceProvider_);
			return cb_setCustomAppearanceProvider_Lcom_devexpress_dxgrid_models_columns_CustomAppearanceProvider_;
		}

		/// <summary>
		/// The incoming handle is wrapped as the provider interface without taking ownership. A
		/// zero handle becomes null.
		/// </summary>
		static void n_SetCustomAppearanceProvider_Lcom_devexpress_dxgrid_models_columns_CustomAppearanceProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customAppearanceProvider)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.Columns.ICustomAppearanceProvider? customAppearanceProvider = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.ICustomAppearanceProvider> (native_customAppearanceProvider, JniHandleOwnership.DoNotTransfer);
			__this.CustomAppearanceProvider = customAppearanceProvider;
		}

		/// <summary>
		/// Any object assigned here is sent to Java by its handle. It must therefore be a
		/// Java-backed implementation of the interface, not a plain C# object.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Grid.Models.Columns.ICustomAppearanceProvider? CustomAppearanceProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getCustomAppearanceProvider' and count(parameter)=0]"
			[Register ("getCustomAppearanceProvider", "()Lcom/devexpress/dxgrid/models/columns/CustomAppearanceProvider;", "GetGetCustomAppearanceProviderHandler")]
			get {
				const string __id = "getCustomAppearanceProvider.()Lcom/devexpress/dxgrid/models/columns/CustomAppearanceProvider;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.ICustomAppearanceProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='setCustomAppearanceProvider' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.columns.CustomAppearanceProvider']]"
			[Register ("setCustomAppearanceProvider", "(Lcom/devexpress/dxgrid/models/columns/CustomAppearanceProvider;)V", "GetSetCustomAppearanceProvider_Lcom_devexpress_dxgrid_models_columns_CustomAppearanceProvider_Handler")]
			set {
				const string __id = "setCustomAppearanceProvider.(Lcom/devexpress/dxgrid/models/columns/CustomAppearanceProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is cast to Java.Lang.Object? only to test for null on an
					// interface. The second cast throws InvalidCastException if the implementation
					// does not derive from Java.Lang.Object.
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the provider reachable until setCustomAppearanceProvider returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Not virtual, so a C# subclass cannot override it. Use CreateEditViewProvider to supply
		/// the provider from a subclass.
		/// </summary>
		public unsafe global::DevExpress.Android.Grid.Providers.IEditViewProvider? EditViewProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getEditViewProvider' and count(parameter)=0]"
			[Register ("getEditViewProvider", "()Lcom/devexpress/dxgrid/providers/EditViewProvider;", "")]
			get {
				const string __id = "getEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;";
				try {
					// The non-virtual call reads exactly this Java class's getEditViewProvider and
					// skips Java overrides.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IEditViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='setEditViewProvider' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.providers.EditViewProvider']]"
			[Register ("setEditViewProvider", "(Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", "GetSetEditViewProvider_Lcom_devexpress_dxgrid_providers_EditViewProvider_Handler")]
			set {
				const string __id = "setEditViewProvider.(Lcom/devexpress/dxgrid/providers/EditViewProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Like the other interface setters, this requires an implementation derived
					// from Java.Lang.Object; null sends a zero handle.
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector for getFieldName. The field name, like the caption, has no setter here.
		/// </summary>
		static Delegate GetGetFieldNameHandler ()
		{
			if (cb_getFieldName == null)
				cb_getFieldName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFieldName);
			return cb_getFieldName;
		}

		static IntPtr n_GetFieldName (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new Java string is built from the managed override's value on every call.
			return JNIEnv.NewString (__this.FieldName);
		}

		/// <summary>
		/// Read-only. The field name comes from the fieldName argument that every creating
		/// constructor requires.
		/// </summary>
		public virtual unsafe string? FieldName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getFieldName' and count(parameter)=0]"
			[Register ("getFieldName", "()Ljava/lang/String;", "GetGetFieldNameHandler")]
			get {
				const string __id = "getFieldName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for getFixedStyle, used when a managed subclass overrides FixedStyle.
		/// </summary>
		static Delegate GetGetFixedStyleHandler ()
		{
			if (cb_getFixedStyle == null)
				cb_getFixedStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFixedStyle);
			return cb_getFixedStyle;
		}

		static IntPtr n_GetFixedStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FixedStyle);
		}

		/// <summary>
		/// Declared non-nullable, unlike the other reference-typed properties. The 5-argument
		/// constructor is the only shown code that supplies this value.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Grid.Models.FixedStyle FixedStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getFixedStyle' and count(parameter)=0]"
			[Register ("getFixedStyle", "()Lcom/devexpress/dxgrid/models/FixedStyle;", "GetGetFixedStyleHandler")]
			get {
				const string __id = "getFixedStyle.()Lcom/devexpress/dxgrid/models/FixedStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The null-forgiving operator only silences nullable warnings; GetObject
					// itself still returns null for a Java null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.FixedStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for getGravity, with an int returned straight through.
		/// </summary>
		static Delegate GetGetGravityHandler ()
		{
			if (cb_getGravity == null)
				cb_getGravity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGravity);
			return cb_getGravity;
		}

		static int n_GetGravity (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Gravity;
		}

		/// <summary>
		/// Read-only int taken from Java, with no conversion or checks in this layer.
		/// </summary>
		public virtual unsafe int Gravity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getGravity' and count(parameter)=0]"
			[Register ("getGravity", "()I", "GetGetGravityHandler")]
			get {
				const string __id = "getGravity.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for getGridColumnWidth, returning a handle to the width object.
		/// </summary>
		static Delegate GetGetGridColumnWidthHandler ()
		{
			if (cb_getGridColumnWidth == null)
				cb_getGridColumnWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGridColumnWidth);
			return cb_getGridColumnWidth;
		}

		static IntPtr n_GetGridColumnWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GridColumnWidth);
		}

		/// <summary>
		/// Read-only here. The width is set through the gridColumnWidth argument of the 3-, 4- or
		/// 5-argument constructor.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Grid.Models.GridLength? GridColumnWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getGridColumnWidth' and count(parameter)=0]"
			[Register ("getGridColumnWidth", "()Lcom/devexpress/dxgrid/models/GridLength;", "GetGetGridColumnWidthHandler")]
			get {
				const string __id = "getGridColumnWidth.()Lcom/devexpress/dxgrid/models/GridLength;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridLength> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for getGridHeaderTextAppearance. Its return type is an interface, converted to
		/// a local handle for Java.
		/// </summary>
		static Delegate GetGetGridHeaderTextAppearanceHandler ()
		{
			if (cb_getGridHeaderTextAppearance == null)
				cb_getGridHeaderTextAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGridHeaderTextAppearance);
			return cb_getGridHeaderTextAppearance;
		}

		static IntPtr n_GetGridHeaderTextAppearance (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GridHeaderTextAppearance);
		}

		/// <summary>
		/// Read-only, and typed as an interface. A subclass override must return a Java-backed
		/// object, because n_GetGridHeaderTextAppearance hands its handle to Java.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Grid.Appearance.IGridTextAppearance? GridHeaderTextAppearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getGridHeaderTextAppearance' and count(parameter)=0]"
			[Register ("getGridHeaderTextAppearance", "()Lcom/devexpress/dxgrid/appearance/GridTextAppearance;", "GetGetGridHeaderTextAppearanceHandler")]
			get {
				const string __id = "getGridHeaderTextAppearance.()Lcom/devexpress/dxgrid/appearance/GridTextAppearance;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridTextAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for getHandleGesturesInternally, a boolean getter with no setter.
		/// </summary>
		static Delegate GetGetHandleGesturesInternallyHandler ()
		{
			if (cb_getHandleGesturesInternally == null)
				cb_getHandleGesturesInternally = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHandleGesturesInternally);
			return cb_getHandleGesturesInternally;
		}

		static bool n_GetHandleGesturesInternally (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HandleGesturesInternally;
		}

		/// <summary>
		/// Note that the Java name uses get rather than is, even though the result is a boolean;
		/// the __id must keep that exact Java name.
		/// </summary>
		public virtual unsafe bool HandleGesturesInternally {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getHandleGesturesInternally' and count(parameter)=0]"
			[Register ("getHandleGesturesInternally", "()Z", "GetGetHandleGesturesInternallyHandler")]
			get {
				const string __id = "getHandleGesturesInternally.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for getHeaderAppearance. The matching setter is the separate
		/// SetHeaderAppearance method below, with its own callback.
		/// </summary>
		static Delegate GetGetHeaderAppearanceHandler ()
		{
			if (cb_getHeaderAppearance == null)
				cb_getHeaderAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaderAppearance);
			return cb_getHeaderAppearance;
		}

		static IntPtr n_GetHeaderAppearance (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HeaderAppearance);
		}

		/// <summary>
		/// The getter returns a container-appearance interface, while SetHeaderAppearance takes a
		/// CellAppearanceBase. A C# setter must take its property's own type, so setting is done
		/// through that method instead.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance? HeaderAppearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getHeaderAppearance' and count(parameter)=0]"
			[Register ("getHeaderAppearance", "()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;", "GetGetHeaderAppearanceHandler")]
			get {
				const string __id = "getHeaderAppearance.()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for getHeaderCaptionLineBreakMode. Its setter connector follows.
		/// </summary>
		static Delegate GetGetHeaderCaptionLineBreakModeHandler ()
		{
			if (cb_getHeaderCaptionLineBreakMode == null)
				cb_getHeaderCaptionLineBreakMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaderCaptionLineBreakMode);
			return cb_getHeaderCaptionLineBreakMode;
		}

		static IntPtr n_GetHeaderCaptionLineBreakMode (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HeaderCaptionLineBreakMode);
		}

		static Delegate GetSetHeaderCaptionLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_Handler ()
		{
			if (cb_setHeaderCaptionLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_ == null)
				cb_setHeaderCaptionLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeaderCaptionLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_);
			return cb_setHeaderCaptionLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_;
		}

		/// <summary>
		/// A zero handle becomes null, which is then passed to the managed override's setter.
		/// </summary>
		static void n_SetHeaderCaptionLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headerCaptionLineBreakMode)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.LineBreakMode? headerCaptionLineBreakMode = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.LineBreakMode> (native_headerCaptionLineBreakMode, JniHandleOwnership.DoNotTransfer);
			__this.HeaderCaptionLineBreakMode = headerCaptionLineBreakMode;
		}

		/// <summary>
		/// Both accessors are virtual and take or return a LineBreakMode wrapper. null is allowed
		/// in both directions.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Grid.Models.LineBreakMode? HeaderCaptionLineBreakMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getHeaderCaptionLineBreakMode' and count(parameter)=0]"
			[Register ("getHeaderCaptionLineBreakMode", "()Lcom/devexpress/dxgrid/models/LineBreakMode;", "GetGetHeaderCaptionLineBreakModeHandler")]
			get {
				const string __id = "getHeaderCaptionLineBreakMode.()Lcom/devexpress/dxgrid/models/LineBreakMode;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.LineBreakMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='setHeaderCaptionLineBreakMode' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.LineBreakMode']]"
			[Register ("setHeaderCaptionLineBreakMode", "(Lcom/devexpress/dxgrid/models/LineBreakMode;)V", "GetSetHeaderCaptionLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_Handler")]
			set {
				const string __id = "setHeaderCaptionLineBreakMode.(Lcom/devexpress/dxgrid/models/LineBreakMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null mode is sent as a zero handle, so the header caption's break mode is
					// cleared on the Java side.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector for getHorizontalContentAlignment, the virtually dispatched counterpart of
		/// BaseHorizontalContentAlignment.
		/// </summary>
		static Delegate GetGetHorizontalContentAlignmentHandler ()
		{
			if (cb_getHorizontalContentAlignment == null)
				cb_getHorizontalContentAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHorizontalContentAlignment);
			return cb_getHorizontalContentAlignment;
		}

		static IntPtr n_GetHorizontalContentAlignment (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HorizontalContentAlignment);
		}

		static Delegate GetSetHorizontalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_Handler ()
		{
			if (cb_setHorizontalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ == null)
				cb_setHorizontalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHorizontalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_);
			return cb_setHorizontalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_;
		}

		/// <summary>
		/// The incoming alignment handle is wrapped without taking ownership, then assigned through
		/// the virtual setter.
		/// </summary>
		static void n_SetHorizontalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_horizontalContentAlignment)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.ContentAlignment? horizontalContentAlignment = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.ContentAlignment> (native_horizontalContentAlignment, JniHandleOwnership.DoNotTransfer);
			__this.HorizontalContentAlignment = horizontalContentAlignment;
		}

		/// <summary>
		/// Unlike BaseHorizontalContentAlignment, this value is read and written with virtual
		/// dispatch, so Java overrides and managed overrides both take part.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Grid.Models.ContentAlignment? HorizontalContentAlignment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getHorizontalContentAlignment' and count(parameter)=0]"
			[Register ("getHorizontalContentAlignment", "()Lcom/devexpress/dxgrid/models/ContentAlignment;", "GetGetHorizontalContentAlignmentHandler")]
			get {
				const string __id = "getHorizontalContentAlignment.()Lcom/devexpress/dxgrid/models/ContentAlignment;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.ContentAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='setHorizontalContentAlignment' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.ContentAlignment']]"
			[Register ("setHorizontalContentAlignment", "(Lcom/devexpress/dxgrid/models/ContentAlignment;)V", "GetSetHorizontalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_Handler")]
			set {
				const string __id = "setHorizontalContentAlignment.(Lcom/devexpress/dxgrid/models/ContentAlignment;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null sends a zero handle to setHorizontalContentAlignment.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector for getHorizontalHeaderAlignment. It uses the same ContentAlignment type as
		/// the content alignment properties.
		/// </summary>
		static Delegate GetGetHorizontalHeaderAlignmentHandler ()
		{
			if (cb_getHorizontalHeaderAlignment == null)
				cb_getHorizontalHeaderAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHorizontalHeaderAlignment);
			return cb_getHorizontalHeaderAlignment;
		}

		static IntPtr n_GetHorizontalHeaderAlignment (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HorizontalHeaderAlignment);
		}

		static Delegate GetSetHorizontalHeaderAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_Handler ()
		{
			if (cb_setHorizontalHeaderAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ == null)
				cb_setHorizontalHeaderAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHorizontalHeaderAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_);
			return cb_setHorizontalHeaderAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_;
		}

		/// <summary>
		/// Forwards Java's setHorizontalHeaderAlignment to the managed override, with null for a
		/// zero handle.
		/// </summary>
		static void n_SetHorizontalHeaderAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_horizontalHeaderAlignment)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.ContentAlignment? horizontalHeaderAlignment = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.ContentAlignment> (native_horizontalHeaderAlignment, JniHandleOwnership.DoNotTransfer);
			__this.HorizontalHeaderAlignment = horizontalHeaderAlignment;
		}

		/// <summary>
		/// Header alignment is separate from content alignment; changing one does not go through
		/// the other's Java method here.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Grid.Models.ContentAlignment? HorizontalHeaderAlignment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getHorizontalHeaderAlignment' and count(parameter)=0]"
			[Register ("getHorizontalHeaderAlignment", "()Lcom/devexpress/dxgrid/models/ContentAlignment;", "GetGetHorizontalHeaderAlignmentHandler")]
			get {
				const string __id = "getHorizontalHeaderAlignment.()Lcom/devexpress/dxgrid/models/ContentAlignment;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.ContentAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='setHorizontalHeaderAlignment' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.ContentAlignment']]"
			[Register ("setHorizontalHeaderAlignment", "(Lcom/devexpress/dxgrid/models/ContentAlignment;)V", "GetSetHorizontalHeaderAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_Handler")]
			set {
				const string __id = "setHorizontalHeaderAlignment.(Lcom/devexpress/dxgrid/models/ContentAlignment;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The same null-to-zero rule as the other object setters.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector for getInplaceEditor, a read-only reference property.
		/// </summary>
		static Delegate GetGetInplaceEditorHandler ()
		{
			if (cb_getInplaceEditor == null)
				cb_getInplaceEditor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInplaceEditor);
			return cb_getInplaceEditor;
		}

		static IntPtr n_GetInplaceEditor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InplaceEditor);
		}

		/// <summary>
		/// Read-only. A managed override returns the editor object, and Java receives a local
		/// reference to it.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Grid.Utils.InplaceEditor? InplaceEditor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getInplaceEditor' and count(parameter)=0]"
			[Register ("getInplaceEditor", "()Lcom/devexpress/dxgrid/utils/InplaceEditor;", "GetGetInplaceEditorHandler")]
			get {
				const string __id = "getInplaceEditor.()Lcom/devexpress/dxgrid/utils/InplaceEditor;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.InplaceEditor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for getRowIndex. The int result needs no conversion.
		/// </summary>
		static Delegate GetGetRowIndexHandler ()
		{
			if (cb_getRowIndex == null)
				cb_getRowIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowIndex);
			return cb_getRowIndex;
		}

		static int n_GetRowIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowIndex;
		}

		static Delegate GetSetRowIndex_IHandler ()
		{
			if (cb_setRowIndex_I == null)
				cb_setRowIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRowIndex_I);
			return cb_setRowIndex_I;
		}

		/// <summary>
		/// Passes Java's int straight to the managed override's setter.
		/// </summary>
		static void n_SetRowIndex_I (IntPtr jnienv, IntPtr native__this, int rowIndex)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RowIndex = rowIndex;
		}

		/// <summary>
		/// Like ColumnIndex, this has no range checks in this layer.
		/// </summary>
		public virtual unsafe int RowIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getRowIndex' and count(parameter)=0]"
			[Register ("getRowIndex", "()I", "GetGetRowIndexHandler")]
			get {
				const string __id = "getRowIndex.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='setRowIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRowIndex", "(I)V", "GetSetRowIndex_IHandler")]
			set {
				const string __id = "setRowIndex.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A single int slot; setting 2 calls setRowIndex(2) on the Java object.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for getRowSpan.
		/// </summary>
		static Delegate GetGetRowSpanHandler ()
		{
			if (cb_getRowSpan == null)
				cb_getRowSpan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowSpan);
			return cb_getRowSpan;
		}

		static int n_GetRowSpan (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowSpan;
		}

		static Delegate GetSetRowSpan_IHandler ()
		{
			if (cb_setRowSpan_I == null)
				cb_setRowSpan_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRowSpan_I);
			return cb_setRowSpan_I;
		}

		/// <summary>
		/// Forwards setRowSpan from Java to the managed override.
		/// </summary>
		static void n_SetRowSpan_I (IntPtr jnienv, IntPtr native__this, int rowSpan)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RowSpan = rowSpan;
		}

		/// <summary>
		/// The span is passed through unchecked in both directions, like ColumnSpan.
		/// </summary>
		public virtual unsafe int RowSpan {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getRowSpan' and count(parameter)=0]"
			[Register ("getRowSpan", "()I", "GetGetRowSpanHandler")]
			get {
				const string __id = "getRowSpan.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='setRowSpan' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRowSpan", "(I)V", "GetSetRowSpan_IHandler")]
			set {
				const string __id = "setRowSpan.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for getSortOrder.
		/// </summary>
		static Delegate GetGetSortOrderHandler ()
		{
			if (cb_getSortOrder == null)
				cb_getSortOrder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSortOrder);
			return cb_getSortOrder;
		}

		static IntPtr n_GetSortOrder (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SortOrder);
		}

		/// <summary>
		/// Read-only here. The sort order comes from the sortOrder argument of the 4- or 5-argument
		/// constructor, where null is allowed.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Grid.Models.ColumnSortOrder? SortOrder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getSortOrder' and count(parameter)=0]"
			[Register ("getSortOrder", "()Lcom/devexpress/dxgrid/models/ColumnSortOrder;", "GetGetSortOrderHandler")]
			get {
				const string __id = "getSortOrder.()Lcom/devexpress/dxgrid/models/ColumnSortOrder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.ColumnSortOrder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for getVerticalContentAlignment.
		/// </summary>
		static Delegate GetGetVerticalContentAlignmentHandler ()
		{
			if (cb_getVerticalContentAlignment == null)
				cb_getVerticalContentAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVerticalContentAlignment);
			return cb_getVerticalContentAlignment;
		}

		static IntPtr n_GetVerticalContentAlignment (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VerticalContentAlignment);
		}

		static Delegate GetSetVerticalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_Handler ()
		{
			if (cb_setVerticalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ == null)
				cb_setVerticalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVerticalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_);
			return cb_setVerticalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_;
		}

		/// <summary>
		/// Wraps the incoming handle without owning it. A zero handle arrives at the managed setter
		/// as null.
		/// </summary>
		static void n_SetVerticalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_verticalContentAlignment)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.ContentAlignment? verticalContentAlignment = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.ContentAlignment> (native_verticalContentAlignment, JniHandleOwnership.DoNotTransfer);
			__this.VerticalContentAlignment = verticalContentAlignment;
		}

		/// <summary>
		/// Uses the same ContentAlignment type as the horizontal properties, with virtual dispatch
		/// both ways.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Grid.Models.ContentAlignment? VerticalContentAlignment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getVerticalContentAlignment' and count(parameter)=0]"
			[Register ("getVerticalContentAlignment", "()Lcom/devexpress/dxgrid/models/ContentAlignment;", "GetGetVerticalContentAlignmentHandler")]
			get {
				const string __id = "getVerticalContentAlignment.()Lcom/devexpress/dxgrid/models/ContentAlignment;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.ContentAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='setVerticalContentAlignment' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.ContentAlignment']]"
			[Register ("setVerticalContentAlignment", "(Lcom/devexpress/dxgrid/models/ContentAlignment;)V", "GetSetVerticalContentAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_Handler")]
			set {
				const string __id = "setVerticalContentAlignment.(Lcom/devexpress/dxgrid/models/ContentAlignment;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null sends a zero handle to setVerticalContentAlignment.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Non-virtual like EditViewProvider, and read-only. A managed subclass supplies the
		/// provider through CreateViewProvider instead.
		/// </summary>
		public unsafe global::DevExpress.Android.Grid.Providers.IViewProvider? ViewProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='getViewProvider' and count(parameter)=0]"
			[Register ("getViewProvider", "()Lcom/devexpress/dxgrid/providers/ViewProvider;", "")]
			get {
				const string __id = "getViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;";
				try {
					// Calls exactly this Java class's getViewProvider, skipping any Java override.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for accept, registered when a managed subclass overrides Accept.
		/// </summary>
		static Delegate GetAccept_Lcom_devexpress_dxgrid_interfaces_IColumnVisitor_Handler ()
		{
			if (cb_accept_Lcom_devexpress_dxgrid_interfaces_IColumnVisitor_ == null)
				cb_accept_Lcom_devexpress_dxgrid_interfaces_IColumnVisitor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Accept_Lcom_devexpress_dxgrid_interfaces_IColumnVisitor_);
			return cb_accept_Lcom_devexpress_dxgrid_interfaces_IColumnVisitor_;
		}

		/// <summary>
		/// Java hands over a visitor handle. It is wrapped as the visitor interface without taking
		/// ownership, then passed to the virtual Accept.
		/// </summary>
		static void n_Accept_Lcom_devexpress_dxgrid_interfaces_IColumnVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_visitor)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Interfaces.IColumnVisitor? visitor = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Interfaces.IColumnVisitor> (native_visitor, JniHandleOwnership.DoNotTransfer);
			__this.Accept (visitor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.interfaces.IColumnVisitor']]"
		[Register ("accept", "(Lcom/devexpress/dxgrid/interfaces/IColumnVisitor;)V", "GetAccept_Lcom_devexpress_dxgrid_interfaces_IColumnVisitor_Handler")]
		public virtual unsafe void Accept (global::DevExpress.Android.Grid.Interfaces.IColumnVisitor? visitor)
		{
			// The JNI signature takes a single visitor argument and returns nothing (V).
			const string __id = "accept.(Lcom/devexpress/dxgrid/interfaces/IColumnVisitor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The visitor must be a Java.Lang.Object-derived implementation, or this cast
				// throws. A null visitor is sent as a zero handle.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) visitor) == null ? IntPtr.Zero : ((global::Java.Lang.Object) visitor).Handle);
				// Because the class is a subclass of the threshold type, an override that calls
				// base.Accept reaches Java's accept here rather than re-entering the managed
				// override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The visitor is kept alive until Java's accept returns, since Java may call back
				// on it during the visit.
				GC.KeepAlive (visitor);
			}
		}

		/// <summary>
		/// Connector for createEditViewProvider. Because the managed method is abstract, every
		/// instance Java calls in on has a concrete implementation.
		/// </summary>
		static Delegate GetCreateEditViewProviderHandler ()
		{
			if (cb_createEditViewProvider == null)
				cb_createEditViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateEditViewProvider);
			return cb_createEditViewProvider;
		}

		static IntPtr n_CreateEditViewProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The provider the subclass returns is handed to Java as a new local reference;
			// returning null would give Java a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.CreateEditViewProvider ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='createEditViewProvider' and count(parameter)=0]"
		[Register ("createEditViewProvider", "()Lcom/devexpress/dxgrid/providers/EditViewProvider;", "GetCreateEditViewProviderHandler")]
		protected abstract global::DevExpress.Android.Grid.Providers.IEditViewProvider CreateEditViewProvider ();

		/// <summary>
		/// Connector for createViewProvider, built the same way as the edit-provider connector.
		/// </summary>
		static Delegate GetCreateViewProviderHandler ()
		{
			if (cb_createViewProvider == null)
				cb_createViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateViewProvider);
			return cb_createViewProvider;
		}

		static IntPtr n_CreateViewProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the subclass's provider to a local handle that Java owns after the call
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.CreateViewProvider ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='createViewProvider' and count(parameter)=0]"
		[Register ("createViewProvider", "()Lcom/devexpress/dxgrid/providers/ViewProvider;", "GetCreateViewProviderHandler")]
		protected abstract global::DevExpress.Android.Grid.Providers.IViewProvider CreateViewProvider ();

		/// <summary>
		/// Connector for isShowFilterIcon. It returns a reference (L) because the Java result is a
		/// boxed Boolean, not a primitive.
		/// </summary>
		static Delegate GetIsShowFilterIconHandler ()
		{
			if (cb_isShowFilterIcon == null)
				cb_isShowFilterIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsShowFilterIcon);
			return cb_isShowFilterIcon;
		}

		static IntPtr n_IsShowFilterIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed override's Boolean, or null, is returned to Java as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.IsShowFilterIcon ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='isShowFilterIcon' and count(parameter)=0]"
		[Register ("isShowFilterIcon", "()Ljava/lang/Boolean;", "GetIsShowFilterIconHandler")]
		public virtual unsafe global::Java.Lang.Boolean? IsShowFilterIcon ()
		{
			const string __id = "isShowFilterIcon.()Ljava/lang/Boolean;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A Java null comes back as null; otherwise the result is wrapped as a
				// Java.Lang.Boolean.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setHeaderAppearance, which takes a CellAppearanceBase argument.
		/// </summary>
		static Delegate GetSetHeaderAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearanceBase_Handler ()
		{
			if (cb_setHeaderAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearanceBase_ == null)
				cb_setHeaderAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearanceBase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeaderAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearanceBase_);
			return cb_setHeaderAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearanceBase_;
		}

		static void n_SetHeaderAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearanceBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headerAppearance)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.Appearance.CellAppearanceBase? headerAppearance = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Appearance.CellAppearanceBase> (native_headerAppearance, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override sees header appearances set from
			// Java.
			__this.SetHeaderAppearance (headerAppearance);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='setHeaderAppearance' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.appearance.CellAppearanceBase']]"
		[Register ("setHeaderAppearance", "(Lcom/devexpress/dxgrid/models/appearance/CellAppearanceBase;)V", "GetSetHeaderAppearance_Lcom_devexpress_dxgrid_models_appearance_CellAppearanceBase_Handler")]
		public virtual unsafe void SetHeaderAppearance (global::DevExpress.Android.Grid.Models.Appearance.CellAppearanceBase? headerAppearance)
		{
			const string __id = "setHeaderAppearance.(Lcom/devexpress/dxgrid/models/appearance/CellAppearanceBase;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((headerAppearance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headerAppearance).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the appearance wrapper alive until setHeaderAppearance returns.
				GC.KeepAlive (headerAppearance);
			}
		}

		/// <summary>
		/// Connector for setShowFilterIcon, with a boxed Boolean parameter.
		/// </summary>
		static Delegate GetSetShowFilterIcon_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setShowFilterIcon_Ljava_lang_Boolean_ == null)
				cb_setShowFilterIcon_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetShowFilterIcon_Ljava_lang_Boolean_);
			return cb_setShowFilterIcon_Ljava_lang_Boolean_;
		}

		static void n_SetShowFilterIcon_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_showFilterIcon)
		{
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? showFilterIcon = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_showFilterIcon, JniHandleOwnership.DoNotTransfer);
			// Passes the wrapped Boolean, or null for a zero handle, to the virtual
			// SetShowFilterIcon.
			__this.SetShowFilterIcon (showFilterIcon);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='setShowFilterIcon' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("setShowFilterIcon", "(Ljava/lang/Boolean;)V", "GetSetShowFilterIcon_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetShowFilterIcon (global::Java.Lang.Boolean? showFilterIcon)
		{
			const string __id = "setShowFilterIcon.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((showFilterIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) showFilterIcon).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Boolean wrapper reachable until the Java call has returned.
				GC.KeepAlive (showFilterIcon);
			}
		}

	}
}
