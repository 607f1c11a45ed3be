/*
 * Lets managed code and Java grid-provider objects call each other through JNI.
 * CheckBoxCellViewProvider is a managed peer: its public constructor creates a Java instance, and
 * its three overrides forward each call to the Java method with the matching signature. The two
 * invoker classes wrap a Java object that already exists and implements ColumnHeaderViewProvider
 * or DataProvider. Outbound calls pack managed arguments into JNI argument buffers, turn strings
 * into Java local references and wrap returned handles as managed objects. Inbound calls come
 * through static n_ methods, which Java reaches via delegates that each Get...Handler builds on
 * first request.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.providers']/class[@name='CheckBoxCellViewProvider']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/CheckBoxCellViewProvider", DoNotGenerateAcw=true)]
	public sealed class CheckBoxCellViewProvider : global::DevExpress.Android.Grid.Providers.NativeViewProviderBase {
		/// <summary>
		/// One peer-member table shared by every instance. It names the Java class, resolves its
		/// JNI class reference, and finds the constructor and method IDs from the signature strings
		/// passed in the calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/providers/CheckBoxCellViewProvider", typeof (CheckBoxCellViewProvider));

		/// <summary>
		/// Raw JNI handle of the Java class resolved by _members. It is the same value that
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the shared table to the base class, so that base JNI plumbing resolves members
		/// against this Java class and not a parent's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825", Justification="Repeated property access would otherwise create new member info")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base where this binding sits
		/// in the class hierarchy. Both come from _members, so they always name the same class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825", Justification="Repeated property access would otherwise create new member info")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825", Justification="Repeated property access would otherwise create new member info")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer says whether the passed
		/// reference becomes the wrapper's to release.
		/// </summary>
		internal CheckBoxCellViewProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object for this managed instance. The base gets a zero handle, so
		/// Handle is still zero here unless the object was already bound before this body ran. In
		/// that case the early return keeps a second Java object from being created.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825", Justification="Accommodate non-enumerated array pattern")]
		public unsafe CheckBoxCellViewProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// The local reference returned here must be bound with SetHandle before
				// FinishCreateInstance is given this. TransferLocalRef makes the wrapper take over
				// that reference, so it is not deleted separately.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.providers']/class[@name='CheckBoxCellViewProvider']/method[@name='requestView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("requestView", "(Landroid/content/Context;I)Landroid/view/View;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825", Justification="Accommodate non-enumerated array pattern")]
		public override unsafe global::Android.Views.View RequestView (global::Android.Content.Context? context, int rowIndex)
		{
			try {
				// Arguments live in a stack buffer only for the length of the call. A null context
				// becomes a zero handle, which Java receives as null. rowIndex is passed
				// unchanged, with no range check here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (rowIndex);
				// The key string joins the method name and JNI signature. _members uses it to find
				// requestView and dispatches through the Java object's virtual method.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("requestView.(Landroid/content/Context;I)Landroid/view/View;", this, __args);
				// The returned local reference is taken over by the wrapper lookup
				// (TransferLocalRef), so the caller does not delete it.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper reachable until the Java call returns. Otherwise the
				// collector could finalize it and release the handle while it is still in the
				// argument buffer.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.providers']/class[@name='CheckBoxCellViewProvider']/method[@name='updateAppearance' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.devexpress.dxgrid.models.columns.GridColumnModel'] and parameter[3][@type='com.devexpress.dxgrid.models.appearance.AppearanceBase'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("updateAppearance", "(Landroid/view/View;Lcom/devexpress/dxgrid/models/columns/GridColumnModel;Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825", Justification="Accommodate non-enumerated array pattern")]
		public override unsafe void UpdateAppearance (global::Android.Views.View? view, global::DevExpress.Android.Grid.Models.Columns.GridColumnModel? columnModel, global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase? customAppearance, int rowIndex)
		{
			try {
				// Four arguments in Java order: three object handles, each zero when its managed
				// value is null, then the row index.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((columnModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) columnModel).Handle);
				__args [2] = new JniArgumentValue ((customAppearance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customAppearance).Handle);
				__args [3] = new JniArgumentValue (rowIndex);
				// A void dispatch, so nothing is returned and no result reference needs releasing.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("updateAppearance.(Landroid/view/View;Lcom/devexpress/dxgrid/models/columns/GridColumnModel;Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;I)V", this, __args);
			} finally {
				// Each object argument is kept alive past the call for the same reason as in
				// RequestView. rowIndex is a plain value and needs none.
				GC.KeepAlive (view);
				GC.KeepAlive (columnModel);
				GC.KeepAlive (customAppearance);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.providers']/class[@name='CheckBoxCellViewProvider']/method[@name='updateContent' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.devexpress.dxgrid.providers.DataProvider'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("updateContent", "(Landroid/view/View;Lcom/devexpress/dxgrid/providers/DataProvider;Ljava/lang/String;I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825", Justification="Accommodate non-enumerated array pattern")]
		public override unsafe void UpdateContent (global::Android.Views.View? view, global::DevExpress.Android.Grid.Providers.IDataProvider? dataProvider, string? fieldName, int rowIndex)
		{
			// fieldName becomes a new Java string local reference before the try block, so the
			// finally below can always delete it. This reference is owned here, so it is freed
			// with DeleteLocalRef rather than kept alive with GC.KeepAlive.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// dataProvider is typed as the IDataProvider interface, so this cast needs the
				// implementation to derive from Java.Lang.Object (IDataProviderInvoker does). Any
				// other implementation makes the cast throw InvalidCastException.
				__args [1] = new JniArgumentValue ((dataProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataProvider).Handle);
				__args [2] = new JniArgumentValue (native_fieldName);
				__args [3] = new JniArgumentValue (rowIndex);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("updateContent.(Landroid/view/View;Lcom/devexpress/dxgrid/providers/DataProvider;Ljava/lang/String;I)V", this, __args);
			} finally {
				// Frees the argument string even when the Java call throws, so repeated calls do
				// not pile up local references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_fieldName);
				GC.KeepAlive (view);
				GC.KeepAlive (dataProvider);
			}
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.providers']/interface[@name='ColumnHeaderViewProvider']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/ColumnHeaderViewProvider", DoNotGenerateAcw=true)]
	internal class IColumnHeaderViewProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Providers.IColumnHeaderViewProvider {
		/// <summary>
		/// Peer members for the interface. They serve JniPeerMembers, ThresholdType and the
		/// interface check in Validate. Method calls instead resolve against the per-instance
		/// class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/providers/ColumnHeaderViewProvider", typeof (IColumnHeaderViewProviderInvoker));

		/// <summary>
		/// Handle of the interface class itself. It is used only to test whether a handle's object
		/// implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike CheckBoxCellViewProvider, the threshold here is the wrapped object's runtime
		/// class, captured in the constructor, not the interface class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is set once in the
		/// constructor, used for every method ID lookup, and released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a Java handle, typed as the interface. transfer decides
		/// whether the reference is taken over.
		/// </summary>
		public static global::DevExpress.Android.Grid.Providers.IColumnHeaderViewProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IColumnHeaderViewProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer, before the base class binds the handle. A
		/// handle whose object does not implement ColumnHeaderViewProvider throws
		/// InvalidCastException naming the object's real Java class, and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.providers.ColumnHeaderViewProvider"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference at most once, because zeroing it makes a later
		/// Dispose skip the delete. Base disposal runs last, after the class reference is gone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global reference that lives as long as the invoker, and the local one
		/// is deleted at once.
		/// </summary>
		public IColumnHeaderViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getColumnHeaderView. It stays null until
		/// the handler is first requested.
		/// </summary>
		static Delegate? cb_getColumnHeaderView_Landroid_content_Context_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the connector string in the Register attribute on
		/// GetColumnHeaderView. It wraps the n_ method with JNINativeWrapper on first request and
		/// returns the cached delegate after that.
		/// </summary>
		static Delegate GetGetColumnHeaderView_Landroid_content_Context_IHandler ()
		{
			if (cb_getColumnHeaderView_Landroid_content_Context_I == null)
				cb_getColumnHeaderView_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetColumnHeaderView_Landroid_content_Context_I);
			return cb_getColumnHeaderView_Landroid_content_Context_I;
		}

		/// <summary>
		/// Entry point when Java calls getColumnHeaderView on an object backed by managed code. The
		/// receiver and context are looked up with DoNotTransfer because Java still owns those
		/// references. The returned view goes back as a new local reference that the Java caller
		/// then owns.
		/// </summary>
		static IntPtr n_GetColumnHeaderView_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int columnIndex)
		{
			global::DevExpress.Android.Grid.Providers.IColumnHeaderViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IColumnHeaderViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetColumnHeaderView (context, columnIndex));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getColumnHeaderView on this object's class. Zero means not yet resolved,
		/// so the first call pays for GetMethodID and later calls reuse the ID.
		/// </summary>
		IntPtr id_getColumnHeaderView_Landroid_content_Context_I;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.providers']/interface[@name='ColumnHeaderViewProvider']/method[@name='getColumnHeaderView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getColumnHeaderView", "(Landroid/content/Context;I)Landroid/view/View;", "GetGetColumnHeaderView_Landroid_content_Context_IHandler:DevExpress.Android.Grid.Providers.IColumnHeaderViewProviderInvoker, DevExpress.Android.Grid")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825:Avoid zero-length array allocations.", Justification = "Required to construct an empty array.")]
		public unsafe global::Android.Views.View GetColumnHeaderView (global::Android.Content.Context? context, int columnIndex)
		{
			// Resolved against class_ref, the concrete class, so the ID matches the object it is
			// invoked on.
			if (id_getColumnHeaderView_Landroid_content_Context_I == IntPtr.Zero)
				id_getColumnHeaderView_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "getColumnHeaderView", "(Landroid/content/Context;I)Landroid/view/View;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JValue (columnIndex);
			// Uses the JValue argument form with JNIEnv.CallObjectMethod. The result is a local
			// reference, and the next line takes it over.
			var __rm = global::Android.Runtime.JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getColumnHeaderView_Landroid_content_Context_I, __args);
			// The null-forgiving operator only changes compile-time nullability. No runtime check
			// confirms that Java returned a view.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm, JniHandleOwnership.TransferLocalRef)!;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.providers']/interface[@name='DataProvider']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/DataProvider", DoNotGenerateAcw=true)]
	internal class IDataProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Providers.IDataProvider {
		/// <summary>
		/// Same layout as the header-view invoker, here for DataProvider: a shared peer table, a
		/// per-instance class reference, and for each Java method one lazily resolved method ID and
		/// one cached callback delegate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/providers/DataProvider", typeof (IDataProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Owned global class reference. Each id_ field below is looked up against it the first
		/// time its method is called.
		/// </summary>
		IntPtr class_ref;

		public static global::DevExpress.Android.Grid.Providers.IDataProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (handle, transfer);
		}

		/// <summary>
		/// Same check as in the header-view invoker, but against the DataProvider interface class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.providers.DataProvider"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference once and zeroes it, then lets the base release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle, then keeps the object's concrete class as a global reference for
		/// the method lookups below.
		/// </summary>
		public IDataProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each inbound delegate below follows the getColumnHeaderView pattern: the handler named
		/// in the matching Register attribute creates it on first request, and it is reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_getRowCount;
#pragma warning disable 0169
		static Delegate GetGetRowCountHandler ()
		{
			if (cb_getRowCount == null)
				cb_getRowCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowCount);
			return cb_getRowCount;
		}

		/// <summary>
		/// Returns the managed provider's RowCount to Java as a plain int, so no references are
		/// created.
		/// </summary>
		static int n_GetRowCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Providers.IDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowCount;
		}
#pragma warning restore 0169

		IntPtr id_getRowCount;
		/// <summary>
		/// Every read calls Java getRowCount. The value is not cached, so it follows the Java
		/// object's current state.
		/// </summary>
		public unsafe int RowCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.providers']/interface[@name='DataProvider']/method[@name='getRowCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRowCount", "()I", "GetGetRowCountHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
			get {
				if (id_getRowCount == IntPtr.Zero)
					id_getRowCount = JNIEnv.GetMethodID (class_ref, "getRowCount", "()I");
				try {
					return global::Android.Runtime.JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getRowCount);
				} finally {
				}
			}
		}

		static Delegate? cb_getCellErrorText_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetCellErrorText_Ljava_lang_String_IHandler ()
		{
			if (cb_getCellErrorText_Ljava_lang_String_I == null)
				cb_getCellErrorText_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetCellErrorText_Ljava_lang_String_I);
			return cb_getCellErrorText_Ljava_lang_String_I;
		}

		/// <summary>
		/// The incoming Java string is copied to a managed string without taking its reference. The
		/// managed result becomes a new Java string local reference for the caller.
		/// </summary>
		static IntPtr n_GetCellErrorText_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::DevExpress.Android.Grid.Providers.IDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetCellErrorText (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getCellErrorText_Ljava_lang_String_I;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.providers']/interface[@name='DataProvider']/method[@name='getCellErrorText' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getCellErrorText", "(Ljava/lang/String;I)Ljava/lang/String;", "GetGetCellErrorText_Ljava_lang_String_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825:Avoid zero-length array allocations.", Justification = "Required to construct an empty array.")]
		public unsafe string? GetCellErrorText (string? p0, int p1)
		{
			// Steps run in order: resolve the ID once, create the Java argument string, call,
			// convert the result with TransferLocalRef (which releases the result reference), then
			// delete the argument reference.
			if (id_getCellErrorText_Ljava_lang_String_I == IntPtr.Zero)
				id_getCellErrorText_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getCellErrorText", "(Ljava/lang/String;I)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __rm = global::Android.Runtime.JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCellErrorText_Ljava_lang_String_I, __args);
			var __ret = JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call has returned, because the argument reference must stay
			// valid while Java uses it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetDisplayText_Ljava_lang_Object_Ljava_lang_String_IHandler ()
		{
			if (cb_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I == null)
				cb_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_GetDisplayText_Ljava_lang_Object_Ljava_lang_String_I);
			return cb_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I;
		}

		/// <summary>
		/// p0 arrives as any Java object and is wrapped as Java.Lang.Object. p1 is copied to a
		/// managed string and p2 passes through. None of the incoming references is taken over.
		/// </summary>
		static IntPtr n_GetDisplayText_Ljava_lang_Object_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::DevExpress.Android.Grid.Providers.IDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetDisplayText (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.providers']/interface[@name='DataProvider']/method[@name='getDisplayText' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("getDisplayText", "(Ljava/lang/Object;Ljava/lang/String;I)Ljava/lang/String;", "GetGetDisplayText_Ljava_lang_Object_Ljava_lang_String_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825:Avoid zero-length array allocations.", Justification = "Required to construct an empty array.")]
		public unsafe string? GetDisplayText (global::Java.Lang.Object? p0, string? p1, int p2)
		{
			if (id_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I == IntPtr.Zero)
				id_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getDisplayText", "(Ljava/lang/Object;Ljava/lang/String;I)Ljava/lang/String;");
			// Only p1 needs a new local reference. p0 already has a handle through its wrapper and
			// is sent as zero when null.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			var __rm = global::Android.Runtime.JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I, __args);
			var __ret = JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			// Freed after the result string has been converted, matching the order used in
			// GetCellErrorText.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// getDisplayText has two Java overloads, told apart by the JNI signature in each Register
		/// attribute and GetMethodID call. Each overload therefore keeps its own delegate and its
		/// own method ID field.
		/// </summary>
		static Delegate? cb_getDisplayText_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetDisplayText_Ljava_lang_String_IHandler ()
		{
			if (cb_getDisplayText_Ljava_lang_String_I == null)
				cb_getDisplayText_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetDisplayText_Ljava_lang_String_I);
			return cb_getDisplayText_Ljava_lang_String_I;
		}

		static IntPtr n_GetDisplayText_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::DevExpress.Android.Grid.Providers.IDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same marshaling as the three-argument overload minus the object argument: one string
			// copied in and one new Java string returned.
			IntPtr __ret = JNIEnv.NewString (__this.GetDisplayText (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getDisplayText_Ljava_lang_String_I;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.providers']/interface[@name='DataProvider']/method[@name='getDisplayText' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getDisplayText", "(Ljava/lang/String;I)Ljava/lang/String;", "GetGetDisplayText_Ljava_lang_String_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825:Avoid zero-length array allocations.", Justification = "Required to construct an empty array.")]
		public unsafe string? GetDisplayText (string? p0, int p1)
		{
			if (id_getDisplayText_Ljava_lang_String_I == IntPtr.Zero)
				id_getDisplayText_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getDisplayText", "(Ljava/lang/String;I)Ljava/lang/String;");
			// The argument string is created after the ID lookup and deleted only after the result
			// has been converted.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __rm = global::Android.Runtime.JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDisplayText_Ljava_lang_String_I, __args);
			var __ret = JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_getGroupInfo_I;
#pragma warning disable 0169
		static Delegate GetGetGroupInfo_IHandler ()
		{
			if (cb_getGroupInfo_I == null)
				cb_getGroupInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetGroupInfo_I);
			return cb_getGroupInfo_I;
		}

		/// <summary>
		/// Only an int arrives, so only the receiver is looked up. The managed GroupInfo goes back
		/// as a new local reference through ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetGroupInfo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Android.Grid.Providers.IDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetGroupInfo (p0));
		}
#pragma warning restore 0169

		IntPtr id_getGroupInfo_I;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.providers']/interface[@name='DataProvider']/method[@name='getGroupInfo' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getGroupInfo", "(I)Lcom/devexpress/dxgrid/models/GroupInfo;", "GetGetGroupInfo_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825:Avoid zero-length array allocations.", Justification = "Required to construct an empty array.")]
		public unsafe global::DevExpress.Android.Grid.Models.GroupInfo? GetGroupInfo (int p0)
		{
			if (id_getGroupInfo_I == IntPtr.Zero)
				id_getGroupInfo_I = JNIEnv.GetMethodID (class_ref, "getGroupInfo", "(I)Lcom/devexpress/dxgrid/models/GroupInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Android.Runtime.JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getGroupInfo_I, __args);
			// The GroupInfo wrapper takes over the returned local reference, so it is not deleted
			// here.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GroupInfo> (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getTotalSummary_I;
#pragma warning disable 0169
		static Delegate GetGetTotalSummary_IHandler ()
		{
			if (cb_getTotalSummary_I == null)
				cb_getTotalSummary_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTotalSummary_I);
			return cb_getTotalSummary_I;
		}

		static IntPtr n_GetTotalSummary_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Android.Grid.Providers.IDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string for the managed summary text, and the Java caller owns
			// that local reference.
			return JNIEnv.NewString (__this.GetTotalSummary (p0));
		}
#pragma warning restore 0169

		IntPtr id_getTotalSummary_I;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.providers']/interface[@name='DataProvider']/method[@name='getTotalSummary' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTotalSummary", "(I)Ljava/lang/String;", "GetGetTotalSummary_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825:Avoid zero-length array allocations.", Justification = "Required to construct an empty array.")]
		public unsafe string? GetTotalSummary (int p0)
		{
			if (id_getTotalSummary_I == IntPtr.Zero)
				id_getTotalSummary_I = JNIEnv.GetMethodID (class_ref, "getTotalSummary", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Android.Runtime.JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getTotalSummary_I, __args);
			// No argument string is created here, so the only reference to handle is the result,
			// which GetString takes over.
			return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getValue_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetValue_Ljava_lang_String_IHandler ()
		{
			if (cb_getValue_Ljava_lang_String_I == null)
				cb_getValue_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetValue_Ljava_lang_String_I);
			return cb_getValue_Ljava_lang_String_I;
		}

		/// <summary>
		/// The managed value returns to Java as a new local reference, whatever its runtime type.
		/// </summary>
		static IntPtr n_GetValue_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::DevExpress.Android.Grid.Providers.IDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetValue (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getValue_Ljava_lang_String_I;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.providers']/interface[@name='DataProvider']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getValue", "(Ljava/lang/String;I)Ljava/lang/Object;", "GetGetValue_Ljava_lang_String_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825:Avoid zero-length array allocations.", Justification = "Required to construct an empty array.")]
		public unsafe global::Java.Lang.Object? GetValue (string? p0, int p1)
		{
			if (id_getValue_Ljava_lang_String_I == IntPtr.Zero)
				id_getValue_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getValue", "(Ljava/lang/String;I)Ljava/lang/Object;");
			// Same order as GetCellErrorText: create the argument string, call, take over and wrap
			// the result, then delete the argument string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __rm = global::Android.Runtime.JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getValue_Ljava_lang_String_I, __args);
			// The result is wrapped as a plain Java.Lang.Object, whatever its Java runtime class.
			var __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_isGroupRow_I;
#pragma warning disable 0169
		static Delegate GetIsGroupRow_IHandler ()
		{
			if (cb_isGroupRow_I == null)
				cb_isGroupRow_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsGroupRow_I);
			return cb_isGroupRow_I;
		}

		/// <summary>
		/// The bool crosses as a JNI boolean, so there is nothing to release.
		/// </summary>
		static bool n_IsGroupRow_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Android.Grid.Providers.IDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsGroupRow (p0);
		}
#pragma warning restore 0169

		IntPtr id_isGroupRow_I;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.providers']/interface[@name='DataProvider']/method[@name='isGroupRow' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isGroupRow", "(I)Z", "GetIsGroupRow_IHandler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825:Avoid zero-length array allocations.", Justification = "Required to construct an empty array.")]
		public unsafe bool IsGroupRow (int p0)
		{
			if (id_isGroupRow_I == IntPtr.Zero)
				id_isGroupRow_I = JNIEnv.GetMethodID (class_ref, "isGroupRow", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallBooleanMethod returns a managed bool directly, so no reference is produced.
			var __rm = global::Android.Runtime.JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isGroupRow_I, __args);
			return __rm;
		}

		static Delegate? cb_setCellValue_Ljava_lang_String_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetCellValue_Ljava_lang_String_ILjava_lang_Object_Handler ()
		{
			if (cb_setCellValue_Ljava_lang_String_ILjava_lang_Object_ == null)
				cb_setCellValue_Ljava_lang_String_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_L) n_SetCellValue_Ljava_lang_String_ILjava_lang_Object_);
			return cb_setCellValue_Ljava_lang_String_ILjava_lang_Object_;
		}

		/// <summary>
		/// Java passes a string, an int and an object in that order. The string is copied, the
		/// object is wrapped without taking its reference, and the managed result string goes back
		/// as a new Java string.
		/// </summary>
		static IntPtr n_SetCellValue_Ljava_lang_String_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::DevExpress.Android.Grid.Providers.IDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.SetCellValue (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setCellValue_Ljava_lang_String_ILjava_lang_Object_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.providers']/interface[@name='DataProvider']/method[@name='setCellValue' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("setCellValue", "(Ljava/lang/String;ILjava/lang/Object;)Ljava/lang/String;", "GetSetCellValue_Ljava_lang_String_ILjava_lang_Object_Handler:DevExpress.Android.Grid.Providers.IDataProviderInvoker, DevExpress.Android.Grid")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1825:Avoid zero-length array allocations.", Justification = "Required to construct an empty array.")]
		public unsafe string? SetCellValue (string? p0, int p1, global::Java.Lang.Object? p2)
		{
			if (id_setCellValue_Ljava_lang_String_ILjava_lang_Object_ == IntPtr.Zero)
				id_setCellValue_Ljava_lang_String_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setCellValue", "(Ljava/lang/String;ILjava/lang/Object;)Ljava/lang/String;");
			// Only p0 gets a new local reference, and it is deleted once the returned string has
			// been converted. p2 uses its wrapper's handle, or zero when null, and is not released
			// here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			var __rm = global::Android.Runtime.JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setCellValue_Ljava_lang_String_ILjava_lang_Object_, __args);
			// The string result reference is taken over and freed by GetString, so only the
			// argument reference remains to delete.
			var __ret = JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
