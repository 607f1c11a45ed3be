/*
 * Mirrors a Java group-row view provider, forwarding managed GetView and UpdateView calls to its
 * getView and updateView. It also routes calls from Java back into managed overrides through
 * cached callback delegates. The public constructor builds the Java object from a group-row value
 * view provider, a group-row summary view provider and a data provider. Both provider parameters
 * have the IGroupRowValueViewProviderBase type, and GroupRowValueViewProviderNative implements
 * that interface, so instances of it fit either slot. The protected constructor adopts an existing
 * Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers {
	/// <summary>
	/// Maps this managed type onto the existing Java class. With DoNotGenerateAcw set, no separate
	/// Java wrapper is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/utils/providers/GroupRowViewProviderBase", DoNotGenerateAcw=true)]
	public class GroupRowViewProviderBase : global::Java.Lang.Object, global::DevExpress.Android.Grid.Providers.IGroupRowViewProviderBase {

		/// <summary>
		/// Holds the getView callback delegate for all instances of this type. It is null until the
		/// runtime first asks for it.
		/// </summary>
		static Delegate cb_getView_Landroid_content_Context_I;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on GetView. It creates the delegate only
		/// if the cached field is null, and returns the cached one otherwise.
		/// </summary>
		static Delegate GetGetView_Landroid_content_Context_IHandler ()
		{
			if (cb_getView_Landroid_content_Context_I == null)
				cb_getView_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetView_Landroid_content_Context_I);
			return cb_getView_Landroid_content_Context_I;
		}

		/// <summary>
		/// Runs when Java calls getView on a managed subclass instance. The handles arrive as
		/// borrowed references, so DoNotTransfer leaves them with Java. The view that is produced
		/// is returned as a new local reference.
		/// </summary>
		static IntPtr n_GetView_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int rowIndex)
		{
			global::DevExpress.Android.Grid.Utils.Providers.GroupRowViewProviderBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.GroupRowViewProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a subclass override decide which view is built for rowIndex.
			global::Android.Views.View __ret = __this.GetView (p0, rowIndex);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getView", "(Landroid/content/Context;I)Landroid/view/View;", "GetGetView_Landroid_content_Context_IHandler")]
		public virtual unsafe global::Android.Views.View GetView (global::Android.Content.Context context, int rowIndex)
		{
			try {
				// A null context is encoded as a zero handle, so Java sees null instead of an
				// invalid reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (rowIndex);
				// The key combines the Java method name and its JNI signature and has to match the
				// Java side exactly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getView.(Landroid/content/Context;I)Landroid/view/View;", this, __args);
				// The wrapper takes ownership of the returned local reference through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Prevents the context wrapper from being collected while Java still holds its
				// handle.
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate cb_updateView_Landroid_content_Context_Landroid_view_View_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on UpdateView. It builds the Action delegate on
		/// first request and reuses the cached one afterwards.
		/// </summary>
		static Delegate GetUpdateView_Landroid_content_Context_Landroid_view_View_IHandler ()
		{
			if (cb_updateView_Landroid_content_Context_Landroid_view_View_I == null)
				cb_updateView_Landroid_content_Context_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_UpdateView_Landroid_content_Context_Landroid_view_View_I);
			return cb_updateView_Landroid_content_Context_Landroid_view_View_I;
		}

		/// <summary>
		/// Java-to-managed path for updateView. Context and view are looked up from borrowed
		/// handles, and nothing is returned.
		/// </summary>
		static void n_UpdateView_Landroid_content_Context_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_view, int rowIndex)
		{
			global::DevExpress.Android.Grid.Utils.Providers.GroupRowViewProviderBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.GroupRowViewProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual method so a managed subclass can refresh the view for
			// rowIndex.
			__this.UpdateView (p0, p1, rowIndex);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("updateView", "(Landroid/content/Context;Landroid/view/View;I)V", "GetUpdateView_Landroid_content_Context_Landroid_view_View_IHandler")]
		public virtual unsafe void UpdateView (global::Android.Content.Context context, global::Android.Views.View view, int rowIndex)
		{
			try {
				// Three stack arguments are filled in signature order, with zero handles standing
				// for null context or view.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (rowIndex);
				// Invokes the Java updateView, looked up by name plus signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateView.(Landroid/content/Context;Landroid/view/View;I)V", this, __args);
			} finally {
				// Context and view must both outlive the JNI call that uses their handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (view);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Handle of this binding's Java class, taken from the member table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type the member table was registered with.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference, with transfer deciding who releases it.
		/// </summary>
		protected GroupRowViewProviderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per class from the Java class name and this managed type, and shared by all
		/// instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/utils/providers/GroupRowViewProviderBase", typeof (GroupRowViewProviderBase));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The JNI signature has two GroupRowValueViewProviderBase parameters followed by a
		/// DataProvider. The managed parameters must stay in that order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/dxgrid/providers/GroupRowValueViewProviderBase;Lcom/devexpress/dxgrid/providers/GroupRowValueViewProviderBase;Lcom/devexpress/dxgrid/providers/DataProvider;)V", "")]
		public unsafe GroupRowViewProviderBase (global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProviderBase groupRowValueViewProvider, global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProviderBase groupRowSummaryViewProvider, global::DevExpress.Android.Grid.Providers.IDataProvider dataProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so the instance does not end
			// up with a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The first two slots take the value and summary providers in that order. Any null
				// argument becomes a zero handle.
				__args [0] = new JniArgumentValue ((groupRowValueViewProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) groupRowValueViewProvider).Handle);
				__args [1] = new JniArgumentValue ((groupRowSummaryViewProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) groupRowSummaryViewProvider).Handle);
				__args [2] = new JniArgumentValue ((dataProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataProvider).Handle);
				// Uses the runtime type, so a managed subclass is created against its own Java
				// class instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/dxgrid/providers/GroupRowValueViewProviderBase;Lcom/devexpress/dxgrid/providers/GroupRowValueViewProviderBase;Lcom/devexpress/dxgrid/providers/DataProvider;)V", GetType (), __args);
				// Binding the handle before FinishCreateInstance means the instance already owns
				// its Java object while construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/dxgrid/providers/GroupRowValueViewProviderBase;Lcom/devexpress/dxgrid/providers/GroupRowValueViewProviderBase;Lcom/devexpress/dxgrid/providers/DataProvider;)V", this, __args);
			} finally {
				// All three arguments stay reachable until the Java constructor has used their
				// handles.
				global::System.GC.KeepAlive (groupRowValueViewProvider);
				global::System.GC.KeepAlive (groupRowSummaryViewProvider);
				global::System.GC.KeepAlive (dataProvider);
			}
		}

	}
}
