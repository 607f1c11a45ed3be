/*
 * Bridges the Java dialog-state listener and .NET in both directions.
 * IDialogStateChangedListenerInvoker wraps a Java object that implements the listener, so .NET
 * code can call OnDialogStateChanged on it. It also supplies the static callback through which
 * Java reaches a .NET implementation. IDialogStateChangedListenerImplementor is a Java object
 * created from .NET that turns each callback into an EventHandler call with
 * DialogStateChangedEventArgs. The invoker holds a global reference to the wrapped object's class
 * from construction until Dispose, and looks up the method id on the first call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Android.Editors
{
	[global::Android.Runtime.Register ("com/devexpress/editors/DialogStateChangedListener", DoNotGenerateAcw=true)]
	internal class IDialogStateChangedListenerInvoker : Java.Lang.Object, IDialogStateChangedListener {
		/// <summary>
		/// JNI class of the listener interface itself, used by Validate. The class_ref field below
		/// holds the concrete class of the wrapped object instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		global::System.IntPtr class_ref;
		/// <summary>
		/// Returns a managed wrapper for the handle; transfer decides whether ownership of the
		/// reference passes to that wrapper.
		/// </summary>
		public static IDialogStateChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IDialogStateChangedListener> (handle, transfer);
		}
		
		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// listener throws InvalidCastException before any wrapper is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.DialogStateChangedListener"));
			return handle;
		}
		
		/// <summary>
		/// Deletes the global class reference at most once and zeroes it, so a repeated Dispose
		/// skips the delete; the base class then releases the object's own handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero) {
				JNIEnv.DeleteGlobalRef (this.class_ref);
			}
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IDialogStateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one so that it
			// outlives the current JNI frame, and the local one is then freed. class_ref serves
			// both method lookups and ThresholdClass.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Kept in a static field so the delegate handed to native code stays alive while Java may
		/// call it; it is built on the first request and reused afterwards.
		/// </summary>
		static Delegate? cb_onDialogStateChanged_Lcom_devexpress_editors_EditBase_Z;

		static Delegate GetOnDialogStateChanged_Lcom_devexpress_editors_EditBase_ZHandler ()
		{
		
			if (cb_onDialogStateChanged_Lcom_devexpress_editors_EditBase_Z == null)
				cb_onDialogStateChanged_Lcom_devexpress_editors_EditBase_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnDialogStateChanged_Lcom_devexpress_editors_EditBase_Z);
			return cb_onDialogStateChanged_Lcom_devexpress_editors_EditBase_Z;
		}

		/// <summary>
		/// Entry point for Java calls into a .NET listener. Both handles are wrapped with
		/// DoNotTransfer because the calling Java frame still owns them, and the managed
		/// OnDialogStateChanged is then called.
		/// </summary>
		static void n_OnDialogStateChanged_Lcom_devexpress_editors_EditBase_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, bool isDialogShown)
		{
			global::DevExpress.Android.Editors.IDialogStateChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IDialogStateChangedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Editors.EditBase? edit = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (native_edit, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning, so a null editor from Java reaches the
			// listener as null.
			__this.OnDialogStateChanged (edit!, isDialogShown);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DialogStateChangedListener", typeof (IDialogStateChangedListenerInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// Reports the wrapped object's concrete class rather than the interface class.
			get { return class_ref; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Cached per instance; zero means the method has not been looked up yet against class_ref.
		/// </summary>
		IntPtr id_onDialogStateChanged_Lcom_devexpress_editors_EditBase_Z;
		public unsafe void OnDialogStateChanged (global::DevExpress.Android.Editors.EditBase edit, bool isDialogShown)
		{
			if (id_onDialogStateChanged_Lcom_devexpress_editors_EditBase_Z == IntPtr.Zero)
				id_onDialogStateChanged_Lcom_devexpress_editors_EditBase_Z = JNIEnv.GetMethodID (class_ref, "onDialogStateChanged", "(Lcom/devexpress/editors/EditBase;Z)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			// A null editor goes to Java as a null reference; otherwise its existing handle is
			// passed and no new reference is created.
			__args [0] = new global::Android.Runtime.JValue ((edit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
			__args [1] = new global::Android.Runtime.JValue (isDialogShown);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDialogStateChanged_Lcom_devexpress_editors_EditBase_Z, __args);
		}
	}

	/// <summary>
	/// Values are set once in the constructor and exposed only through read-only properties.
	/// </summary>
	public class DialogStateChangedEventArgs : global::System.EventArgs {

		public DialogStateChangedEventArgs (global::DevExpress.Android.Editors.EditBase edit, bool isDialogShown)
		{
			this.edit = edit;
			this.isDialogShown = isDialogShown;
		}
		global::DevExpress.Android.Editors.EditBase edit;
		public global::DevExpress.Android.Editors.EditBase Edit {
			get { return edit; }
		}
		bool isDialogShown;
		public bool IsDialogShown {
			get { return isDialogShown; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/devexpress/editors/DialogStateChangedListenerImplementor")]
	internal sealed class IDialogStateChangedListenerImplementor : Java.Lang.Object, global::DevExpress.Android.Editors.IDialogStateChangedListener {
		/// <summary>
		/// Passed as sender on every Handler call, so subscribers see the object given at
		/// construction rather than this implementor.
		/// </summary>
		object sender;

		/// <summary>
		/// The Java peer is created in two steps around the base constructor, using the no-argument
		/// signature ()V. TransferLocalRef gives the wrapper ownership of the new reference.
		/// </summary>
		public IDialogStateChangedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/DialogStateChangedListenerImplementor", "()V", Array.Empty<global::Android.Runtime.JValue> ()),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", Array.Empty<global::Android.Runtime.JValue> ());
			this.sender = sender;
		}

		/// <summary>
		/// Public field that subscribers attach to; while it is null, callbacks from Java do
		/// nothing.
		/// </summary>
		public EventHandler<DialogStateChangedEventArgs>? Handler;

		public void OnDialogStateChanged (global::DevExpress.Android.Editors.EditBase edit, bool isDialogShown)
		{
			// A new args object is built for every callback, carrying the editor and the flag
			// exactly as Java passed them.
			Handler?.Invoke (sender, new DialogStateChangedEventArgs (edit, isDialogShown));
		}
		/// <summary>
		/// True once no handler is attached, meaning this implementor no longer forwards callbacks
		/// anywhere.
		/// </summary>
		internal static bool __IsEmpty (IDialogStateChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
