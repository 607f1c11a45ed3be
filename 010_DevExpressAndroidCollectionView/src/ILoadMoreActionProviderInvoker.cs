/*
 * Wraps a Java object that implements the load-more provider interface so managed code can call
 * it, and also lets Java call back into a managed implementation. The constructor checks the
 * handle's Java type and then keeps a global reference to the object's runtime class. Each managed
 * member looks up its Java method ID against that class on first use and caches it on the
 * instance, and Dispose releases the class reference. The static n_* methods run the other way:
 * given the JNI pointer of a Java object, they find its managed peer and forward the call. They do
 * this through delegates created once and kept in static fields.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView
{
	[Register ("com/devexpress/dxlistview/LoadMoreActionProvider", DoNotGenerateAcw=true)]
	internal class ILoadMoreActionProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.ILoadMoreActionProvider {
            /// <summary>
            /// Peer metadata that ties this managed type to its Java type name; java_class_ref,
            /// JniPeerMembers and ThresholdType all read from it.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/LoadMoreActionProvider", typeof (ILoadMoreActionProviderInvoker));

            /// <summary>
            /// Global reference to the wrapped object's runtime class. It is set in the constructor
            /// and cleared in Dispose, and every method ID is resolved against it, so it must be
            /// non-zero before any member call.
            /// </summary>
            IntPtr class_ref;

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

        public static global::DevExpress.Android.CollectionView.ILoadMoreActionProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
            => global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.ILoadMoreActionProvider> (handle, transfer);

        /// <summary>
        /// Runs as the base-constructor argument, so a handle whose object is not an instance of
        /// the Java type throws InvalidCastException before the base class stores the handle.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format (
                        "Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle),
                        "com.devexpress.dxlistview.LoadMoreActionProvider"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Deletes the global class reference and then zeroes it, so a second Dispose skips the
            // delete instead of releasing the same reference twice; this happens before the base
            // class disposes the object handle.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ILoadMoreActionProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference. Promoting it to a global one keeps it
            // valid after this call returns, and the local copy is deleted at once to free its
            // slot.
            var jniClass = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (jniClass);
            JNIEnv.DeleteLocalRef (jniClass);
        }

        #pragma warning disable 0169
        static Delegate cb_getItemsCount;
        /// <summary>
        /// Creates the wrapper delegate on the first request and returns that same instance on
        /// every later one.
        /// </summary>
        static Delegate GetGetItemsCountHandler ()
        {
            if (cb_getItemsCount == null)
                cb_getItemsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetItemsCount);
            return cb_getItemsCount;
        }

        /// <summary>
        /// Entry point for Java calling into managed code. It resolves the managed object behind
        /// native__this without taking ownership of that JNI reference, then returns that object's
        /// ItemsCount.
        /// </summary>
        static int n_GetItemsCount (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.ILoadMoreActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ItemsCount;
        }
        #pragma warning restore 0169
        IntPtr id_getItemsCount;
        public int ItemsCount {
            get {
                // The method ID is looked up once per instance with the JNI signature ()I (no
                // arguments, returns int) and reused on later reads.
                if (id_getItemsCount == IntPtr.Zero)
                    id_getItemsCount = JNIEnv.GetMethodID (class_ref, "getItemsCount", "()I");
                return JNIEnv.CallIntMethod  (((global::Android.Runtime.IJavaObject) this).Handle, id_getItemsCount);
            }
        }

        #pragma warning disable 0169
        static Delegate cb_canLoadMore;
        static Delegate GetCanLoadMoreHandler ()
        {
            if (cb_canLoadMore == null)
                cb_canLoadMore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanLoadMore);
            return cb_canLoadMore;
        }

        static bool n_CanLoadMore (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.ILoadMoreActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CanLoadMore ();
        }
        #pragma warning restore 0169
        IntPtr id_canLoadMore;
        public bool CanLoadMore ()
        {
            // Same lazy lookup, with signature ()Z for a boolean result.
            if (id_canLoadMore == IntPtr.Zero)
                id_canLoadMore = JNIEnv.GetMethodID (class_ref, "canLoadMore", "()Z");
            return JNIEnv.CallBooleanMethod  (((global::Android.Runtime.IJavaObject) this).Handle, id_canLoadMore);
        }

        #pragma warning disable 0169
        static Delegate cb_startLoadMore;
        static Delegate GetStartLoadMoreHandler ()
        {
            if (cb_startLoadMore == null)
                cb_startLoadMore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartLoadMore);
            return cb_startLoadMore;
        }

        static void n_StartLoadMore (IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.ILoadMoreActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartLoadMore ();
        }
        #pragma warning restore 0169
        IntPtr id_startLoadMore;
        public void StartLoadMore ()
        {
            // Signature ()V means no arguments and no return value; the call runs the Java method
            // on the wrapped object and returns nothing.
            if (id_startLoadMore == IntPtr.Zero)
                id_startLoadMore = JNIEnv.GetMethodID (class_ref, "startLoadMore", "()V");
            JNIEnv.CallVoidMethod  (((global::Android.Runtime.IJavaObject) this).Handle, id_startLoadMore);
        }
    }
}
