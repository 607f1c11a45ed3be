/*
 * Exposes a Java visitor over column models as a managed class. Each member forwards to the Java
 * method with the matching signature through the shared peer members. Each static n_ method
 * carries a call from Java back to the managed member, where a subclass override can take it.
 * TextAppearance holds the visitor's text appearance and maps to getTextAppearance and
 * setTextAppearance. The five Visit overloads pass a check box, grid, image, template or text base
 * column model to the Java visit method of the same parameter type. The public constructor creates
 * a Java instance only when the object is not already attached to one.
 */
using System;
using Android.Runtime;
using DevExpress.Android.Grid.Appearance;
using DevExpress.Android.Grid.Appearance.Providers;
using DevExpress.Android.Grid.Interfaces;
using DevExpress.Android.Grid.Models.Columns;
using Java.Interop;

namespace DevExpress.Android.Grid.Appearance.Visitors
{
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/dxgrid/appearance/visitors/GridTextAppearanceVisitor", DoNotGenerateAcw=true)]
	public class GridTextAppearanceVisitor : global::Java.Lang.Object, global::DevExpress.Android.Grid.Interfaces.IColumnVisitor
	{
		/// <summary>
		/// Peer metadata for the visitor's Java class. It is shared by all instances and caches
		/// method lookups under the __id keys used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/appearance/visitors/GridTextAppearanceVisitor", typeof (GridTextAppearanceVisitor));

		/// <summary>
		/// Class handle of the Java visitor class, hiding the base member of the same name. Unlike
		/// the invokers, this class keeps no per-instance class reference and has nothing of its
		/// own to free.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The fixed visitor class, used as the threshold class for every instance, including
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle without creating a Java object. Ownership of the reference
		/// follows transfer.
		/// </summary>
		protected GridTextAppearanceVisitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe GridTextAppearanceVisitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero here. A non-zero handle
			// means this object is already bound to a Java instance, and creating a second one is
			// skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The no-argument signature selects the Java default constructor, and GetType()
				// lets a managed subclass get a Java object for its own type. The handle is
				// attached with TransferLocalRef before FinishCreateInstance completes
				// construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_getTextAppearance;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetTextAppearance on first request and caches it in the
		/// static field for reuse.
		/// </summary>
		static Delegate GetGetTextAppearanceHandler ()
		{
			if (cb_getTextAppearance == null)
				cb_getTextAppearance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextAppearance);
			return cb_getTextAppearance;
		}

		/// <summary>
		/// Java's getTextAppearance call reaches the managed property here, including an override
		/// in a subclass. The value is returned as a new local reference.
		/// </summary>
		static IntPtr n_GetTextAppearance (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.Visitors.GridTextAppearanceVisitor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Visitors.GridTextAppearanceVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TextAppearance);
		}
