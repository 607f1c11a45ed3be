/*
 * Bridges the Java drop-down state listener and .NET in both directions.
 * IDropDownStateChangedListenerInvoker wraps a Java object implementing the listener so .NET can
 * call OnDropDownStateChanged on it. It also provides the static callback that delivers Java calls
 * to a .NET implementation. IDropDownStateChangedListenerImplementor is a Java object created from
 * .NET that raises its Handler with DropDownStateChangedEventArgs, carrying the editor and whether
 * the drop-down is opened. The invoker keeps a global reference to the wrapped object's class
 * until Dispose and resolves the Java method id lazily on the first call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Android.Editors
{
	[global::Android.Runtime.Register ("com/devexpress/editors/DropDownStateChangedListener", DoNotGenerateAcw=true)]
	internal class IDropDownStateChangedListenerInvoker : Java.Lang.Object, IDropDownStateChangedListener {
		/// <summary>
		/// Handle of the listener interface class, used by Validate; it differs from class_ref,
		/// which is the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		global::System.IntPtr class_ref;
		/// <summary>
		/// Gives back a managed wrapper for the handle, and transfer controls whether the
		/// reference's ownership moves to it.
		/// </summary>
		public static IDropDownStateChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IDropDownStateChangedListener> (handle, transfer);
		}
		
		/// <summary>
		/// Evaluated as the base-constructor argument, so an object that does not implement the
		/// listener fails with InvalidCastException before the wrapper is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.DropDownStateChangedListener"));
			return handle;
		}
		
		/// <summary>
		/// The zero check and reset make Dispose delete the global class reference only once;
		/// base.Dispose then handles the object reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero) {
				JNIEnv.DeleteGlobalRef (this.class_ref);
			}
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IDropDownStateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so a
			// global copy is kept and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Holding the delegate in a static field keeps it reachable for native callers; it is
		/// built once on the first request.
		/// </summary>
		static Delegate? cb_onDropDownStateChanged_Lcom_devexpress_editors_EditBase_Z;

		static Delegate GetOnDropDownStateChanged_Lcom_devexpress_editors_EditBase_ZHandler ()
		{
		
			if (cb_onDropDownStateChanged_Lcom_devexpress_editors_EditBase_Z == null)
				cb_onDropDownStateChanged_Lcom_devexpress_editors_EditBase_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnDropDownStateChanged_Lcom_devexpress_editors_EditBase_Z);
			return cb_onDropDownStateChanged_Lcom_devexpress_editors_EditBase_Z;
		}

		/// <summary>
		/// Called from Java with raw handles. The listener and editor are wrapped with
		/// DoNotTransfer because Java still owns those references, then the call is forwarded to
		/// the managed listener.
		/// </summary>
		static void n_OnDropDownStateChanged_Lcom_devexpress_editors_EditBase_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, bool isDropDownOpened)
		{
			global::DevExpress.Android.Editors.IDropDownStateChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IDropDownStateChangedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Editors.EditBase? edit = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (native_edit, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning; a null editor handle is passed on as null.
			__this.OnDropDownStateChanged (edit!, isDropDownOpened);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DropDownStateChangedListener", typeof (IDropDownStateChangedListenerInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// The wrapped object's concrete class, taken from class_ref.
			get { return class_ref; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Zero means the method id has not yet been looked up; it is cached per instance once
		/// resolved against class_ref.
		/// </summary>
		IntPtr id_onDropDownStateChanged_Lcom_devexpress_editors_EditBase_Z;
		public unsafe void OnDropDownStateChanged (global::DevExpress.Android.Editors.EditBase edit, bool isDropDownOpened)
		{
			if (id_onDropDownStateChanged_Lcom_devexpress_editors_EditBase_Z == IntPtr.Zero)
				id_onDropDownStateChanged_Lcom_devexpress_editors_EditBase_Z = JNIEnv.GetMethodID (class_ref, "onDropDownStateChanged", "(Lcom/devexpress/editors/EditBase;Z)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			// A null editor becomes a null Java reference; otherwise the editor's existing handle
			// is passed without creating a new reference.
			__args [0] = new global::Android.Runtime.JValue ((edit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
			__args [1] = new global::Android.Runtime.JValue (isDropDownOpened);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDropDownStateChanged_Lcom_devexpress_editors_EditBase_Z, __args);
		}
	}

	/// <summary>
	/// Both values are fixed by the constructor and readable only through the two properties.
	/// </summary>
	public class DropDownStateChangedEventArgs : global::System.EventArgs {

		public DropDownStateChangedEventArgs (global::DevExpress.Android.Editors.EditBase edit, bool isDropDownOpened)
		{
			this.edit = edit;
			this.isDropDownOpened = isDropDownOpened;
		}
		global::DevExpress.Android.Editors.EditBase edit;
		public global::DevExpress.Android.Editors.EditBase Edit {
			get { return edit; }
		}
		bool isDropDownOpened;
		public bool IsDropDownOpened {
			get { return isDropDownOpened; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/devexpress/editors/DropDownStateChangedListenerImplementor")]
	internal sealed class IDropDownStateChangedListenerImplementor : Java.Lang.Object, global::DevExpress.Android.Editors.IDropDownStateChangedListener {
		/// <summary>
		/// Used as the sender for each Handler call, so subscribers receive the object supplied at
		/// construction.
		/// </summary>
		object sender;

		/// <summary>
		/// The no-argument Java object is created in two steps, one before and one after the base
		/// constructor. Its local reference passes to this wrapper through TransferLocalRef.
		/// </summary>
		public IDropDownStateChangedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/DropDownStateChangedListenerImplementor", "()V", Array.Empty<global::Android.Runtime.JValue> ()),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", Array.Empty<global::Android.Runtime.JValue> ());
			this.sender = sender;
		}

		/// <summary>
		/// Subscribers attach here; when the field is null, incoming callbacks have no effect.
		/// </summary>
		public EventHandler<DropDownStateChangedEventArgs>? Handler;

		public void OnDropDownStateChanged (global::DevExpress.Android.Editors.EditBase edit, bool isDropDownOpened)
		{
			// Builds fresh event args for each callback from the editor and flag that Java
			// supplied.
			Handler?.Invoke (sender, new DropDownStateChangedEventArgs (edit, isDropDownOpened));
		}
		/// <summary>
		/// True when no handler is attached, so this implementor would forward callbacks nowhere.
		/// </summary>
		internal static bool __IsEmpty (IDropDownStateChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
