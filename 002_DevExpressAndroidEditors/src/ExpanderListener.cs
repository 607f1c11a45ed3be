/*
 * Bridges the Java ExpanderListener interface to managed code in both directions.
 * IExpanderListenerInvoker wraps a Java object that implements the interface, so managed calls to
 * ContentSizeChanged or IsExpanderCollapsed are forwarded through JNI. Its static n_ methods run
 * when Java calls into a managed implementation, and they route each call to that object's
 * interface methods. IExpanderListenerImplementor is a Java-visible object that turns each
 * callback into an EventHandler call, passing the stored sender and one of the two EventArgs
 * classes defined here. The invoker's constructor must capture its global class reference before
 * any forwarded call, because method IDs are looked up against it.
 */
using Android.Runtime;
using Android.Views;
using DevExpress.Android.Editors.DataForm;
using Java.Interop;
using System;

#nullable enable

namespace DevExpress.Android.Editors {

	/// <summary>
	/// Carries the view from a content-size callback. The view is stored as given with no null
	/// check, so Content is null whenever the Java side sent null.
	/// </summary>
	public class ContentSizeChangedEventArgs : EventArgs {
		View content;

		public ContentSizeChangedEventArgs (View content)
		{
			this.content = content;
		}

		public View Content {
			get { return content; }
		}
	}

	/// <summary>
	/// Pairs the expander with its collapsed flag from one IsExpanderCollapsed callback. Both
	/// values are fixed at construction and exposed read-only.
	/// </summary>
	public class IsExpanderCollapsedEventArgs : EventArgs {
		ExpanderView expander;
		bool isCollapsed;

		public IsExpanderCollapsedEventArgs (ExpanderView expander, bool isCollapsed)
		{
			this.expander = expander;
			this.isCollapsed = isCollapsed;
		}

		public ExpanderView Expander {
			get { return expander; }
		}

		public bool IsCollapsed {
			get { return isCollapsed; }
		}
	}

	/// <summary>
	/// DoNotGenerateAcw stops the runtime from producing a Java callable wrapper for this type,
	/// because it only wraps Java objects that already exist.
	/// </summary>
	[Register ("com/devexpress/editors/ExpanderListener", DoNotGenerateAcw=true)]
	internal class IExpanderListenerInvoker : Java.Lang.Object, IExpanderListener {
		/// <summary>
		/// Handle of the Java interface type, resolved from _members. Validate tests incoming
		/// handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the wrapped object's own class and the managed
		/// peer type to the binding runtime.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// released in Dispose, and every method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle. The transfer argument decides whether this
		/// call takes ownership of the passed reference.
		/// </summary>
		public static new IExpanderListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IExpanderListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument. If the object does not implement the Java
		/// interface, it throws InvalidCastException naming the object's actual class before any
		/// wrapper takes the handle over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						   JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.ExpanderListener"));
			}
 
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a second Dispose skip the delete, so the
			// global reference is released only once.
			if (class_ref != IntPtr.Zero) {
				JNIEnv.DeleteGlobalRef (class_ref);
			}
 
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
 
		public IExpanderListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only for the current JNI
			// frame. It is copied to a global reference for the life of the wrapper, and the local
			// one is freed at once so it does not fill the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref); 
		}

		/// <summary>
		/// Delegate shared by all instances. The Get...Handler method below builds it on first
		/// request and returns the same delegate afterwards.
		/// </summary>
		static Delegate? cb_contentSizeChanged_Landroid_view_View_;

