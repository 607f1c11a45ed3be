/*
 * Declares the C# form of the Java IImageChangedListener interface, whose single method reports an
 * image change. It also declares an invoker class that lets C# call that method on a Java object
 * implementing it. The Register attribute on the interface names the invoker, so the runtime can
 * use it when a Java reference must be seen as this interface. The invoker checks the object's
 * type before wrapping it and keeps a global reference to the object's class until disposal. It
 * looks up the method ID on first call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Models
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.models']/interface[@name='IImageChangedListener']"
    [global::Android.Runtime.Register("com/devexpress/dxgrid/models/IImageChangedListener", "", "DevExpress.Android.Grid.Models.IImageChangedListenerInvoker")]
    public interface IImageChangedListener : global::Android.Runtime.IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/interface[@name='IImageChangedListener']/method[@name='onImageChanged' and count(parameter)=0]"
        [global::Android.Runtime.Register ("onImageChanged", "()V", "GetOnImageChangedHandler:DevExpress.Android.Grid.Models.IImageChangedListenerInvoker, DevExpress.Android.Grid")]
        void OnImageChanged ();
    }

    /// <summary>
    /// Invoker used only to call into Java objects that implement the interface, not to give C#
    /// implementations a Java peer.
    /// </summary>
    [global::Android.Runtime.Register ("com/devexpress/dxgrid/models/IImageChangedListener", DoNotGenerateAcw=true)]
    internal class IImageChangedListenerInvoker : global::Java.Lang.Object, IImageChangedListener {
        /// <summary>
        /// Member table bound to the interface's Java name; java_class_ref, used for the type
        /// check, comes from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/IImageChangedListener", typeof (IImageChangedListenerInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Reports the wrapped object's own class rather than the interface, so the threshold
            // matches the actual Java type.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's class, set in the constructor and released in
        /// Dispose.
        /// </summary>
        IntPtr class_ref;

        public static IImageChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            // Returns the managed view of a Java reference as this interface, letting transfer
            // decide who owns the handle.
            return global::Java.Lang.Object.GetObject<IImageChangedListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Runs before the base constructor, so a handle whose object does not implement the
            // interface is rejected with InvalidCastException naming its Java class before any
            // wrapper exists.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.dxgrid.models.IImageChangedListener'.");
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Deleting and then zeroing makes a second Dispose skip the delete instead of freeing
            // the same global reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IImageChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference; it is promoted to a global one so it stays
            // valid across later calls, and the local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_onImageChanged;

        /// <summary>
        /// Handler named in the interface method's Register attribute; caches the delegate wrapping
        /// n_OnImageChanged.
        /// </summary>
        static Delegate GetOnImageChangedHandler ()
        {
            if (cb_onImageChanged == null)
                cb_onImageChanged = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnImageChanged));
            return cb_onImageChanged;
        }

        static void n_OnImageChanged (IntPtr jnienv, IntPtr native__this)
        {
            // Entry for Java calling onImageChanged on a managed implementation: it finds the
            // managed object without taking over the caller's reference and calls its method.
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.IImageChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnImageChanged ();
        }

        IntPtr id_onImageChanged;

        public unsafe void OnImageChanged ()
        {
            // The method ID is looked up on first call, from the object's own class, and reused
            // for this invoker afterwards.
            if (id_onImageChanged == IntPtr.Zero)
                id_onImageChanged = JNIEnv.GetMethodID (class_ref, "onImageChanged", "()V");
            // CallVoidMethod dispatches virtually, so the Java object's own implementation runs.
            JNIEnv.CallVoidMethod (this.Handle, id_onImageChanged);
        }
    }
}
