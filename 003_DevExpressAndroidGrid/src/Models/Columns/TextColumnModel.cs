/*
 * Wraps the Java text column class so managed code can create it from a field name and caption,
 * optionally with width, sort order, fixed style and line-break mode, and obtain its view and edit
 * view providers. Each public constructor turns its arguments into JNI values, creates the Java
 * object for the runtime type, binds it to this peer and then frees its temporary string
 * references. Managed calls to the two provider factories go to Java through the static _members
 * table, and the cb_/n_ pairs route Java's calls to those methods back into managed overrides.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Models.Columns
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModel']"
    [global::Android.Runtime.Register("com/devexpress/dxgrid/models/columns/TextColumnModel", DoNotGenerateAcw=true)]
    public class TextColumnModel : global::DevExpress.Android.Grid.Models.Columns.TextColumnModelBase
    {
        /// <summary>
        /// Exposes this Java class's JNI handle, hiding the base class's class_ref of the same
        /// name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Method IDs for this wrapper are looked up in _members, so they resolve against
        /// TextColumnModel rather than its base.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class this wrapper was registered for; a managed subclass instance is recognised
        /// against it when a non-virtual call is needed.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type registered in _members, compared with GetType() to detect subclass
        /// instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Adopts an existing Java object; transfer decides whether javaReference becomes this
        /// peer's to release.
        /// </summary>
        protected TextColumnModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModel']/constructor[@name='TextColumnModel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe TextColumnModel (string fieldName, string caption) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already bound means the Java object was made first and this managed
			// peer is being activated for it, so no new Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			// Two Java strings are created as local references that must be deleted by hand in the
			// finally block.
			IntPtr native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			IntPtr native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				// Two slots for the two-string signature, in the same order as the descriptor
				// below.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				// Creates the Java object, or for a managed subclass only allocates it, and
				// returns a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				// Binding before FinishCreateInstance lets Java constructor code that calls
				// overridden methods reach this object; the peer takes over and frees the local
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor if the previous step only allocated the object.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Local references are freed even when construction throws, so repeated failures
				// do not fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModel']/constructor[@name='TextColumnModel' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.devexpress.dxgrid.models.GridLength']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", "")]
		public unsafe TextColumnModel (string fieldName, string caption, GridLength gridColumnWidth) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			IntPtr native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				// A null width is sent as a null Java reference; a non-null width passes the
				// handle of its Java object.
				__args [2] = new global::Java.Interop.JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnWidth).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
				// Keeps the width wrapper alive until the JNI call returns, because only its raw
				// handle was placed in __args.
				GC.KeepAlive (gridColumnWidth);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModel']/constructor[@name='TextColumnModel' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.devexpress.dxgrid.models.GridLength'] and parameter[4][@type='com.devexpress.dxgrid.models.ColumnSortOrder']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", "")]
		public unsafe TextColumnModel (string filedName, string caption, GridLength gridColumnWidth, ColumnSortOrder sortOrder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// filedName fills the same first slot that fieldName fills in the other constructors.
			IntPtr native_filedName = global::Android.Runtime.JNIEnv.NewString (filedName);
			IntPtr native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_filedName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				__args [2] = new global::Java.Interop.JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnWidth).Handle);
				// Slot 3 holds the sort order; with a width given and sortOrder null, the slots
				// are name, caption, width handle and IntPtr.Zero.
				__args [3] = new global::Java.Interop.JniArgumentValue ((sortOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sortOrder).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filedName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
				// Both wrappers stay reachable until the Java call returns.
				GC.KeepAlive (gridColumnWidth);
				GC.KeepAlive (sortOrder);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModel']/constructor[@name='TextColumnModel' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.devexpress.dxgrid.models.GridLength'] and parameter[4][@type='com.devexpress.dxgrid.models.ColumnSortOrder'] and parameter[5][@type='com.devexpress.dxgrid.models.FixedStyle'] and parameter[6][@type='com.devexpress.dxgrid.models.LineBreakMode']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", "")]
		public unsafe TextColumnModel (string filedName, string caption, GridLength gridColumnWidth, ColumnSortOrder sortOrder, FixedStyle fixedStyle, LineBreakMode lineBreakMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_filedName = global::Android.Runtime.JNIEnv.NewString (filedName);
			IntPtr native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				// Six slots for the longest signature here; slot 4 holds the fixed style and slot
				// 5 the line-break mode.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_filedName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				__args [2] = new global::Java.Interop.JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnWidth).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((sortOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sortOrder).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((fixedStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fixedStyle).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue ((lineBreakMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineBreakMode).Handle);
				// This descriptor picks the six-parameter Java constructor, and the slots must
				// follow its order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filedName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
				// Each object argument gets a KeepAlive, while the two strings are released
				// instead because they were created here.
				GC.KeepAlive (gridColumnWidth);
				GC.KeepAlive (sortOrder);
				GC.KeepAlive (fixedStyle);
				GC.KeepAlive (lineBreakMode);
			}
		}

		/// <summary>
		/// Delegate cache for Java's calls to createEditViewProvider, filled on first request.
		/// </summary>
		static Delegate cb_createEditViewProvider;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on CreateEditViewProvider, used when the
		/// runtime binds a managed subclass's override to Java.
		/// </summary>
		static Delegate GetCreateEditViewProviderHandler ()
		{
			if (cb_createEditViewProvider == null)
				cb_createEditViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateEditViewProvider);
			return cb_createEditViewProvider;
		}

		/// <summary>
		/// Java-to-managed entry point: it finds the peer for the borrowed reference and calls
		/// CreateEditViewProvider virtually, so a subclass override decides the result.
		/// </summary>
		static IntPtr n_CreateEditViewProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.TextColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.TextColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result's Java object goes back as a new local reference owned by the Java
			// caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateEditViewProvider ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModel']/method[@name='createEditViewProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createEditViewProvider", "()Lcom/devexpress/dxgrid/providers/EditViewProvider;", "GetCreateEditViewProviderHandler")]
		protected override unsafe global::DevExpress.Android.Grid.Providers.IEditViewProvider CreateEditViewProvider ()
		{
			// The key is the name, a dot and the JNI signature, here meaning no parameters and an
			// EditViewProvider result.
			const string __id = "createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;";
			try {
				// Called virtually for direct instances and non-virtually against this Java class
				// for managed subclasses, which keeps a base call inside an override from
				// recursing.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper take over the returned local reference and
				// release it.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IEditViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for createViewProvider callbacks, shared by all instances.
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
		/// Same path as n_CreateEditViewProvider, but for the view provider.
		/// </summary>
		static IntPtr n_CreateViewProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.TextColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.TextColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateViewProvider ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModel']/method[@name='createViewProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createViewProvider", "()Lcom/devexpress/dxgrid/providers/ViewProvider;", "GetCreateViewProviderHandler")]
		protected override unsafe global::DevExpress.Android.Grid.Providers.IViewProvider CreateViewProvider ()
		{
			// Java method createViewProvider, taking no arguments and returning a ViewProvider.
			const string __id = "createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as IViewProvider; from here the wrapper owns the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Per-class member table binding the Java class name to this managed type; the
		/// constructors, the method calls and the Threshold properties all read it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/models/columns/TextColumnModel", typeof (TextColumnModel));
	}
}
