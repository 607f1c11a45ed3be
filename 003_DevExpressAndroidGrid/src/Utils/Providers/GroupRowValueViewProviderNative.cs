/*
 * Gives managed code a proxy for a Java group-row value view provider and lets managed subclasses
 * override it. GetView and UpdateView forward to the Java methods getView and updateView through
 * the shared _members table. The Register attributes name a handler getter for each method. The
 * runtime uses that getter to obtain a cached delegate for the n_ callback. The callback turns raw
 * JNI handles back into managed peers and calls the virtual method. The public constructor creates
 * the Java object from an appearance provider and a data provider, and the protected one wraps a
 * reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers {
	/// <summary>
	/// Binds this type to the named Java class. DoNotGenerateAcw stops the build from emitting a
	/// Java wrapper for it, because the Java class already exists and this type only mirrors it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/utils/providers/GroupRowValueViewProviderNative", DoNotGenerateAcw=true)]
	public class GroupRowValueViewProviderNative : global::Java.Lang.Object, global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProviderBase {

		/// <summary>
		/// Static, so every instance shares one delegate, and it stays null until the handler is
		/// first requested.
		/// </summary>
		static Delegate cb_getView_Landroid_content_Context_I;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetView names this handler. The runtime calls it to get the
		/// native callback, and the delegate is built only when the field is still null.
		/// </summary>
		static Delegate GetGetView_Landroid_content_Context_IHandler ()
		{
			if (cb_getView_Landroid_content_Context_I == null)
				cb_getView_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetView_Landroid_content_Context_I);
			return cb_getView_Landroid_content_Context_I;
		}

		/// <summary>
		/// Java enters here when getView runs on a managed subclass. The receiver and context
		/// handles are borrowed, so DoNotTransfer leaves their ownership with the caller. The
		/// resulting view goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetView_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int rowIndex)
		{
			global::DevExpress.Android.Grid.Utils.Providers.GroupRowValueViewProviderNative __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.GroupRowValueViewProviderNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Dispatching through the virtual method lets a managed override supply the view.
			global::Android.Views.View __ret = __this.GetView (p0, rowIndex);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getView", "(Landroid/content/Context;I)Landroid/view/View;", "GetGetView_Landroid_content_Context_IHandler")]
		public virtual unsafe global::Android.Views.View GetView (global::Android.Content.Context context, int rowIndex)
		{
			try {
				// Two JNI arguments are placed on the stack. A null context is sent as a zero
				// handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (rowIndex);
				// The lookup key is the method name joined to its JNI signature. It must match the
				// Java declaration exactly or the method cannot be resolved.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getView.(Landroid/content/Context;I)Landroid/view/View;", this, __args);
				// TransferLocalRef gives the returned local reference to the managed wrapper,
				// which takes over releasing it.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper reachable until the Java call has returned, so a
				// collection cannot release the handle passed in the middle of the call.
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate cb_updateView_Landroid_content_Context_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetUpdateView_Landroid_content_Context_Landroid_view_View_IHandler ()
		{
			if (cb_updateView_Landroid_content_Context_Landroid_view_View_I == null)
				cb_updateView_Landroid_content_Context_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_UpdateView_Landroid_content_Context_Landroid_view_View_I);
			return cb_updateView_Landroid_content_Context_Landroid_view_View_I;
		}

		/// <summary>
		/// Java enters here for updateView. All three references are borrowed, and the method has
		/// no result to hand back.
		/// </summary>
		static void n_UpdateView_Landroid_content_Context_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_view, int rowIndex)
		{
			global::DevExpress.Android.Grid.Utils.Providers.GroupRowValueViewProviderNative __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.GroupRowValueViewProviderNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.UpdateView (p0, p1, rowIndex);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("updateView", "(Landroid/content/Context;Landroid/view/View;I)V", "GetUpdateView_Landroid_content_Context_Landroid_view_View_IHandler")]
		public virtual unsafe void UpdateView (global::Android.Content.Context context, global::Android.Views.View view, int rowIndex)
		{
			try {
				// The arguments follow the signature order: context, view, row index. A null
				// context or view is sent as a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (rowIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateView.(Landroid/content/Context;Landroid/view/View;I)V", this, __args);
			} finally {
				// Both wrappers stay reachable until Java has finished with their handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Every invocation in this class resolves its method IDs through this per-class member
		/// table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Java class handle for this binding level, read from the same member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered with that table, paired with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument decides whether this wrapper
		/// takes ownership of it.
		/// </summary>
		protected GroupRowValueViewProviderNative (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, keyed by the Java class name and this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/utils/providers/GroupRowValueViewProviderNative", typeof (GroupRowValueViewProviderNative));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// JNI signature of the Java constructor that takes a GroupHeaderAppearanceProvider and a
		/// DataProvider. The handler name is empty, so no managed callback is attached for it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/dxgrid/appearance/providers/GroupHeaderAppearanceProvider;Lcom/devexpress/dxgrid/providers/DataProvider;)V", "")]
		public unsafe GroupRowValueViewProviderNative (global::DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider appearanceProvider, global::DevExpress.Android.Grid.Providers.IDataProvider dataProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this instance, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((appearanceProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appearanceProvider).Handle);
				__args [1] = new JniArgumentValue ((dataProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataProvider).Handle);
				// Passing GetType() instead of the declared type lets a managed subclass be
				// created against its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/dxgrid/appearance/providers/GroupHeaderAppearanceProvider;Lcom/devexpress/dxgrid/providers/DataProvider;)V", GetType (), __args);
				// The handle is stored between the two steps, so the instance is already bound to
				// its new Java object when FinishCreateInstance completes construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/dxgrid/appearance/providers/GroupHeaderAppearanceProvider;Lcom/devexpress/dxgrid/providers/DataProvider;)V", this, __args);
			} finally {
				// Both providers stay reachable until the Java constructor has consumed their
				// handles.
				global::System.GC.KeepAlive (appearanceProvider);
				global::System.GC.KeepAlive (dataProvider);
			}
		}

	}
}