#pragma warning disable 0169
		static Delegate GetContentSizeChanged_Landroid_view_View_Handler ()
		{
			if (cb_contentSizeChanged_Landroid_view_View_ == null)
				cb_contentSizeChanged_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ContentSizeChanged_Landroid_view_View_);
			return cb_contentSizeChanged_Landroid_view_View_;
		}

		/// <summary>
		/// Entry point when Java calls contentSizeChanged on a managed implementation. It resolves
		/// the managed peer from native__this and the View from native_content without taking
		/// ownership of either reference, then calls the interface method.
		/// </summary>
		static void n_ContentSizeChanged_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::DevExpress.Android.Editors.IExpanderListener? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IExpanderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? content = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_content, JniHandleOwnership.DoNotTransfer);
			__this.ContentSizeChanged (content!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance on first call. The signature (Landroid/view/View;)V means
		/// one View argument and a void return.
		/// </summary>
		IntPtr id_contentSizeChanged_Landroid_view_View_;
		public unsafe void ContentSizeChanged (global::Android.Views.View? content)
		{
			if (id_contentSizeChanged_Landroid_view_View_ == IntPtr.Zero)
				id_contentSizeChanged_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "contentSizeChanged", "(Landroid/view/View;)V");
			// One stack JValue slot per Java parameter, in signature order; the buffer lives only
			// for this call.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
			__args [0] = new JValue (content);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_contentSizeChanged_Landroid_view_View_, __args);
		}

		static Delegate? cb_isExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z;

#pragma warning disable 0169
		static Delegate GetIsExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_ZHandler ()
		{
			if (cb_isExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z == null)
				cb_isExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_IsExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z);
			return cb_isExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z;
		}

		static void n_IsExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_expander, bool isCollapsed)
		{
			global::DevExpress.Android.Editors.IExpanderListener? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IExpanderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Editors.DataForm.ExpanderView? expander = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.ExpanderView> (native_expander, JniHandleOwnership.DoNotTransfer);
			__this.IsExpanderCollapsed (expander!, isCollapsed);
		}
#pragma warning restore 0169

		IntPtr id_isExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z;
		public unsafe void IsExpanderCollapsed (ExpanderView expander, bool isCollapsed)
		{
			if (id_isExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z == IntPtr.Zero)
				id_isExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z = JNIEnv.GetMethodID (class_ref, "isExpanderCollapsed", "(Lcom/devexpress/editors/dataForm/ExpanderView;Z)V");
			// Slot order follows (Lcom/devexpress/editors/dataForm/ExpanderView;Z)V, with the
			// expander first and the boolean second. For example, IsExpanderCollapsed(view, true)
			// sends [view handle, true].
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
			__args [0] = new JValue (expander);
			__args [1] = new JValue (isCollapsed);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_isExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z, __args);
		}

		/// <summary>
		/// Describes the Java interface and its managed peer type. java_class_ref, JniPeerMembers
		/// and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/ExpanderListener", typeof (IExpanderListenerInvoker));
	}

	/// <summary>
	/// Java-visible object built from the named Java class. Each callback it receives is raised as
	/// an event whose sender is the object given at construction.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/devexpress/editors/ExpanderListenerImplementor")]
	internal sealed class IExpanderListenerImplementor : Java.Lang.Object, IExpanderListener {
		object sender;

		public EventHandler<ContentSizeChangedEventArgs> ContentSizeChangedHandler;
		public EventHandler<IsExpanderCollapsedEventArgs> IsExpanderCollapsedHandler;

		/// <summary>
		/// StartCreateInstance supplies the Java instance, and its local reference is taken over by
		/// the base constructor. FinishCreateInstance then completes construction with the same ()V
		/// signature once Handle is set.
		/// </summary>
		public IExpanderListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/ExpanderListenerImplementor", "()V"), 
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0169
		public void ContentSizeChanged (global::Android.Views.View? content)
		{
			// Copying the field to a local lets the null check and the call see the same delegate.
			// With no handler attached, the callback is dropped.
			EventHandler<ContentSizeChangedEventArgs> handler = this.ContentSizeChangedHandler;
			if (handler != null)
				handler (this.sender, new ContentSizeChangedEventArgs (content!));
		}

		public void IsExpanderCollapsed (ExpanderView? expander, bool isCollapsed)
		{
			EventHandler<IsExpanderCollapsedEventArgs> handler = this.IsExpanderCollapsedHandler;
			if (handler != null)
				handler (this.sender, new IsExpanderCollapsedEventArgs (expander!, isCollapsed));
		}

		/// <summary>
		/// True only when neither handler is attached, meaning the implementor has nothing left to
		/// forward.
		/// </summary>
		internal static bool __IsEmpty (IExpanderListenerImplementor value)
		{
			return value.ContentSizeChangedHandler == null && value.IsExpanderCollapsedHandler == null;
		}
#pragma warning restore 0169
	}
}
