/*
 * Exposes a Java ViewGroup from the grid library to C# as GridCellContainer, so managed code can
 * build one around a cell view, read and set its appearance and alignments, show or hide it, and
 * ask it to restyle itself for a row. Each managed member forwards to the Java method of the same
 * name through the shared _members table, passing Java handles for object arguments (IntPtr.Zero
 * for null) and wrapping returned handles back into managed objects. In the other direction, each
 * virtual member has a static handler that gives Java a cached delegate; the matching n_ method
 * finds the managed object for the Java receiver and calls the virtual member, so a managed
 * subclass override runs when Java calls that method. A constructor must have set the handle
 * before any other member is used, because every call goes through it.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using DevExpress.Android.Grid.Appearance;
using DevExpress.Android.Grid.Layout;
using DevExpress.Android.Grid.Models;
using DevExpress.Android.Grid.Models.Columns;
using DevExpress.Android.Grid.Utils;
using DevExpress.Android.Grid.Utils.Providers;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Android.Grid.Views {
	/// <summary>
	/// DoNotGenerateAcw = true means no Java callable wrapper is produced for this type itself, so
	/// the registered Java class must already exist in the Java library this peer binds.
	/// </summary>
	[Register("com/devexpress/dxgrid/views/GridCellContainer", DoNotGenerateAcw = true)]
	public class GridCellContainer : ViewGroup {
		/// <summary>
		/// Used by the runtime when a Java instance already exists and only a managed wrapper is
		/// needed; transfer says whether this wrapper takes over the given JNI reference or only
		/// borrows it.
		/// </summary>
		protected GridCellContainer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through the six-argument Java constructor; the other
		/// constructors follow the same steps with fewer arguments.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;Landroid/view/View;Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;Lcom/devexpress/dxgrid/utils/GridContainerViewInfo;Landroid/view/ViewGroup$LayoutParams;I)V", "")]
		public unsafe GridCellContainer (global::Android.Content.Context context, global::Android.Views.View childView, global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance cellAppearanceBase, global::DevExpress.Android.Grid.Utils.GridContainerViewInfo gridContainerViewInfo, global::Android.Views.ViewGroup.LayoutParams layoutParams, int columnIndex)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java side has already created the object and bound
			// it to this managed instance (for example, while activating a managed subclass), so
			// building a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack, so it is valid only inside this call and
				// needs no freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// Each reference argument is passed as its Java handle, or IntPtr.Zero when the
				// managed argument is null, so Java receives null for it.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				// The interface-typed argument is cast to Java.Lang.Object to reach its handle; an
				// implementation that does not derive from Java.Lang.Object makes this cast throw
				// InvalidCastException.
				__args [2] = new JniArgumentValue ((cellAppearanceBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cellAppearanceBase).Handle);
				__args [3] = new JniArgumentValue ((gridContainerViewInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridContainerViewInfo).Handle);
				__args [4] = new JniArgumentValue ((layoutParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutParams).Handle);
				__args [5] = new JniArgumentValue (columnIndex);
				// StartCreateInstance allocates the Java object for GetType() rather than for this
				// class, so a managed subclass gets its own Java class while still running the
				// constructor with this JNI signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/view/View;Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;Lcom/devexpress/dxgrid/utils/GridContainerViewInfo;Landroid/view/ViewGroup$LayoutParams;I)V", GetType (), __args);
				// TransferLocalRef hands the returned local reference to this object, which turns
				// it into its own reference; the handle must be set before FinishCreateInstance so
				// Java callbacks during construction can find this managed instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above, using the same
				// signature and the same argument block.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/view/View;Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;Lcom/devexpress/dxgrid/utils/GridContainerViewInfo;Landroid/view/ViewGroup$LayoutParams;I)V", this, __args);
			} finally {
				// Keeps each managed argument reachable until the Java constructor has returned;
				// otherwise its wrapper could be collected and its handle released while Java was
				// still using the raw pointer in the argument block.
				GC.KeepAlive (context);
				GC.KeepAlive (childView);
				GC.KeepAlive (cellAppearanceBase);
				GC.KeepAlive (gridContainerViewInfo);
				GC.KeepAlive (layoutParams);
			}
		}

		/// <summary>
		/// Same creation steps as the six-argument constructor, minus the layout-params argument.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;Landroid/view/View;Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;Lcom/devexpress/dxgrid/utils/GridContainerViewInfo;I)V", "")]
		public unsafe GridCellContainer (global::Android.Content.Context context, global::Android.Views.View childView, global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance cellAppearanceBase, global::DevExpress.Android.Grid.Utils.GridContainerViewInfo gridContainerViewInfo, int columnIndex)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side has already bound a handle to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((childView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childView).Handle);
				__args [2] = new JniArgumentValue ((cellAppearanceBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cellAppearanceBase).Handle);
				__args [3] = new JniArgumentValue ((gridContainerViewInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridContainerViewInfo).Handle);
				__args [4] = new JniArgumentValue (columnIndex);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/view/View;Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;Lcom/devexpress/dxgrid/utils/GridContainerViewInfo;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/view/View;Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;Lcom/devexpress/dxgrid/utils/GridContainerViewInfo;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (childView);
				GC.KeepAlive (cellAppearanceBase);
				GC.KeepAlive (gridContainerViewInfo);
			}
		}

		/// <summary>
		/// Same creation steps, without a child view; the Java constructor decides what cell the
		/// container holds in this case.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;Lcom/devexpress/dxgrid/utils/GridContainerViewInfo;I)V", "")]
		public unsafe GridCellContainer (global::Android.Content.Context context, global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance cellAppearanceBase, global::DevExpress.Android.Grid.Utils.GridContainerViewInfo viewInfo, int columnIndex)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((cellAppearanceBase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cellAppearanceBase).Handle);
				__args [2] = new JniArgumentValue ((viewInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewInfo).Handle);
				__args [3] = new JniArgumentValue (columnIndex);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;Lcom/devexpress/dxgrid/utils/GridContainerViewInfo;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;Lcom/devexpress/dxgrid/utils/GridContainerViewInfo;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (cellAppearanceBase);
				GC.KeepAlive (viewInfo);
			}
		}

		/// <summary>
		/// The JNI class reference of the bound Java class, taken from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Not required")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the class this binding covers; the runtime
		/// compares the instance's real type with them to decide whether a call goes through Java
		/// virtual dispatch or straight to this class's Java implementation.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Not required")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ131:Consider using Type.EmptyTypes.", Justification = "Required for xml config")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same class handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Not required")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, which is GridCellContainer itself, not
			// the runtime type of a subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by all instances: maps the Java class name to this managed type and caches method
		/// IDs per "name.signature" key, such as the __id strings below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/views/GridCellContainer", typeof (GridCellContainer));
		/// <summary>
		/// Each cb_ field caches the delegate that one Get...Handler method returns; it is filled
		/// on the first request and reused after that. Keeping it in a static field keeps the
		/// delegate reachable for as long as native code may call it.
		/// </summary>
		static Delegate cb_getAppearance;
		static Delegate cb_setAppearance_Lcom_devexpress_dxgrid_appearance_GridCellContainerAppearance_;
		static Delegate cb_getCell;
		static Delegate cb_getColumnIndex;
		static Delegate cb_getHorizontalAlignment;
		static Delegate cb_setHorizontalAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_;
		static Delegate cb_getUpdateRunnable;
		static Delegate cb_getVerticalAlignment;
		static Delegate cb_setVerticalAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_;
		static Delegate cb_hide;
		static Delegate cb_onLayout_ZIIII;
		static Delegate cb_setUpdateRunnable_Ljava_lang_Runnable_;
		static Delegate cb_show;
		static Delegate cb_updateAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_utils_providers_CellAppearanceProvider_I;
		/// <summary>
		/// Both accessors go to the Java getAppearance and setAppearance methods; no value is
		/// stored on the managed side.
		/// </summary>
		public unsafe virtual global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance Appearance {
			[Register ("getAppearance", "()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;", "GetGetAppearanceHandler")]
			get {
				// The __id key joins the Java method name and its JNI signature; _members uses it
				// to look up and cache the method ID.
				const string __id = "getAppearance.()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;";
				try {
					// InvokeVirtual dispatches virtually when this instance is exactly
					// GridCellContainer, and otherwise calls this class's Java method directly, so
					// a managed override that calls base does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is handed to GetObject, which returns a managed
					// wrapper (null when Java returned null) and releases the local reference.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passing null sends a Java null to setAppearance; what Java does with it is decided
			// on the Java side.
			[Register ("setAppearance", "(Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;)V", "GetSetAppearance_Lcom_devexpress_dxgrid_appearance_GridCellContainerAppearance_Handler")]
			set {
				const string __id = "setAppearance.(Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument's wrapper alive until the Java call has returned, so its
					// handle stays valid during the call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Named in the Register attribute on the getter; the runtime calls it when Java native
		/// methods are bound for a managed subclass, and the delegate wraps n_GetAppearance.
		/// </summary>
		static Delegate GetGetAppearanceHandler ()
		{
			// Lazy creation on the first request; later requests return the same delegate.
			if (cb_getAppearance == null)
				cb_getAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppearance);
			return cb_getAppearance;
		}

		/// <summary>
		/// Runs when Java calls getAppearance on an object whose managed type overrides Appearance.
		/// </summary>
		static IntPtr n_GetAppearance (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the calling Java frame; the
			// wrapper only borrows it. The ! marks that the receiver is expected to map to a
			// managed instance.
			global::DevExpress.Android.Grid.Views.GridCellContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the result, or IntPtr.Zero for
			// a null result.
			return JNIEnv.ToLocalJniHandle (__this.Appearance);
		}

		static Delegate GetSetAppearance_Lcom_devexpress_dxgrid_appearance_GridCellContainerAppearance_Handler ()
		{
			if (cb_setAppearance_Lcom_devexpress_dxgrid_appearance_GridCellContainerAppearance_ == null)
				cb_setAppearance_Lcom_devexpress_dxgrid_appearance_GridCellContainerAppearance_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppearance_Lcom_devexpress_dxgrid_appearance_GridCellContainerAppearance_);
			return cb_setAppearance_Lcom_devexpress_dxgrid_appearance_GridCellContainerAppearance_;
		}

		/// <summary>
		/// Entry point for Java calls to setAppearance, routed to the managed setter so an override
		/// of Appearance runs.
		/// </summary>
		static void n_SetAppearance_Lcom_devexpress_dxgrid_appearance_GridCellContainerAppearance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cellAppearance)
		{
			global::DevExpress.Android.Grid.Views.GridCellContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument handle is borrowed from Java, so it is wrapped with DoNotTransfer; a
			// Java null gives a managed null.
			global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance? cellAppearance = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (native_cellAppearance, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning: a null from Java reaches the setter
			// unchanged.
			__this.Appearance = cellAppearance!;
		}

		/// <summary>
		/// Read-only: the view this container holds, as returned by Java getCell, wrapped as a
		/// plain Android View.
		/// </summary>
		public unsafe virtual global::Android.Views.View Cell {
			[Register ("getCell", "()Landroid/view/View;", "GetGetCellHandler")]
			get {
				const string __id = "getCell.()Landroid/view/View;";
				try {
					// Dispatch follows the same virtual or direct rule as the other InvokeVirtual
					// calls.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetCellHandler ()
		{
			if (cb_getCell == null)
				cb_getCell = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCell);
			return cb_getCell;
		}

		static IntPtr n_GetCell (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Views.GridCellContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference, or IntPtr.Zero when Cell is null.
			return JNIEnv.ToLocalJniHandle (__this.Cell);
		}

		/// <summary>
		/// Primitive result: the int comes back directly, with no reference to wrap or release.
		/// </summary>
		public unsafe virtual int ColumnIndex {
			[Register ("getColumnIndex", "()I", "GetGetColumnIndexHandler")]
			get {
				const string __id = "getColumnIndex.()I";
				try {
					// Returns whatever index Java reports; the constructors pass columnIndex
					// through to Java without checks.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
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
		/// An int needs no handle conversion, so the value from the managed getter is returned to
		/// Java as is.
		/// </summary>
		static int n_GetColumnIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Views.GridCellContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ColumnIndex;
		}

		/// <summary>
		/// The value is a Java ContentAlignment object; getter and setter both go to Java, and
		/// nothing is cached on the managed side.
		/// </summary>
		public unsafe virtual global::DevExpress.Android.Grid.Models.ContentAlignment HorizontalAlignment {
			[Register ("getHorizontalAlignment", "()Lcom/devexpress/dxgrid/models/ContentAlignment;", "GetGetHorizontalAlignmentHandler")]
			get {
				const string __id = "getHorizontalAlignment.()Lcom/devexpress/dxgrid/models/ContentAlignment;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.ContentAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setHorizontalAlignment", "(Lcom/devexpress/dxgrid/models/ContentAlignment;)V", "GetSetHorizontalAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_Handler")]
			set {
				const string __id = "setHorizontalAlignment.(Lcom/devexpress/dxgrid/models/ContentAlignment;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null alignment is passed to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetHorizontalAlignmentHandler ()
		{
			if (cb_getHorizontalAlignment == null)
				cb_getHorizontalAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHorizontalAlignment);
			return cb_getHorizontalAlignment;
		}

		/// <summary>
		/// Returns a new local reference to the current horizontal alignment, or IntPtr.Zero for
		/// null.
		/// </summary>
		static IntPtr n_GetHorizontalAlignment (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Views.GridCellContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HorizontalAlignment);
		}

		static Delegate GetSetHorizontalAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_Handler ()
		{
			if (cb_setHorizontalAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ == null)
				cb_setHorizontalAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHorizontalAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_);
			return cb_setHorizontalAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_;
		}

		/// <summary>
		/// Entry point for Java calls to setHorizontalAlignment; it wraps the borrowed argument
		/// handle and assigns it through the managed setter.
		/// </summary>
		static void n_SetHorizontalAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_horizontalAlignment)
		{
			global::DevExpress.Android.Grid.Views.GridCellContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.ContentAlignment? horizontalAlignment = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.ContentAlignment> (native_horizontalAlignment, JniHandleOwnership.DoNotTransfer);
			__this.HorizontalAlignment = horizontalAlignment!;
		}

		/// <summary>
		/// The getter returns a RunnablesQueue.Item, while SetUpdateRunnable takes any IRunnable,
		/// so the two are not a property pair; what the getter returns after a set depends on the
		/// Java implementation.
		/// </summary>
		public unsafe virtual global::DevExpress.Android.Grid.Layout.RunnablesQueue.Item UpdateRunnable {
			[Register ("getUpdateRunnable", "()Lcom/devexpress/dxgrid/layout/RunnablesQueue$Item;", "GetGetUpdateRunnableHandler")]
			get {
				const string __id = "getUpdateRunnable.()Lcom/devexpress/dxgrid/layout/RunnablesQueue$Item;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.RunnablesQueue.Item> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetUpdateRunnableHandler ()
		{
			if (cb_getUpdateRunnable == null)
				cb_getUpdateRunnable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdateRunnable);
			return cb_getUpdateRunnable;
		}

		static IntPtr n_GetUpdateRunnable (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Views.GridCellContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UpdateRunnable);
		}

		/// <summary>
		/// Vertical counterpart of HorizontalAlignment, backed by the Java getVerticalAlignment and
		/// setVerticalAlignment methods.
		/// </summary>
		public unsafe virtual global::DevExpress.Android.Grid.Models.ContentAlignment VerticalAlignment {
			[Register ("getVerticalAlignment", "()Lcom/devexpress/dxgrid/models/ContentAlignment;", "GetGetVerticalAlignmentHandler")]
			get {
				const string __id = "getVerticalAlignment.()Lcom/devexpress/dxgrid/models/ContentAlignment;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.ContentAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setVerticalAlignment", "(Lcom/devexpress/dxgrid/models/ContentAlignment;)V", "GetSetVerticalAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_Handler")]
			set {
				const string __id = "setVerticalAlignment.(Lcom/devexpress/dxgrid/models/ContentAlignment;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null alignment is passed to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetVerticalAlignmentHandler ()
		{
			if (cb_getVerticalAlignment == null)
				cb_getVerticalAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVerticalAlignment);
			return cb_getVerticalAlignment;
		}

		static IntPtr n_GetVerticalAlignment (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Views.GridCellContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference, or IntPtr.Zero for a null alignment.
			return JNIEnv.ToLocalJniHandle (__this.VerticalAlignment);
		}

		static Delegate GetSetVerticalAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_Handler ()
		{
			if (cb_setVerticalAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ == null)
				cb_setVerticalAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVerticalAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_);
			return cb_setVerticalAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_;
		}

		static void n_SetVerticalAlignment_Lcom_devexpress_dxgrid_models_ContentAlignment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_verticalAlignment)
		{
			global::DevExpress.Android.Grid.Views.GridCellContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument handle is borrowed from Java, so it is wrapped with DoNotTransfer
			// before the managed setter is called.
			global::DevExpress.Android.Grid.Models.ContentAlignment? verticalAlignment = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.ContentAlignment> (native_verticalAlignment, JniHandleOwnership.DoNotTransfer);
			__this.VerticalAlignment = verticalAlignment!;
		}

		/// <summary>
		/// Calls the Java hide method with no arguments; show below is its counterpart.
		/// </summary>
		[Register ("hide", "()V", "GetHideHandler")]
		public unsafe virtual void Hide ()
		{
			const string __id = "hide.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetHideHandler ()
		{
			if (cb_hide == null)
				cb_hide = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Hide);
			return cb_hide;
		}

		/// <summary>
		/// Lets a Java call to hide reach a managed override of Hide.
		/// </summary>
		static void n_Hide (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Views.GridCellContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Hide ();
		}

		/// <summary>
		/// Overrides the ViewGroup layout callback by forwarding it to the Java onLayout; l, t, r
		/// and b are the bounds relative to the parent, and changed reports whether they differ
		/// from the last layout.
		/// </summary>
		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			const string __id = "onLayout.(ZIIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// JNI boolean and int values are passed by value, so nothing here needs KeepAlive.
				__args [0] = new JniArgumentValue (changed);
				__args [1] = new JniArgumentValue (l);
				__args [2] = new JniArgumentValue (t);
				__args [3] = new JniArgumentValue (r);
				__args [4] = new JniArgumentValue (b);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII == null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZIIII_V) n_OnLayout_ZIIII);
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// Android calls onLayout from Java during layout; this routes the call to the managed
		/// OnLayout so subclass overrides take effect.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
		{
			global::DevExpress.Android.Grid.Views.GridCellContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLayout (changed, l, t, r, b);
		}

		/// <summary>
		/// Hands a runnable to the Java setUpdateRunnable; null is passed through as a Java null.
		/// </summary>
		[Register ("setUpdateRunnable", "(Ljava/lang/Runnable;)V", "GetSetUpdateRunnable_Ljava_lang_Runnable_Handler")]
		public unsafe virtual void SetUpdateRunnable (global::Java.Lang.IRunnable? innerRunnable)
		{
			const string __id = "setUpdateRunnable.(Ljava/lang/Runnable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A runnable implemented in managed code must derive from Java.Lang.Object, or
				// this cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((innerRunnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) innerRunnable).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (innerRunnable);
			}
		}

		static Delegate GetSetUpdateRunnable_Ljava_lang_Runnable_Handler ()
		{
			if (cb_setUpdateRunnable_Ljava_lang_Runnable_ == null)
				cb_setUpdateRunnable_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUpdateRunnable_Ljava_lang_Runnable_);
			return cb_setUpdateRunnable_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Entry point for Java calls to setUpdateRunnable.
		/// </summary>
		static void n_SetUpdateRunnable_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_innerRunnable)
		{
			global::DevExpress.Android.Grid.Views.GridCellContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null argument becomes a managed null; unlike the setters above, no ! is
			// needed because the parameter is nullable.
			global::Java.Lang.IRunnable? innerRunnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_innerRunnable, JniHandleOwnership.DoNotTransfer);
			__this.SetUpdateRunnable (innerRunnable);
		}

		/// <summary>
		/// Calls the Java show method with no arguments, the counterpart of Hide.
		/// </summary>
		[Register ("show", "()V", "GetShowHandler")]
		public unsafe virtual void Show ()
		{
			const string __id = "show.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Show);
			return cb_show;
		}

		/// <summary>
		/// Lets a Java call to show reach a managed override of Show.
		/// </summary>
		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Views.GridCellContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Show ();
		}

		/// <summary>
		/// Asks the Java side to restyle this container for the given column and row; rowIndex goes
		/// through as a plain int, and either object argument may be null.
		/// </summary>
		[Register ("updateAppearance", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;Lcom/devexpress/dxgrid/utils/providers/CellAppearanceProvider;I)V", "GetUpdateAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_utils_providers_CellAppearanceProvider_IHandler")]
		public unsafe virtual void UpdateAppearance (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel? columnModel, global::DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProvider? appearanceProvider, int rowIndex)
		{
			const string __id = "updateAppearance.(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;Lcom/devexpress/dxgrid/utils/providers/CellAppearanceProvider;I)V";
			try {
				// Three slots: column model handle, provider handle, then the row index.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((columnModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) columnModel).Handle);
				__args [1] = new JniArgumentValue ((appearanceProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appearanceProvider).Handle);
				__args [2] = new JniArgumentValue (rowIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both reference arguments stay reachable until the Java call returns; rowIndex is
				// a value and needs no KeepAlive.
				GC.KeepAlive (columnModel);
				GC.KeepAlive (appearanceProvider);
			}
		}

		static Delegate GetUpdateAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_utils_providers_CellAppearanceProvider_IHandler ()
		{
			if (cb_updateAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_utils_providers_CellAppearanceProvider_I == null)
				cb_updateAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_utils_providers_CellAppearanceProvider_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_UpdateAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_utils_providers_CellAppearanceProvider_I);
			return cb_updateAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_utils_providers_CellAppearanceProvider_I;
		}

		/// <summary>
		/// Routes a Java updateAppearance call to the managed virtual method, wrapping both
		/// borrowed argument handles with DoNotTransfer.
		/// </summary>
		static void n_UpdateAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_utils_providers_CellAppearanceProvider_I (IntPtr jnienv, IntPtr native__this, IntPtr native_columnModel, IntPtr native_appearanceProvider, int rowIndex)
		{
			global::DevExpress.Android.Grid.Views.GridCellContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel? columnModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (native_columnModel, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProvider? appearanceProvider = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProvider> (native_appearanceProvider, JniHandleOwnership.DoNotTransfer);
			// The ! on columnModel only silences the nullable warning; a null from Java still
			// reaches UpdateAppearance as null, just like appearanceProvider.
			__this.UpdateAppearance (columnModel!, appearanceProvider, rowIndex);
		}

	}
}
