/*
 * Wraps a Java scroll view built for one row of data. Managed code can construct it from a data
 * provider, a list of view infos, a row index, an appearance and padding, then commit it or
 * refresh its validation. Construction copies the managed list into a temporary Java list, creates
 * the Java object, and deletes that temporary reference afterwards. Commit and UpdateValidation
 * each forward to the Java method. Each also has a static callback path, so calls that start in
 * Java reach managed overrides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Editform {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.editform']/class[@name='GridEditFormView']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/editform/GridEditFormView", DoNotGenerateAcw=true)]
	public class GridEditFormView : global::Android.Widget.ScrollView {
		/// <summary>
		/// Caches JNI class and method lookups for this Java type. The constructor, both forwarding
		/// methods and the Threshold properties all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/editform/GridEditFormView", typeof (GridEditFormView));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These properties let the runtime tell a managed subclass from this class, so base calls
		/// from an override run the Java implementation instead of recursing.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java scroll view that already exists; transfer decides who
		/// owns the passed reference.
		/// </summary>
		protected GridEditFormView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/dxgrid/providers/DataProvider;Ljava/util/List;ILcom/devexpress/dxgrid/models/appearance/AppearanceBase;Landroid/graphics/Rect;)V", "")]
		public unsafe GridEditFormView (global::Android.Content.Context? context, global::DevExpress.Android.Grid.Providers.IDataProvider? dataProvider, global::System.Collections.Generic.IList<global::DevExpress.Android.Grid.Editform.GridEditFormViewInfo>? editFormViewInfos, int rowIndex, global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase? appearance, global::Android.Graphics.Rect? itemPadding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so no second Java instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a Java list and returns a local reference. This
			// happens before the try block, so the finally block can always release it. A null
			// list gives a zero handle, which Java receives as null.
			IntPtr native_editFormViewInfos = global::Android.Runtime.JavaList<global::DevExpress.Android.Grid.Editform.GridEditFormViewInfo>.ToLocalJniHandle (editFormViewInfos);
			try {
				// There are six slots in signature order: context, provider, list, row index,
				// appearance and padding. Null reference arguments become zero handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((dataProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataProvider).Handle);
				__args [2] = new JniArgumentValue (native_editFormViewInfos);
				__args [3] = new JniArgumentValue (rowIndex);
				__args [4] = new JniArgumentValue ((appearance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appearance).Handle);
				__args [5] = new JniArgumentValue ((itemPadding == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemPadding).Handle);
				// Allocates the Java object, binds it to this wrapper with SetHandle, and only
				// then runs the Java constructor, so callbacks during construction find this
				// wrapper.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxgrid/providers/DataProvider;Ljava/util/List;ILcom/devexpress/dxgrid/models/appearance/AppearanceBase;Landroid/graphics/Rect;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxgrid/providers/DataProvider;Ljava/util/List;ILcom/devexpress/dxgrid/models/appearance/AppearanceBase;Landroid/graphics/Rect;)V", this, __args);
			} finally {
				// Frees the temporary Java list once the constructor has run. It is skipped for a
				// null list, where no reference was created.
				if (editFormViewInfos != null) {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_editFormViewInfos);
				}
				// Keeps each managed argument alive until the JNI calls return, because only their
				// handles were passed.
				GC.KeepAlive (context);
				GC.KeepAlive (dataProvider);
				GC.KeepAlive (editFormViewInfos);
				GC.KeepAlive (appearance);
				GC.KeepAlive (itemPadding);
			}
		}

		/// <summary>
		/// Caches the Commit callback delegate after it is first built.
		/// </summary>
		static Delegate? cb_commit;
#pragma warning disable 0169
		static Delegate GetCommitHandler ()
		{
			if (cb_commit == null)
				cb_commit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Commit);
			return cb_commit;
		}

		/// <summary>
		/// Entry from Java: maps the Java object to its wrapper without taking ownership and calls
		/// Commit, so a managed override runs.
		/// </summary>
		static void n_Commit (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Editform.GridEditFormView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Editform.GridEditFormView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Commit ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.editform']/class[@name='GridEditFormView']/method[@name='commit' and count(parameter)=0]"
		[Register ("commit", "()V", "GetCommitHandler")]
		public virtual unsafe void Commit ()
		{
			const string __id = "commit.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the UpdateValidation callback delegate after it is first built.
		/// </summary>
		static Delegate? cb_updateValidation;
#pragma warning disable 0169
		static Delegate GetUpdateValidationHandler ()
		{
			if (cb_updateValidation == null)
				cb_updateValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateValidation);
			return cb_updateValidation;
		}

		/// <summary>
		/// Entry from Java: resolves the wrapper and calls UpdateValidation on it.
		/// </summary>
		static void n_UpdateValidation (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Editform.GridEditFormView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Editform.GridEditFormView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateValidation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.editform']/class[@name='GridEditFormView']/method[@name='updateValidation' and count(parameter)=0]"
		[Register ("updateValidation", "()V", "GetUpdateValidationHandler")]
		public virtual unsafe void UpdateValidation ()
		{
			// Forwards to the Java updateValidation method with no arguments.
			const string __id = "updateValidation.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
