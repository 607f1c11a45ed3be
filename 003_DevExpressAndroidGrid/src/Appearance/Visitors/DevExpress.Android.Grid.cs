/*
 * Wraps a Java column-visitor class so managed code can create one, read and set its
 * cell-container appearance, and call its visit overloads for several column model types. Outgoing
 * calls go through the static _members table: each method puts its argument's JNI handle into a
 * one-slot stack array and invokes the Java method by its name-plus-signature key. Incoming calls
 * take the opposite path. Java reaches a static n_ callback through a delegate built on first use
 * by the Get...Handler method named in the Register attribute. The callback finds the managed peer
 * for the JNI handle and calls the public virtual member, so a managed subclass that overrides it
 * receives the call. The incoming path borrows every handle it receives, while outgoing calls take
 * ownership of any object reference Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace DevExpress.Android.Grid.Appearance.Visitors {
	/// <summary>
	/// Binds this type to the existing Java class of that name, and tells the Android build not to
	/// emit a Java callable wrapper for it because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/visitors/GridCellContainerAppearanceVisitor", DoNotGenerateAcw=true)]
	public class GridCellContainerAppearanceVisitor : global::Java.Lang.Object, global::DevExpress.Android.Grid.Interfaces.IColumnVisitor {
		/// <summary>
		/// The per-type cache of the JNI class reference and method IDs. Every outgoing call in
		/// this class looks up its method here by a "name.signature" key, so a key that does not
		/// match the Java method exactly fails at call time rather than at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/appearance/visitors/GridCellContainerAppearanceVisitor", typeof (GridCellContainerAppearanceVisitor));

		/// <summary>
		/// Exposes the raw JNI handle of the Java class, taken from the same cached peer type that
		/// every call uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands this type's member table to the Java.Lang.Object base, so shared base
			// machinery resolves methods against this class rather than its parent.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the invoke helpers which class declares these
			// methods. When the runtime type is a managed subclass, the helpers can call the Java
			// implementation non-virtually, so a base call from an override does not loop back
			// into that override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Compares against the managed type, so a subclass instance is recognised by its
			// GetType differing from this value.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one. The transfer
		/// argument decides whether this wrapper takes over the JNI reference it is given or only
		/// borrows it.
		/// </summary>
		protected GridCellContainerAppearanceVisitor (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.visitors']/class[@name='GridCellContainerAppearanceVisitor']/constructor[@name='GridCellContainerAppearanceVisitor' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GridCellContainerAppearanceVisitor () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The signature "()V" selects the Java constructor that takes no arguments and returns
			// nothing.
			const string __id = "()V";

			// A handle is already present when the peer was set up before this body runs, for
			// example when Java created the object first. Returning here avoids creating a second
			// Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes GetType() rather than this class, so a managed subclass gets an instance of
			// its own Java class. SetHandle must run before FinishCreateInstance so that callbacks
			// made during the Java constructor can already find this peer. TransferLocalRef lets
			// the wrapper take over and release the temporary local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate for the getAppearance callback. It is created on the first request,
		/// and later registrations reuse the same instance.
		/// </summary>
		static Delegate cb_getAppearance;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Appearance getter names this method. The runtime calls it
		/// when it binds the Java native method for a managed subclass.
		/// </summary>
		static Delegate GetGetAppearanceHandler ()
		{
			if (cb_getAppearance == null)
				cb_getAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppearance);
			return cb_getAppearance;
		}

		/// <summary>
		/// The Java-side entry point for getAppearance. It borrows native__this (DoNotTransfer) to
		/// find the managed peer, reads Appearance so that any override runs, and returns a new
		/// local reference that the Java caller receives.
		/// </summary>
		static IntPtr n_GetAppearance (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.Visitors.GridCellContainerAppearanceVisitor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Visitors.GridCellContainerAppearanceVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Appearance);
		}
#pragma warning restore 0169

		/// <summary>
		/// A read-only property backed by the Java getAppearance method. Assigning an appearance
		/// goes through SetAppearanceBase instead. The returned wrapper takes ownership of the
		/// local reference that Java hands back.
		/// </summary>
		public unsafe virtual global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance Appearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.visitors']/class[@name='GridCellContainerAppearanceVisitor']/method[@name='getAppearance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAppearance", "()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;", "GetGetAppearanceHandler")]
			get {
				// The return type in this key is the Java class GridCellContainerAppearance, while
				// the managed property exposes it as the IGridCellContainerAppearance interface.
				const string __id = "getAppearance.()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for the setAppearanceBase callback, created on first request like
		/// the other cb_ fields.
		/// </summary>
		static Delegate cb_setAppearanceBase_Lcom_devexpress_dxgrid_appearance_GridCellContainerAppearance_;
#pragma warning disable 0169
		static Delegate GetSetAppearanceBase_Lcom_devexpress_dxgrid_appearance_GridCellContainerAppearance_Handler ()
		{
			if (cb_setAppearanceBase_Lcom_devexpress_dxgrid_appearance_GridCellContainerAppearance_ == null)
				cb_setAppearanceBase_Lcom_devexpress_dxgrid_appearance_GridCellContainerAppearance_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppearanceBase_Lcom_devexpress_dxgrid_appearance_GridCellContainerAppearance_);
			return cb_setAppearanceBase_Lcom_devexpress_dxgrid_appearance_GridCellContainerAppearance_;
		}

		/// <summary>
		/// Both incoming handles are borrowed, so neither the peer nor the appearance wrapper
		/// releases Java references it does not own. The resolved appearance is then passed to the
		/// virtual SetAppearanceBase.
		/// </summary>
		static void n_SetAppearanceBase_Lcom_devexpress_dxgrid_appearance_GridCellContainerAppearance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appearance)
		{
			global::DevExpress.Android.Grid.Appearance.Visitors.GridCellContainerAppearanceVisitor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Visitors.GridCellContainerAppearanceVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance appearance = (global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance)global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (native_appearance, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAppearanceBase (appearance);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.visitors']/class[@name='GridCellContainerAppearanceVisitor']/method[@name='setAppearanceBase' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.appearance.GridCellContainerAppearance']]"
		[global::Android.Runtime.Register ("setAppearanceBase", "(Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;)V", "GetSetAppearanceBase_Lcom_devexpress_dxgrid_appearance_GridCellContainerAppearance_Handler")]
		public unsafe virtual void SetAppearanceBase (global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance appearance)
		{
			// The signature key fixes the Java parameter type to GridCellContainerAppearance, and
			// the result type V means the call returns nothing.
			const string __id = "setAppearanceBase.(Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null appearance is sent as a zero handle, which Java sees as null. A non-null
				// value must be a Java.Lang.Object, because the cast otherwise throws
				// InvalidCastException before any Java call happens.
				__args [0] = new JniArgumentValue (appearance == null ? IntPtr.Zero : ((global::Java.Lang.Object) appearance).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (appearance);
			}
		}

		/// <summary>
		/// Each visit overload has its own cached delegate, whose name carries the mangled Java
		/// parameter type. That keeps the names distinct even though all overloads share the Java
		/// name "visit".
		/// </summary>
		static Delegate cb_visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the CheckBoxColumnModel overload of Visit names this handler.
		/// </summary>
		static Delegate GetVisit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_Handler ()
		{
			if (cb_visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_ == null)
				cb_visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_);
			return cb_visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_;
		}

		/// <summary>
		/// Java picks this callback when it calls the visit overload whose parameter is
		/// CheckBoxColumnModel. The column handle is borrowed and handed to the matching managed
		/// overload.
		/// </summary>
		static void n_Visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_switchColumn)
		{
			global::DevExpress.Android.Grid.Appearance.Visitors.GridCellContainerAppearanceVisitor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Visitors.GridCellContainerAppearanceVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Models.Columns.CheckBoxColumnModel switchColumn = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.CheckBoxColumnModel> (native_switchColumn, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Visit (switchColumn);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.visitors']/class[@name='GridCellContainerAppearanceVisitor']/method[@name='visit' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.columns.CheckBoxColumnModel']]"
		[global::Android.Runtime.Register ("visit", "(Lcom/devexpress/dxgrid/models/columns/CheckBoxColumnModel;)V", "GetVisit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_Handler")]
		public unsafe virtual void Visit (global::DevExpress.Android.Grid.Models.Columns.CheckBoxColumnModel switchColumn)
		{
			// Only this key's parameter type separates it from the other visit calls. The constant
			// key therefore fixes which Java overload runs, whatever the runtime type of the
			// argument.
			const string __id = "visit.(Lcom/devexpress/dxgrid/models/columns/CheckBoxColumnModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null column is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object)switchColumn == null ? IntPtr.Zero : ((global::Java.Lang.Object)switchColumn).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (switchColumn);
			}
		}

		/// <summary>
		/// The cached delegate for the GridColumnModel overload, built on first request.
		/// </summary>
		static Delegate cb_visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
#pragma warning disable 0169
		static Delegate GetVisit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
		{
			if (cb_visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == null)
				cb_visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_);
			return cb_visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		}

		/// <summary>
		/// Borrows both handles and forwards to the GridColumnModel overload of Visit.
		/// </summary>
		static void n_Visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnModel)
		{
			global::DevExpress.Android.Grid.Appearance.Visitors.GridCellContainerAppearanceVisitor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Visitors.GridCellContainerAppearanceVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel columnModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (native_columnModel, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Visit (columnModel);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.visitors']/class[@name='GridCellContainerAppearanceVisitor']/method[@name='visit' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.columns.GridColumnModel']]"
		[global::Android.Runtime.Register ("visit", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V", "GetVisit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler")]
		public unsafe virtual void Visit (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel columnModel)
		{
			// C# picks among the Visit overloads by the argument's static type at compile time. So
			// a variable declared as GridColumnModel always reaches this Java overload, whatever
			// object it holds.
			const string __id = "visit.(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object)columnModel == null ? IntPtr.Zero : ((global::Java.Lang.Object)columnModel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps columnModel alive until the Java call finishes, for the same reason as in
				// SetAppearanceBase.
				GC.KeepAlive (columnModel);
			}
		}

		/// <summary>
		/// The cached delegate for the ImageColumnModel overload.
		/// </summary>
		static Delegate cb_visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_;
#pragma warning disable 0169
		static Delegate GetVisit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_Handler ()
		{
			if (cb_visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_ == null)
				cb_visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_);
			return cb_visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_;
		}

		/// <summary>
		/// The incoming path for the ImageColumnModel overload. Its handles are borrowed, and the
		/// work goes to the managed Visit overload taking ImageColumnModel.
		/// </summary>
		static void n_Visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageColumn)
		{
			global::DevExpress.Android.Grid.Appearance.Visitors.GridCellContainerAppearanceVisitor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Visitors.GridCellContainerAppearanceVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Models.Columns.ImageColumnModel imageColumn = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.ImageColumnModel> (native_imageColumn, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Visit (imageColumn);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.visitors']/class[@name='GridCellContainerAppearanceVisitor']/method[@name='visit' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.columns.ImageColumnModel']]"
		[global::Android.Runtime.Register ("visit", "(Lcom/devexpress/dxgrid/models/columns/ImageColumnModel;)V", "GetVisit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_Handler")]
		public unsafe virtual void Visit (global::DevExpress.Android.Grid.Models.Columns.ImageColumnModel imageColumn)
		{
			// The key names ImageColumnModel, so the Java call binds to that exact overload.
			const string __id = "visit.(Lcom/devexpress/dxgrid/models/columns/ImageColumnModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object)imageColumn == null ? IntPtr.Zero : ((global::Java.Lang.Object)imageColumn).Handle);
				// The argument slot holds a zero handle or the column's handle.
				// InvokeVirtualVoidMethod then dispatches as ThresholdType decides.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (imageColumn);
			}
		}

		/// <summary>
		/// The cached delegate for the TemplateColumnModel overload.
		/// </summary>
		static Delegate cb_visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_;
#pragma warning disable 0169
		static Delegate GetVisit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_Handler ()
		{
			if (cb_visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_ == null)
				cb_visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_);
			return cb_visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_;
		}

		/// <summary>
		/// Resolves the peer and the template column from borrowed handles, then calls the managed
		/// TemplateColumnModel overload.
		/// </summary>
		static void n_Visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_templateColumnModel)
		{
			global::DevExpress.Android.Grid.Appearance.Visitors.GridCellContainerAppearanceVisitor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Visitors.GridCellContainerAppearanceVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Models.Columns.TemplateColumnModel templateColumnModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.TemplateColumnModel> (native_templateColumnModel, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Visit (templateColumnModel);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.visitors']/class[@name='GridCellContainerAppearanceVisitor']/method[@name='visit' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.columns.TemplateColumnModel']]"
		[global::Android.Runtime.Register ("visit", "(Lcom/devexpress/dxgrid/models/columns/TemplateColumnModel;)V", "GetVisit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_Handler")]
		public unsafe virtual void Visit (global::DevExpress.Android.Grid.Models.Columns.TemplateColumnModel templateColumnModel)
		{
			// The key names TemplateColumnModel, so the Java call binds to that exact overload.
			const string __id = "visit.(Lcom/devexpress/dxgrid/models/columns/TemplateColumnModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object)templateColumnModel == null ? IntPtr.Zero : ((global::Java.Lang.Object)templateColumnModel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps templateColumnModel alive through the Java call.
				GC.KeepAlive (templateColumnModel);
			}
		}

		/// <summary>
		/// The cached delegate for the TextColumnModelBase overload.
		/// </summary>
		static Delegate cb_visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_;
#pragma warning disable 0169
		static Delegate GetVisit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_Handler ()
		{
			if (cb_visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_ == null)
				cb_visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_);
			return cb_visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_;
		}

		/// <summary>
		/// Borrows both handles and forwards to the TextColumnModelBase overload of Visit.
		/// </summary>
		static void n_Visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textColumnModel)
		{
			global::DevExpress.Android.Grid.Appearance.Visitors.GridCellContainerAppearanceVisitor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Visitors.GridCellContainerAppearanceVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Models.Columns.TextColumnModelBase textColumnModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.TextColumnModelBase> (native_textColumnModel, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Visit (textColumnModel);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.visitors']/class[@name='GridCellContainerAppearanceVisitor']/method[@name='visit' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.columns.TextColumnModelBase']]"
		[global::Android.Runtime.Register ("visit", "(Lcom/devexpress/dxgrid/models/columns/TextColumnModelBase;)V", "GetVisit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_Handler")]
		public unsafe virtual void Visit (global::DevExpress.Android.Grid.Models.Columns.TextColumnModelBase textColumnModel)
		{
			// The key names TextColumnModelBase, so this call reaches the Java overload declared
			// for that base type and not one for a more specific text column.
			const string __id = "visit.(Lcom/devexpress/dxgrid/models/columns/TextColumnModelBase;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null textColumnModel is sent as a zero handle.
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object)textColumnModel == null ? IntPtr.Zero : ((global::Java.Lang.Object)textColumnModel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps textColumnModel alive until the Java visit call returns.
				GC.KeepAlive (textColumnModel);
			}
		}

	}
}

#pragma warning restore 1591
