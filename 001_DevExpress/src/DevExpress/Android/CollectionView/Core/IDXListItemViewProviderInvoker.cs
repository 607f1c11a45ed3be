/*
 * Lets managed code call a Java object that implements the list item view provider interface
 * through the managed IDXListItemViewProvider interface, and gives Java static entry points that
 * reach managed implementations. The constructor checks the handle's Java type, then keeps a
 * global reference to the object's class. Each managed member looks up its JNI method ID against
 * that class on first use, caches it in an instance field, packs the arguments into a
 * stack-allocated JValue array in signature order and calls the Java object. Each n_ method works
 * the other way round: it finds the managed peer for the incoming Java this, wraps the arguments
 * and calls the peer. Each Get...Handler builds the delegate for one n_ method once and caches it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
namespace DevExpress.Android.CollectionView.Core {
    [Register("com/devexpress/dxlistview/core/DXListItemViewProvider", DoNotGenerateAcw=true)]
    internal partial class IDXListItemViewProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider {
        /// <summary>
        /// Reads the Java type handle from the static _members instead of an instance, so the
        /// static Validate can use it before any base constructor has run.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the shared static _members, so member lookups by the runtime resolve against the
        /// registered Java interface for every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Returns the global reference taken in the constructor, which is the wrapped object's
        /// concrete Java class and not the interface type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            get {
                return class_ref;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Global JNI reference owned by this instance: created in the constructor, deleted in
        /// Dispose, and used for every GetMethodID lookup below.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Hides the base GetObject and returns the wrapper for an existing handle typed as the
        /// managed interface; transfer says whether the wrapper takes over the caller's JNI
        /// reference.
        /// </summary>
        public static new global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument list, so a handle whose Java object does not
        /// implement the interface throws InvalidCastException, naming its real Java class, before
        /// any wrapper state exists.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxlistview.core.DXListItemViewProvider"));
            return handle;
        }

        /// <summary>
        /// Deletes the class reference only when it is set and then zeroes it, so a second Dispose
        /// deletes nothing twice; base disposal runs last.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference, which is valid only in the current JNI frame.
        /// It is promoted to a global reference so the cached method lookups can use it later, and
        /// the local one is freed at once.
        /// </summary>
        public IDXListItemViewProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static and shared by all instances; binds this managed type to its Java interface name
        /// for type checks and member lookup.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/dxlistview/core/DXListItemViewProvider", typeof (IDXListItemViewProviderInvoker));
        /// <summary>
        /// Static cache for the delegate that GetGetItemCountHandler builds; null until first
        /// requested.
        /// </summary>
        static Delegate? cb_getItemCount;
#pragma warning disable CA1416, CA1422
        /// <summary>
        /// Per-instance cache of the getItemCount method ID; IntPtr.Zero means it has not been
        /// looked up yet. The signature "()I" means no arguments and an int result.
        /// </summary>
        IntPtr id_getItemCount;
        public unsafe int ItemCount {
            get {
                if (id_getItemCount == IntPtr.Zero)
                    id_getItemCount = JNIEnv.GetMethodID (class_ref, "getItemCount", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getItemCount);
            }
        }
#pragma warning restore CA1416, CA1422

        /// <summary>
        /// Builds the JNI-callable delegate around n_GetItemCount on the first request and returns
        /// the same one afterwards.
        /// </summary>
        static Delegate? GetGetItemCountHandler ()
        {
            if (cb_getItemCount is null)
                cb_getItemCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetItemCount);
            return cb_getItemCount;
        }

        /// <summary>
        /// Called from Java with the JNI environment and the Java this. DoNotTransfer leaves
        /// ownership of native__this with Java, and the managed ItemCount is returned as the jint.
        /// </summary>
        static int n_GetItemCount (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ItemCount;
        }

        static Delegate? cb_checkView_Landroid_view_View_I;
#pragma warning disable CA1416, CA1422
        /// <summary>
        /// Cached ID for checkView, whose signature "(Landroid/view/View;I)Z" takes a View and an
        /// int and returns a boolean.
        /// </summary>
        IntPtr id_checkView_Landroid_view_View_I;
        public unsafe bool CheckView (global::Android.Views.View? p0, int p1)
        {
            if (id_checkView_Landroid_view_View_I == IntPtr.Zero)
                id_checkView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "checkView", "(Landroid/view/View;I)Z");
            // Two slots, filled in the order the Java signature lists them: the view first, then
            // the int.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            bool __ret = JNIEnv.CallBooleanMethod (Handle, id_checkView_Landroid_view_View_I, __args);
            return __ret;
        }
#pragma warning restore CA1416, CA1422

        static Delegate? GetCheckView_Landroid_view_View_IHandler ()
        {
            if (cb_checkView_Landroid_view_View_I is null)
                cb_checkView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_CheckView_Landroid_view_View_I);
            return cb_checkView_Landroid_view_View_I;
        }

        /// <summary>
        /// Wraps native_p0 as a managed View without taking ownership of the reference (the result
        /// may be null), then returns the peer's answer to Java.
        /// </summary>
        static bool n_CheckView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.CheckView (p0, p1);
            return __ret;
        }

        static Delegate? cb_getViewByIndex_I;
#pragma warning disable CA1416, CA1422
        IntPtr id_getViewByIndex_I;
        /// <summary>
        /// The Java method returns a local reference. Passing it with TransferLocalRef lets the
        /// returned View wrapper take it over, so the caller must not free it.
        /// </summary>
        public unsafe global::Android.Views.View? GetViewByIndex (int p0)
        {
            if (id_getViewByIndex_I == IntPtr.Zero)
                id_getViewByIndex_I = JNIEnv.GetMethodID (class_ref, "getViewByIndex", "(I)Landroid/view/View;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getViewByIndex_I, __args), JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore CA1416, CA1422

        static Delegate? GetGetViewByIndex_IHandler ()
        {
            if (cb_getViewByIndex_I is null)
                cb_getViewByIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetViewByIndex_I);
            return cb_getViewByIndex_I;
        }

        /// <summary>
        /// Calls GetViewByIndex on the resolved peer and turns the managed View into a new local
        /// JNI handle, which is what Java receives as the return value.
        /// </summary>
        static IntPtr n_GetViewByIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            IDXListItemViewProviderInvoker __this = global::Java.Lang.Object.GetObject<IDXListItemViewProviderInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.GetViewByIndex (p0));
        }

        static Delegate? cb_getViewTypeByIndex_I;
#pragma warning disable CA1416, CA1422
        IntPtr id_getViewTypeByIndex_I;
        /// <summary>
        /// Forwards the index and returns Java's int unchanged; the Java signature is "(I)I".
        /// </summary>
        public unsafe int GetViewTypeByIndex (int p0)
        {
            if (id_getViewTypeByIndex_I == IntPtr.Zero)
                id_getViewTypeByIndex_I = JNIEnv.GetMethodID (class_ref, "getViewTypeByIndex", "(I)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            int __ret = JNIEnv.CallIntMethod (Handle, id_getViewTypeByIndex_I, __args);
            return __ret;
        }
#pragma warning restore CA1416, CA1422

        static Delegate? GetGetViewTypeByIndex_IHandler ()
        {
            if (cb_getViewTypeByIndex_I is null)
                cb_getViewTypeByIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetViewTypeByIndex_I);
            return cb_getViewTypeByIndex_I;
        }

        /// <summary>
        /// Lets Java reach a managed GetViewTypeByIndex: it resolves the peer for native__this and
        /// returns its int result as the jint.
        /// </summary>
        static int n_GetViewTypeByIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.GetViewTypeByIndex (p0);
        }

        static Delegate? cb_recycleView_Landroid_view_View_II;
#pragma warning disable CA1416, CA1422
        IntPtr id_recycleView_Landroid_view_View_II;
        /// <summary>
        /// The three values fill the argument array in signature order, view then two ints, and the
        /// Java method returns nothing.
        /// </summary>
        public unsafe void RecycleView (global::Android.Views.View? p0, int p1, int p2)
        {
            if (id_recycleView_Landroid_view_View_II == IntPtr.Zero)
                id_recycleView_Landroid_view_View_II = JNIEnv.GetMethodID (class_ref, "recycleView", "(Landroid/view/View;II)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_recycleView_Landroid_view_View_II, __args);
        }
#pragma warning restore CA1416, CA1422

        static Delegate? GetRecycleView_Landroid_view_View_IIHandler ()
        {
            if (cb_recycleView_Landroid_view_View_II is null)
                cb_recycleView_Landroid_view_View_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_RecycleView_Landroid_view_View_II);
            return cb_recycleView_Landroid_view_View_II;
        }

        /// <summary>
        /// Wraps the incoming view without taking ownership and passes it to the managed peer with
        /// both ints unchanged.
        /// </summary>
        static void n_RecycleView_Landroid_view_View_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IDXListItemViewProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RecycleView (p0, p1, p2);
        }

        static Delegate? cb_updateView_Landroid_view_View_I;
#pragma warning disable CA1416, CA1422
        IntPtr id_updateView_Landroid_view_View_I;
        /// <summary>
        /// Packs the view and the int in the order of "(Landroid/view/View;I)V" and calls the void
        /// Java method.
        /// </summary>
        public unsafe void UpdateView (global::Android.Views.View? p0, int p1)
        {
            if (id_updateView_Landroid_view_View_I == IntPtr.Zero)
                id_updateView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "updateView", "(Landroid/view/View;I)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_updateView_Landroid_view_View_I, __args);
        }
#pragma warning restore CA1416, CA1422

        static Delegate? GetUpdateView_Landroid_view_View_IHandler ()
        {
            if (cb_updateView_Landroid_view_View_I is null)
                cb_updateView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_UpdateView_Landroid_view_View_I);
            return cb_updateView_Landroid_view_View_I;
        }

        /// <summary>
        /// Resolves the peer as the invoker type itself, wraps the view without taking ownership
        /// and forwards both arguments to UpdateView.
        /// </summary>
        static void n_UpdateView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            IDXListItemViewProviderInvoker __this = global::Java.Lang.Object.GetObject<IDXListItemViewProviderInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UpdateView (p0, p1);
        }

    }
}