#pragma warning restore 0169

		static Delegate? cb_setTextAppearance_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for
		/// n_SetTextAppearance_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_ the same way,
		/// typed as Action because the Java setter returns void.
		/// </summary>
		static Delegate GetSetTextAppearance_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Handler ()
		{
			if (cb_setTextAppearance_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_ == null)
				cb_setTextAppearance_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextAppearance_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_);
			return cb_setTextAppearance_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_;
		}

		/// <summary>
		/// Both references belong to the Java caller, so both are wrapped with DoNotTransfer. A
		/// zero native argument gives a null value, which is passed on to the setter.
		/// </summary>
		static void n_SetTextAppearance_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gridTextAppearance)
		{
			global::DevExpress.Android.Grid.Appearance.Visitors.GridTextAppearanceVisitor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Visitors.GridTextAppearanceVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance? value = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridTextAppearance> (native_gridTextAppearance, JniHandleOwnership.DoNotTransfer);
			__this.TextAppearance = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each accessor's Register attribute pairs it with its Java name, its JNI signature and
		/// the handler method that supplies the callback delegate.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Grid.Appearance.IGridTextAppearance? TextAppearance {
			[global::Android.Runtime.Register ("getTextAppearance", "()Lcom/devexpress/dxgrid/appearance/GridTextAppearance;", "GetGetTextAppearanceHandler")]
			get {
				// Name and signature joined by a dot form the key under which _members caches the
				// method lookup.
				const string __id = "getTextAppearance.()Lcom/devexpress/dxgrid/appearance/GridTextAppearance;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the returned wrapper own the local reference from the
					// call.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridTextAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTextAppearance", "(Lcom/devexpress/dxgrid/appearance/GridTextAppearance;)V", "GetSetTextAppearance_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Handler")]
			set {
				const string __id = "setTextAppearance.(Lcom/devexpress/dxgrid/appearance/GridTextAppearance;)V";
				try {
					// One stack-allocated argument slot. A null value is sent as a null Java
					// reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper, and so the Java reference whose raw handle was
					// copied into the argument, from being collected before the Java call returns.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the check box column callback on first request.
		/// </summary>
		static Delegate GetVisit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_Handler ()
		{
			if (cb_visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_ == null)
				cb_visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_);
			return cb_visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_;
		}

		/// <summary>
		/// Java's visit with a CheckBoxColumnModel argument lands here and goes to the matching
		/// managed overload, so an override receives it. The argument is wrapped with DoNotTransfer
		/// because Java keeps ownership.
		/// </summary>
		static void n_Visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_switchColumn)
		{
			global::DevExpress.Android.Grid.Appearance.Visitors.GridTextAppearanceVisitor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Visitors.GridTextAppearanceVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.Columns.CheckBoxColumnModel? switchColumn = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.CheckBoxColumnModel> (native_switchColumn, JniHandleOwnership.DoNotTransfer)!;
			__this.Visit (switchColumn);
		}
#pragma warning restore 0169

		/// <summary>
		/// C# picks this overload from the argument's static type. It passes the column's handle,
		/// or a null reference, to the Java visit that takes a CheckBoxColumnModel.
		/// </summary>
		[global::Android.Runtime.Register ("visit", "(Lcom/devexpress/dxgrid/models/columns/CheckBoxColumnModel;)V", "GetVisit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_Handler")]
		public virtual unsafe void Visit (global::DevExpress.Android.Grid.Models.Columns.CheckBoxColumnModel? switchColumn)
		{
			const string __id = "visit.(Lcom/devexpress/dxgrid/models/columns/CheckBoxColumnModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to object makes the null test a plain reference comparison, bypassing
				// any == operator the model type might define.
				__args [0] = new JniArgumentValue ((object) switchColumn == null ? IntPtr.Zero : ((global::Java.Lang.Object) switchColumn).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps switchColumn reachable until the Java call finishes, since only its raw
				// handle went into the argument.
				GC.KeepAlive (switchColumn);
			}
		}

		static Delegate? cb_visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the grid column callback.
		/// </summary>
		static Delegate GetVisit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
		{
			if (cb_visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == null)
				cb_visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_);
			return cb_visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		}

		/// <summary>
		/// Routes Java's visit with a GridColumnModel argument to the managed GridColumnModel
		/// overload.
		/// </summary>
		static void n_Visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnModel)
		{
			global::DevExpress.Android.Grid.Appearance.Visitors.GridTextAppearanceVisitor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Visitors.GridTextAppearanceVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel? columnModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (native_columnModel, JniHandleOwnership.DoNotTransfer)!;
			__this.Visit (columnModel);
		}
