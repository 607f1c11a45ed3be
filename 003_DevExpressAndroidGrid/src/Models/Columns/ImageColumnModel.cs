/*
 * Managed peer for the Java ImageColumnModel column class. Each public constructor turns its
 * arguments into JNI values and creates the Java object in a fixed order: start creation, attach
 * the handle to this instance, then finish creation. Afterwards it frees the string references and
 * keeps the object arguments alive past the call. The protected constructor only wraps an existing
 * handle. CreateEditViewProvider and CreateViewProvider call the Java methods with virtual
 * dispatch. The static handler and n_ methods give Java a route back into the managed versions of
 * those two methods. All instances share one member table bound to the Java class name.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace DevExpress.Android.Grid.Models.Columns {

	/// <summary>
	///  <para>The column model that declares an image in a column and defines how to handle it.</para>
	/// </summary>
	/// <remarks>
	///  <para>The column model that declares an image in a column and defines how to handle it.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/columns/ImageColumnModel", DoNotGenerateAcw=true)]
	public class ImageColumnModel : DevExpress.Android.Grid.Models.Columns.GridColumnModel {

		/// <summary>
		/// This member table is bound to the Java class name. class_ref, the threshold properties,
		/// all constructors and both factory methods resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/columns/ImageColumnModel", typeof (ImageColumnModel));
		/// <summary>
		/// This is the handle of the Java class itself, not of an instance. The new modifier hides
		/// the base class's member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This only wraps an existing Java reference and never creates a Java object; transfer
		/// says whether the reference is taken over.
		/// </summary>
		protected ImageColumnModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// <para>Creates the image-based column model instance.</para>
		/// </summary>
		/// <java-name>
		/// com.devexpress.dxgrid.models.columns.ImageColumnModel
		/// </java-name>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='ImageColumnModel']/constructor[@name='ImageColumnModel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ImageColumnModel (string fieldName, string caption) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, a second Java object must not be created, so
			// construction stops before any JNI work.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references. The finally block deletes them even if
			// creation throws.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_caption = JNIEnv.NewString (caption);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_caption);
				// Passing this.GetType() lets the Java object be created for the runtime type,
				// which may be a managed subclass rather than ImageColumnModel itself.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				// The handle is attached before FinishCreateInstance, so by the time the Java
				// constructor runs there, this instance already owns its Java object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The signature string must be identical in both create calls and must match the
				// argument slots filled above.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_caption);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", "")]
		public unsafe ImageColumnModel (string fieldName, string caption, global::DevExpress.Android.Grid.Models.GridLength gridColumnWidth) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_caption = JNIEnv.NewString (caption);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_caption);
				// A null width is passed to Java as a null reference, not as a default width
				// object.
				__args [2] = new JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnWidth).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_caption);
						// KeepAlive keeps the managed wrapper reachable until the Java call has
						// returned. This stops a garbage collection from releasing the handle
						// while Java is still reading it.
						if (gridColumnWidth != null)
							GC.KeepAlive (gridColumnWidth);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", "")]
		public unsafe ImageColumnModel (string fieldName, string caption, global::DevExpress.Android.Grid.Models.GridLength gridColumnWidth, global::DevExpress.Android.Grid.Models.ColumnSortOrder sortOrder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_caption = JNIEnv.NewString (caption);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_caption);
				__args [2] = new JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnWidth).Handle);
				// The sort order follows the same rule: null becomes Java null, and otherwise the
				// wrapper's handle is passed.
				__args [3] = new JniArgumentValue ((sortOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sortOrder).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_caption);
						if (gridColumnWidth != null)
							GC.KeepAlive (gridColumnWidth);
						if (sortOrder != null)
							GC.KeepAlive (sortOrder);
			}
		}

		/// <summary>
		/// <para>Creates the customized image-based column model instance.</para>
		/// </summary>
		/// <java-name>
		/// com.devexpress.dxgrid.models.columns.ImageColumnModel
		/// </java-name>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;)V", "")]
		public unsafe ImageColumnModel (string fieldName, string caption, global::DevExpress.Android.Grid.Models.GridLength gridColumnWidth, global::DevExpress.Android.Grid.Models.ColumnSortOrder sortOrder, global::DevExpress.Android.Grid.Models.FixedStyle fixedStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_caption = JNIEnv.NewString (caption);
			try {
				// There are five slots in the Java constructor's parameter order; the three object
				// arguments may each be null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_caption);
				__args [2] = new JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnWidth).Handle);
				__args [3] = new JniArgumentValue ((sortOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sortOrder).Handle);
				__args [4] = new JniArgumentValue ((fixedStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fixedStyle).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_caption);
						if (gridColumnWidth != null)
							GC.KeepAlive (gridColumnWidth);
						if (sortOrder != null)
							GC.KeepAlive (sortOrder);
						// Each non-null object argument is kept alive separately; null arguments
						// have nothing to keep.
						if (fixedStyle != null)
							GC.KeepAlive (fixedStyle);
			}
		}

		/// <summary>
		/// This delegate is shared by all instances and is created on first request by the handler
		/// that the Register attribute on CreateEditViewProvider names.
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
		/// This is the entry from Java. It finds the managed peer for the Java 'this' without
		/// owning the reference, runs its CreateEditViewProvider (including any managed override),
		/// and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_CreateEditViewProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.ImageColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.ImageColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateEditViewProvider ());
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the cached delegate for the createViewProvider callback, built lazily like
		/// cb_createEditViewProvider.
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
		/// This mirrors n_CreateEditViewProvider for CreateViewProvider.
		/// </summary>
		static IntPtr n_CreateViewProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.Columns.ImageColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.ImageColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateViewProvider ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='ImageColumnModel']/method[@name='createEditViewProvider' and count(parameter)=0]"
		[Register ("createEditViewProvider", "()Lcom/devexpress/dxgrid/providers/EditViewProvider;", "GetCreateEditViewProviderHandler")]
		protected override unsafe global::DevExpress.Android.Grid.Providers.IEditViewProvider CreateEditViewProvider ()
		{
			const string __id = "createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;";
			try {
				// Virtual dispatch means the Java object's most-derived implementation of
				// createEditViewProvider is called; no arguments are passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference, and a null Java
				// result becomes null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IEditViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='ImageColumnModel']/method[@name='createViewProvider' and count(parameter)=0]"
		[Register ("createViewProvider", "()Lcom/devexpress/dxgrid/providers/ViewProvider;", "GetCreateViewProviderHandler")]
		protected override unsafe global::DevExpress.Android.Grid.Providers.IViewProvider CreateViewProvider ()
		{
			const string __id = "createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;";
			try {
				// This uses the same virtual call and result handling as CreateEditViewProvider,
				// keyed by the createViewProvider signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
