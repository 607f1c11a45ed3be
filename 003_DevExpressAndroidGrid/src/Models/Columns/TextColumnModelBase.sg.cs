/*
 * Lets .NET code use a Java abstract text-column model class through JNI and lets that Java class
 * call back into managed overrides. The protected constructors create the Java peer, each in the
 * same order: convert the two strings to JNI local references, start the instance, bind its handle
 * to this object, finish construction, then release the local references. The LineBreakMode
 * property forwards get and set to the Java getter and setter, while the static n_ callbacks let
 * Java reach managed subclasses that override that property. TextColumnModelBaseInvoker wraps Java
 * instances that have no managed subclass and forwards the two abstract provider factories to
 * their Java implementations. Each type shares one static _members object that holds its Java
 * class reference and caches method lookups.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Models.Columns {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModelBase']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/columns/TextColumnModelBase", DoNotGenerateAcw=true)]
	public abstract partial class TextColumnModelBase : global::DevExpress.Android.Grid.Models.Columns.GridColumnModel {
		/// <summary>
		/// Hides the base type's class_ref so that code in this type gets the JNI class handle of
		/// this Java class and not the parent column class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is fixed by managed<->java mapping")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the per-type member cache, so inherited binding code looks up Java methods
			// on this class rather than on a base class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is fixed by managed<->java mapping")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the runtime the Java class handle for this binding type, taken from the same
			// cache as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is fixed by managed<->java mapping")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Lets the runtime compare an instance's managed type with this binding type when it
			// chooses how to dispatch Java method calls.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer decides
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		protected TextColumnModelBase (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModelBase']/constructor[@name='TextColumnModelBase' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe TextColumnModelBase (string fieldName, string caption) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the managed object is being activated for a Java
			// instance that was created elsewhere; returning here avoids building a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// Strings are passed as JNI local references, and the finally block deletes them
			// whether or not construction throws.
			IntPtr native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			IntPtr native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				// The argument array lives on the stack and must keep the order of the JNI
				// signature: index 0 is fieldName and index 1 is caption.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				// Passing GetType() lets the call create the Java class that matches a managed
				// subclass, if one is registered, rather than always this abstract class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// Binding the new reference to this object before construction finishes means a
				// Java constructor that calls back into managed code finds this instance;
				// TransferLocalRef lets the wrapper take over and manage that local reference.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor that matches the signature, using the same arguments
				// that were used to start the instance.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Only the two string references are created here, so they are the only ones
				// deleted; wrapped arguments keep their own handles.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModelBase']/constructor[@name='TextColumnModelBase' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.devexpress.dxgrid.models.GridLength']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", "")]
		protected unsafe TextColumnModelBase (string fieldName, string caption, global::DevExpress.Android.Grid.Models.GridLength gridColumnWidth) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			IntPtr native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				// A null GridLength is sent as IntPtr.Zero, which Java receives as null; any other
				// value passes its existing handle without making a new reference.
				__args [2] = new global::Java.Interop.JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnWidth).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
				// Keeps the wrapper reachable until the JNI calls return, so collecting it cannot
				// release the handle while Java may still use it.
				global::System.GC.KeepAlive (gridColumnWidth);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModelBase']/constructor[@name='TextColumnModelBase' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.devexpress.dxgrid.models.GridLength'] and parameter[4][@type='com.devexpress.dxgrid.models.ColumnSortOrder']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", "")]
		protected unsafe TextColumnModelBase (string fieldName, string caption, global::DevExpress.Android.Grid.Models.GridLength gridColumnWidth, global::DevExpress.Android.Grid.Models.ColumnSortOrder? sortOrder) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			IntPtr native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				__args [2] = new global::Java.Interop.JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnWidth).Handle);
				// sortOrder is declared nullable but is handled like the other Java objects: null
				// becomes IntPtr.Zero and otherwise its Java handle is passed.
				__args [3] = new global::Java.Interop.JniArgumentValue ((sortOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sortOrder).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
				global::System.GC.KeepAlive (gridColumnWidth);
				global::System.GC.KeepAlive (sortOrder);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModelBase']/constructor[@name='TextColumnModelBase' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.devexpress.dxgrid.models.GridLength'] and parameter[4][@type='com.devexpress.dxgrid.models.ColumnSortOrder'] and parameter[5][@type='com.devexpress.dxgrid.models.FixedStyle'] and parameter[6][@type='com.devexpress.dxgrid.models.LineBreakMode']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", "")]
		protected unsafe TextColumnModelBase (string fieldName, string caption, global::DevExpress.Android.Grid.Models.GridLength gridColumnWidth, global::DevExpress.Android.Grid.Models.ColumnSortOrder? sortOrder, global::DevExpress.Android.Grid.Models.FixedStyle? fixedStyle, global::DevExpress.Android.Grid.Models.LineBreakMode? lineBreakMode) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			IntPtr native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
				__args [2] = new global::Java.Interop.JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnWidth).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((sortOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sortOrder).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((fixedStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fixedStyle).Handle);
				// With six arguments, indices 0 to 5 follow the signature order: fieldName,
				// caption, width, sort order, fixed style and line break mode; any optional one
				// may be null.
				__args [5] = new global::Java.Interop.JniArgumentValue ((lineBreakMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineBreakMode).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
				global::System.GC.KeepAlive (gridColumnWidth);
				global::System.GC.KeepAlive (sortOrder);
				// Each of the four wrapped arguments is kept alive separately, because any of them
				// could otherwise be collected while the JNI call is running.
				global::System.GC.KeepAlive (fixedStyle);
				global::System.GC.KeepAlive (lineBreakMode);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getter callback, filled on first request by the
		/// handler method named in the getter's Register attribute.
		/// </summary>
		static Delegate cb_getLineBreakMode;
#pragma warning disable 0169
		static Delegate GetGetLineBreakModeHandler ()
		{
			// Builds the marshalling delegate once and reuses it on later calls; the wrapper lets
			// managed exceptions be handled before control goes back to Java.
			if (cb_getLineBreakMode == null)
				cb_getLineBreakMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLineBreakMode);
			return cb_getLineBreakMode;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides LineBreakMode and Java code asks for
		/// the value.
		/// </summary>
		static IntPtr n_GetLineBreakMode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this-reference belongs to the JNI call frame, so
			// the wrapper must not delete it.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.TextColumnModelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the property runs any managed override; the result is handed back as a new
			// local reference, or as zero for null, for Java to own.
			return JNIEnv.ToLocalJniHandle (__this.LineBreakMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter callback, created lazily in the same way as the getter's
		/// delegate.
		/// </summary>
		static Delegate cb_setLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_;
#pragma warning disable 0169
		static Delegate GetSetLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_Handler ()
		{
			if (cb_setLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_ == null)
				cb_setLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_);
			return cb_setLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_;
		}

		/// <summary>
		/// Java calls this when setLineBreakMode is invoked on an object whose managed class
		/// overrides the property setter.
		/// </summary>
		static void n_SetLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lineBreakMode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.TextColumnModelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming argument is borrowed from the JNI frame, so DoNotTransfer is used
			// again; a Java null becomes a managed null.
			var lineBreakMode = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.LineBreakMode> (native_lineBreakMode, JniHandleOwnership.DoNotTransfer);
			__this.LineBreakMode = lineBreakMode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModelBase']/method[@name='getLineBreakMode' and count(parameter)=0] | /api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModelBase']/method[@name='setLineBreakMode' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.LineBreakMode']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is fixed by managed<->java mapping")]
		public virtual unsafe global::DevExpress.Android.Grid.Models.LineBreakMode? LineBreakMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModelBase']/method[@name='getLineBreakMode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLineBreakMode", "()Lcom/devexpress/dxgrid/models/LineBreakMode;", "GetGetLineBreakModeHandler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot; the member
				// cache uses it as the key for the resolved method.
				const string __id = "getLineBreakMode.()Lcom/devexpress/dxgrid/models/LineBreakMode;";
				try {
					// Virtual dispatch lets a Java subclass's override of getLineBreakMode run; no
					// arguments are passed, so null is given.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper take over and free the returned local
					// reference; a null Java result gives a null property value.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.LineBreakMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModelBase']/method[@name='setLineBreakMode' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.LineBreakMode']]"
			[global::Android.Runtime.Register ("setLineBreakMode", "(Lcom/devexpress/dxgrid/models/LineBreakMode;)V", "GetSetLineBreakMode_Lcom_devexpress_dxgrid_models_LineBreakMode_Handler")]
			set {
				const string __id = "setLineBreakMode.(Lcom/devexpress/dxgrid/models/LineBreakMode;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Assigning null clears the mode on the Java side by passing a zero handle.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until the Java setter has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// One instance is shared by every object of this type; it ties the Java class name to
		/// TextColumnModelBase and caches class and method lookups.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/models/columns/TextColumnModelBase", typeof (TextColumnModelBase));
	}

	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/columns/TextColumnModelBase", DoNotGenerateAcw=true)]
	internal partial class TextColumnModelBaseInvoker : TextColumnModelBase {

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object whose actual class has no
		/// managed binding, since the abstract base cannot be created directly.
		/// </summary>
		public TextColumnModelBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is fixed by managed<->java mapping")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The invoker has its own member cache, so its threshold type differs from the
			// abstract base type.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is fixed by managed<->java mapping")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reporting the invoker type here keeps dispatch decisions for wrapped Java instances
			// separate from those for managed subclasses of the abstract base.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModelBase']/method[@name='createEditViewProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createEditViewProvider", "()Lcom/devexpress/dxgrid/providers/EditViewProvider;", "GetCreateEditViewProviderHandler")]
		protected override unsafe global::DevExpress.Android.Grid.Providers.IEditViewProvider CreateEditViewProvider ()
		{
			// Same name-dot-signature key form as the property ids, here for the Java factory of
			// the edit view provider.
			const string __id = "createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;";
			try {
				// The abstract-method call always dispatches virtually, so the concrete Java class
				// supplies the implementation.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned Java object is wrapped as the managed provider interface, and the
				// wrapper takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IEditViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='TextColumnModelBase']/method[@name='createViewProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createViewProvider", "()Lcom/devexpress/dxgrid/providers/ViewProvider;", "GetCreateViewProviderHandler")]
		protected override unsafe global::DevExpress.Android.Grid.Providers.IViewProvider CreateViewProvider ()
		{
			const string __id = "createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;";
			try {
				// Forwards to the concrete Java createViewProvider in the same way as the edit
				// view factory, with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Registered under the same Java class name as the base, but bound to the invoker type so
		/// that lookups and type checks resolve to this wrapper.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/models/columns/TextColumnModelBase", typeof (TextColumnModelBaseInvoker));
	}
}
