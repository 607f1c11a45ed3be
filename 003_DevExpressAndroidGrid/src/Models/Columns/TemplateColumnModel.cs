/*
 * Wraps a Java grid column class that draws cells through a view provider and an edit view
 * provider, so managed code can construct it, read whether it has a display template and obtain
 * its providers. Each public constructor turns its arguments into JNI values, creates the Java
 * object for the runtime type and binds it to this managed peer; the protected constructor adopts
 * a Java reference that already exists. Managed calls reach Java through the static _members
 * table, and the cb_/n_ pairs route Java's calls to the same three members back into managed
 * overrides. Lookups go through _members, so it must name this Java class.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Models.Columns
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TemplateColumnModel']"
    [global::Android.Runtime.Register("com/devexpress/dxgrid/models/columns/TemplateColumnModel", DoNotGenerateAcw=true)]
    public class TemplateColumnModel : global::DevExpress.Android.Grid.Models.Columns.TextColumnModelBase
    {
        /// <summary>
        /// Hides the base class's class_ref so that code in this assembly gets the JNI class handle
        /// of this Java class and not of its base.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points the runtime at this class's own member table, so method and constructor IDs are
        /// resolved against the TemplateColumnModel Java class and not against the base class's
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class this wrapper was registered for; an object whose runtime type is a managed
        /// subclass is told apart from a direct instance with it and ThresholdType.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type registered in _members; comparing it with GetType() detects a subclass
        /// instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the Java object already exists, for example when the runtime wraps a reference
        /// returned from Java; transfer says whether this peer takes over and releases
        /// javaReference or leaves it to the caller.
        /// </summary>
        protected TemplateColumnModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TemplateColumnModel']/constructor[@name='TemplateColumnModel' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.devexpress.dxgrid.models.GridLength'] and parameter[4][@type='com.devexpress.dxgrid.models.ColumnSortOrder'] and parameter[5][@type='com.devexpress.dxgrid.models.FixedStyle'] and parameter[6][@type='com.devexpress.dxgrid.models.LineBreakMode'] and parameter[7][@type='com.devexpress.dxgrid.providers.ViewProvider'] and parameter[8][@type='com.devexpress.dxgrid.providers.EditViewProvider']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", "")]
		public unsafe TemplateColumnModel (string fieldName, string caption, GridLength gridColumnWidth, ColumnSortOrder columnSortOrder, FixedStyle fixedStyle, LineBreakMode lineBreakMode, global::DevExpress.Android.Grid.Providers.IViewProvider viewProvider, global::DevExpress.Android.Grid.Providers.IEditViewProvider editViewProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object was created and bound before this body
			// ran, as when Java constructs the object and the managed peer is activated for it;
			// returning keeps a second Java instance from being made.
			if (Handle != IntPtr.Zero)
				return;

			// fieldName and caption become new Java string local references, which the finally
			// block must delete whether or not construction succeeds.
			IntPtr native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			IntPtr native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				// One JNI argument slot per parameter of the Java constructor signature, in the
				// same order; the slots live on the stack. For example, slot 6 holds the view
				// provider and slot 7 the edit view provider.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				// A null managed argument becomes IntPtr.Zero, which Java receives as null;
				// otherwise the handle of the wrapper's Java object is passed.
				__args [2] = new global::Java.Interop.JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnWidth).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((columnSortOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) columnSortOrder).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((fixedStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fixedStyle).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue ((lineBreakMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineBreakMode).Handle);
				// The provider parameters are interface types, so the cast throws
				// InvalidCastException if an implementation is not a Java.Lang.Object.
				__args [6] = new global::Java.Interop.JniArgumentValue ((viewProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewProvider).Handle);
				__args [7] = new global::Java.Interop.JniArgumentValue ((editViewProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editViewProvider).Handle);
				// StartCreateInstance creates the Java object for this.GetType(), which for a
				// managed subclass is the subclass's Java type, and returns it as a local
				// reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", this.GetType (), __args);
				// Binding the handle before construction finishes lets Java constructor code that
				// calls an overridden method reach this managed object; TransferLocalRef makes the
				// peer take over the local reference and release it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// When the start step only allocated the object, as for a subclass, this runs the
				// Java constructor on it with the same signature and arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", this, __args);
			} finally {
				// Deleting the local references in finally covers a constructor that throws as
				// well as one that succeeds.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
				// Keeps each managed wrapper reachable until the JNI call has returned, so
				// finalization cannot release a Java object whose raw handle sits in __args.
				GC.KeepAlive (gridColumnWidth);
				GC.KeepAlive (columnSortOrder);
				GC.KeepAlive (fixedStyle);
				GC.KeepAlive (lineBreakMode);
				GC.KeepAlive (viewProvider);
				GC.KeepAlive (editViewProvider);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TemplateColumnModel']/constructor[@name='TemplateColumnModel' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.devexpress.dxgrid.models.GridLength'] and parameter[4][@type='com.devexpress.dxgrid.providers.ViewProvider'] and parameter[5][@type='com.devexpress.dxgrid.providers.EditViewProvider']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", "")]
		public unsafe TemplateColumnModel (string fieldName, string caption, GridLength gridColumnWidth, global::DevExpress.Android.Grid.Providers.IViewProvider viewProvider, global::DevExpress.Android.Grid.Providers.IEditViewProvider editViewProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the eight-argument constructor: a bound handle means the Java
			// object already exists.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			IntPtr native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				// Five slots for the shorter signature: both strings in slots 0 and 1, the width
				// in slot 2 and the two providers in slots 3 and 4, so the provider positions
				// differ from the eight-argument constructor.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				__args [2] = new global::Java.Interop.JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnWidth).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((viewProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewProvider).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((editViewProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editViewProvider).Handle);
				// This descriptor selects the five-parameter Java constructor, and the slots must
				// follow its parameter order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
				// Only the three wrappers whose handles were placed in __args need to be kept
				// alive here.
				GC.KeepAlive (gridColumnWidth);
				GC.KeepAlive (viewProvider);
				GC.KeepAlive (editViewProvider);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TemplateColumnModel']/constructor[@name='TemplateColumnModel' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.devexpress.dxgrid.providers.ViewProvider'] and parameter[4][@type='com.devexpress.dxgrid.providers.EditViewProvider']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", "")]
		public unsafe TemplateColumnModel (string fieldName, string caption, global::DevExpress.Android.Grid.Providers.IViewProvider viewProvider, global::DevExpress.Android.Grid.Providers.IEditViewProvider editViewProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			IntPtr native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				// Four slots: both strings, then the view and edit view providers, with no width
				// in this signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				__args [2] = new global::Java.Interop.JniArgumentValue ((viewProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewProvider).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((editViewProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editViewProvider).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/providers/ViewProvider;Lcom/devexpress/dxgrid/providers/EditViewProvider;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
				GC.KeepAlive (viewProvider);
				GC.KeepAlive (editViewProvider);
			}
		}

		/// <summary>
		/// Cached delegate for Java's calls to isHasDisplayTemplate; it stays null until the
		/// handler below is first asked for it and is reused after that.
		/// </summary>
		static Delegate cb_isHasDisplayTemplate;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on IsHasDisplayTemplate; the runtime
		/// calls it when it binds a managed subclass's override to Java.
		/// </summary>
		static Delegate GetIsHasDisplayTemplateHandler ()
		{
			if (cb_isHasDisplayTemplate == null)
				cb_isHasDisplayTemplate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHasDisplayTemplate);
			return cb_isHasDisplayTemplate;
		}

		/// <summary>
		/// Entry point Java calls with its JNI environment and the object's reference; it reads the
		/// property virtually, so a managed override decides the boolean Java gets back.
		/// </summary>
		static bool n_IsHasDisplayTemplate (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this is borrowed from the Java caller, so the peer
			// must neither take it over nor release it.
			global::DevExpress.Android.Grid.Models.Columns.TemplateColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.TemplateColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsHasDisplayTemplate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java's isHasDisplayTemplate; a managed subclass can override this getter, and Java
		/// reaches that override through n_IsHasDisplayTemplate.
		/// </summary>
		public virtual unsafe bool IsHasDisplayTemplate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TemplateColumnModel']/method[@name='isHasDisplayTemplate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isHasDisplayTemplate", "()Z", "GetIsHasDisplayTemplateHandler")]
			get {
				// The key is the Java method name, a dot and its JNI signature; ()Z means no
				// parameters and a boolean result.
				const string __id = "isHasDisplayTemplate.()Z";
				try {
					// Called virtually for a direct instance and non-virtually against this Java
					// class for a managed subclass, so an override that calls base does not loop
					// back into itself.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate wrapping n_CreateEditViewProvider, built on first request.
		/// </summary>
		static Delegate cb_createEditViewProvider;
#pragma warning disable 0169
		static Delegate GetCreateEditViewProviderHandler ()
		{
			if (cb_createEditViewProvider == null)
				cb_createEditViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateEditViewProvider);
			return cb_createEditViewProvider;
		}

		/// <summary>
		/// Java callback for createEditViewProvider: it resolves the managed peer from the borrowed
		/// reference and runs the managed method, which may be an override.
		/// </summary>
		static IntPtr n_CreateEditViewProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.TemplateColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.TemplateColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The provider's Java object goes back as a new local reference, which Java takes
			// over, so it is not deleted here.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateEditViewProvider ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TemplateColumnModel']/method[@name='createEditViewProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createEditViewProvider", "()Lcom/devexpress/dxgrid/providers/EditViewProvider;", "GetCreateEditViewProviderHandler")]
		protected override unsafe global::DevExpress.Android.Grid.Providers.IEditViewProvider CreateEditViewProvider ()
		{
			// Key for the no-argument Java method that returns an EditViewProvider.
			const string __id = "createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;";
			try {
				// Uses the same virtual or non-virtual choice as IsHasDisplayTemplate; the result
				// arrives as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the reference in a managed peer typed as the interface;
				// TransferLocalRef lets that peer take over and release the local reference.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IEditViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate wrapping n_CreateViewProvider, created on first use and then shared by
		/// every instance.
		/// </summary>
		static Delegate cb_createViewProvider;
#pragma warning disable 0169
		static Delegate GetCreateViewProviderHandler ()
		{
			if (cb_createViewProvider == null)
				cb_createViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateViewProvider);
			return cb_createViewProvider;
		}

		/// <summary>
		/// Resolves the managed peer without owning the borrowed reference, then calls
		/// CreateViewProvider virtually so an override decides what Java receives.
		/// </summary>
		static IntPtr n_CreateViewProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.TemplateColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.TemplateColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateViewProvider ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TemplateColumnModel']/method[@name='createViewProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createViewProvider", "()Lcom/devexpress/dxgrid/providers/ViewProvider;", "GetCreateViewProviderHandler")]
		protected override unsafe global::DevExpress.Android.Grid.Providers.IViewProvider CreateViewProvider ()
		{
			// Name plus JNI signature: no parameters and a ViewProvider result.
			const string __id = "createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to a managed IViewProvider wrapper, which
				// releases it.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Static table tying the Java class name to this managed type. class_ref, the Threshold
		/// properties, the constructors and the method calls above all look up through it, and
		/// because the table is per class, those lookups resolve against TemplateColumnModel.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/models/columns/TemplateColumnModel", typeof (TemplateColumnModel));
	}
}