#pragma warning restore 0169

		/// <summary>
		/// C# resolves overloads at compile time, so a column that is typed as GridColumnModel at
		/// the call site reaches this Java overload whatever its runtime class is.
		/// </summary>
		[global::Android.Runtime.Register ("visit", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V", "GetVisit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler")]
		public virtual unsafe void Visit (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel? columnModel)
		{
			const string __id = "visit.(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null column is sent as IntPtr.Zero. Otherwise the argument is the column's own
				// handle, with no new reference created.
				__args [0] = new JniArgumentValue ((object) columnModel == null ? IntPtr.Zero : ((global::Java.Lang.Object) columnModel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds columnModel alive across the call, for the same reason as in the other
				// overloads.
				GC.KeepAlive (columnModel);
			}
		}

		static Delegate? cb_visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the image column callback.
		/// </summary>
		static Delegate GetVisit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_Handler ()
		{
			if (cb_visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_ == null)
				cb_visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_);
			return cb_visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_;
		}

		/// <summary>
		/// Routes Java's visit with an ImageColumnModel argument to the managed ImageColumnModel
		/// overload.
		/// </summary>
		static void n_Visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageColumn)
		{
			global::DevExpress.Android.Grid.Appearance.Visitors.GridTextAppearanceVisitor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Visitors.GridTextAppearanceVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.Columns.ImageColumnModel? imageColumn = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.ImageColumnModel> (native_imageColumn, JniHandleOwnership.DoNotTransfer)!;
			__this.Visit (imageColumn);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java visit overload whose parameter is ImageColumnModel. The __id below
		/// must match that signature exactly, or the lookup finds no method.
		/// </summary>
		[global::Android.Runtime.Register ("visit", "(Lcom/devexpress/dxgrid/models/columns/ImageColumnModel;)V", "GetVisit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_Handler")]
		public virtual unsafe void Visit (global::DevExpress.Android.Grid.Models.Columns.ImageColumnModel? imageColumn)
		{
			const string __id = "visit.(Lcom/devexpress/dxgrid/models/columns/ImageColumnModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) imageColumn == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageColumn).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps imageColumn alive until the Java call returns.
				GC.KeepAlive (imageColumn);
			}
		}

		static Delegate? cb_visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the template column callback.
		/// </summary>
		static Delegate GetVisit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_Handler ()
		{
			if (cb_visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_ == null)
				cb_visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_);
			return cb_visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_;
		}

		/// <summary>
		/// Routes Java's visit with a TemplateColumnModel argument to the managed
		/// TemplateColumnModel overload.
		/// </summary>
		static void n_Visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_templateColumnModel)
		{
			global::DevExpress.Android.Grid.Appearance.Visitors.GridTextAppearanceVisitor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Visitors.GridTextAppearanceVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.Columns.TemplateColumnModel? templateColumnModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.TemplateColumnModel> (native_templateColumnModel, JniHandleOwnership.DoNotTransfer)!;
			__this.Visit (templateColumnModel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the template column model, or a null reference, to the Java visit with the
		/// TemplateColumnModel signature.
		/// </summary>
		[global::Android.Runtime.Register ("visit", "(Lcom/devexpress/dxgrid/models/columns/TemplateColumnModel;)V", "GetVisit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_Handler")]
		public virtual unsafe void Visit (global::DevExpress.Android.Grid.Models.Columns.TemplateColumnModel? templateColumnModel)
		{
			const string __id = "visit.(Lcom/devexpress/dxgrid/models/columns/TemplateColumnModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) templateColumnModel == null ? IntPtr.Zero : ((global::Java.Lang.Object) templateColumnModel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps templateColumnModel alive until the Java call returns.
				GC.KeepAlive (templateColumnModel);
			}
		}

		static Delegate? cb_visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the text column base callback.
		/// </summary>
		static Delegate GetVisit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_Handler ()
		{
			if (cb_visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_ == null)
				cb_visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_);
			return cb_visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_;
		}

		/// <summary>
		/// Routes Java's visit with a TextColumnModelBase argument to the managed
		/// TextColumnModelBase overload.
		/// </summary>
		static void n_Visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textColumnModel)
		{
			global::DevExpress.Android.Grid.Appearance.Visitors.GridTextAppearanceVisitor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Visitors.GridTextAppearanceVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.Columns.TextColumnModelBase? textColumnModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.TextColumnModelBase> (native_textColumnModel, JniHandleOwnership.DoNotTransfer)!;
			__this.Visit (textColumnModel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes the base text column type, so a column typed as TextColumnModelBase at the call
		/// site, or as a type that converts only to this parameter, is sent to the Java visit for
		/// TextColumnModelBase.
		/// </summary>
		[global::Android.Runtime.Register ("visit", "(Lcom/devexpress/dxgrid/models/columns/TextColumnModelBase;)V", "GetVisit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_Handler")]
		public virtual unsafe void Visit (global::DevExpress.Android.Grid.Models.Columns.TextColumnModelBase? textColumnModel)
		{
			const string __id = "visit.(Lcom/devexpress/dxgrid/models/columns/TextColumnModelBase;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) textColumnModel == null ? IntPtr.Zero : ((global::Java.Lang.Object) textColumnModel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps textColumnModel alive until the Java call returns.
				GC.KeepAlive (textColumnModel);
			}
		}

	}
}
