/*
 * Lets managed code call a Java object that implements the scroll-view interface, and lets Java
 * call back into managed implementations of that interface. Each managed member looks up its Java
 * method ID once against the class reference captured in the constructor, packs any arguments into
 * a stack-allocated JValue array, and invokes the method through JNIEnv, turning object results
 * into managed wrappers. Each static cb_ field caches a delegate to an n_ method; that method
 * resolves the managed object behind the Java this pointer and forwards the call to the matching
 * interface member. Validate must accept the handle before the base class adopts it, and Dispose
 * releases the global class reference the constructor created.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using DevExpress.Android.CollectionView.Core;
using DevExpress.Android.CollectionView.Layouts;
using Java.Interop;

namespace DevExpress.Android.CollectionView {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollView']"
    [Register("com/devexpress/dxlistview/IVirtualScrollView", DoNotGenerateAcw = true)]
    internal partial class IVirtualScrollViewInvoker : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.IVirtualScrollView {
        
        /// <summary>
        /// Global reference to the runtime class of the wrapped instance, not of the interface, so
        /// method lookups below resolve against the object's concrete class. Every GetMethodID call
        /// uses it, so it must stay valid until Dispose clears it. A local reference would not do,
        /// because it expires when the current native frame returns.
        /// </summary>
        IntPtr class_ref;
        
        /// <summary>
        /// Hides the base GetObject so callers get the interface type directly. It reuses a managed
        /// wrapper already registered for the handle, or else creates one; transfer decides whether
        /// the incoming reference is taken over or only borrowed.
        /// </summary>
        public static new global::DevExpress.Android.CollectionView.IVirtualScrollView GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (handle, transfer);
        }
        
        /// <summary>
        /// Runs as the argument of the base constructor call, so the instance check happens before
        /// the base class stores the handle. A handle whose object does not implement the interface
        /// raises InvalidCastException naming its actual Java class. A matching handle is returned
        /// unchanged.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxlistview.IVirtualScrollView"));
            return handle;
        }
        
        /// <summary>
        /// Releases the global class reference before the base class disposes the wrapper. Zeroing
        /// class_ref means a second Dispose skips DeleteGlobalRef instead of deleting the same
        /// global reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// The order is fixed: Validate runs first, then the base stores the handle, and only then
        /// can Handle be used to fetch the object's class.
        /// </summary>
        public IVirtualScrollViewInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference, valid only until the current native call
            // returns. It is promoted to a global reference, and the local one is deleted at once
            // so repeated construction does not fill the JNI local-reference table.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }
        
        /// <summary>
        /// One member table shared by all instances and keyed by the Java interface name. It
        /// resolves the interface's class, which Validate tests each handle against.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/IVirtualScrollView", typeof (IVirtualScrollViewInvoker));
        /// <summary>
        /// Class reference of the interface itself, distinct from the per-instance class_ref.
        /// Because it is static, Validate can use it before any instance exists.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        /// <summary>
        /// Exposes the shared member table to the runtime. The attributes hide it from debugger
        /// views and from editor completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns the per-instance class_ref captured in the constructor as the class the base
        /// class works with for this object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        /// <summary>
        /// Reports the managed type the shared member table was created for, which is this invoker
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        
        /// <summary>
        /// Cached callback delegate, shared by all instances and built on first request by the
        /// getter below. There is no lock, so two threads making the first call at the same time
        /// may each build one, and the last store wins. The same pattern repeats for every cb_
        /// field in this class.
        /// </summary>
        static Delegate? cb_isVertical;
        /// <summary>
        /// Wraps n_IsVertical with JNINativeWrapper.CreateDelegate, so managed exceptions thrown
        /// during the Java-to-managed call go through the wrapper's handling instead of crossing
        /// JNI raw.
        /// </summary>
        static Delegate GetIsVerticalHandler ()
        {
            if (cb_isVertical == null)
                cb_isVertical = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsVertical));
            return cb_isVertical;
        }

        /// <summary>
        /// Entry point for a Java call to isVertical on a managed implementation. The this
        /// reference belongs to the JNI caller, hence DoNotTransfer. The ! only silences the
        /// nullable warning; it does not prove a managed object exists for the reference.
        /// </summary>
        static bool n_IsVertical (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsVertical;
        }

        /// <summary>
        /// Per-instance method ID cache, where zero means not looked up yet. The descriptor "()Z"
        /// means a method with no arguments that returns a Java boolean.
        /// </summary>
        IntPtr id_isVertical;
        public bool IsVertical {
            get {
                // Only the method ID is cached: every read of IsVertical calls into Java again, so
                // the value always reflects the object's current state.
                if (id_isVertical == IntPtr.Zero)
                    id_isVertical = JNIEnv.GetMethodID (class_ref, "isVertical", "()Z");
                try {
                    return JNIEnv.CallBooleanMethod ( Handle, id_isVertical);
                } finally {
                }
            }
        }
        
 /// <summary>
 /// Callback delegate for getMotionDirection, built lazily like cb_isVertical.
 /// </summary>
 static Delegate? cb_getMotionDirection;
        static Delegate GetGetMotionDirectionHandler ()
        {
            if (cb_getMotionDirection == null)
                cb_getMotionDirection = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMotionDirection));
            return cb_getMotionDirection;
        }

        /// <summary>
        /// Hands the managed MotionDirection back to Java as a new local reference through
        /// ToLocalJniHandle, which is the form a native method returns an object in.
        /// </summary>
        static IntPtr n_GetMotionDirection (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.MotionDirection);
        }

        IntPtr id_getMotionDirection;
        public global::DevExpress.Android.CollectionView.Core.MotionDirection MotionDirection {
            get {
                // The descriptor names the exact return class. If it does not match the Java
                // method, GetMethodID fails on first access rather than when the class is loaded.
                if (id_getMotionDirection == IntPtr.Zero)
                    id_getMotionDirection = JNIEnv.GetMethodID (class_ref, "getMotionDirection", "()Lcom/devexpress/dxlistview/core/MotionDirection;");
                try {
                    // CallObjectMethod returns a local reference, and TransferLocalRef hands
                    // ownership of it to the resulting wrapper, so this code does not delete it
                    // separately. If Java returns null, the result is null; the ! only silences
                    // the nullable warning.
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.MotionDirection> (JNIEnv.CallObjectMethod (Handle,  id_getMotionDirection), JniHandleOwnership.TransferLocalRef)!;
                } finally {
                }
            }
        }
        
 /// <summary>
 /// Callback delegate for getViewport, built lazily like the others.
 /// </summary>
 static Delegate? cb_getViewport;
        static Delegate GetGetViewportHandler ()
        {
            if (cb_getViewport == null)
                cb_getViewport = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetViewport));
            return cb_getViewport;
        }

        /// <summary>
        /// Same shape as n_GetMotionDirection: the managed Viewport Rect becomes a local handle for
        /// the Java caller.
        /// </summary>
        static IntPtr n_GetViewport (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Viewport);
        }

        IntPtr id_getViewport;
        public global::Android.Graphics.Rect Viewport {
            get {
                // Looks up "()Landroid/graphics/Rect;" once per instance, then calls it on every
                // read of Viewport.
                if (id_getViewport == IntPtr.Zero)
                    id_getViewport = JNIEnv.GetMethodID (class_ref, "getViewport", "()Landroid/graphics/Rect;");
                try {
                    // Wraps the returned Rect and takes ownership of its local reference, as in
                    // MotionDirection.
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod (Handle,  id_getViewport), JniHandleOwnership.TransferLocalRef)!;
                } finally {
                }
            }
        }
        
 /// <summary>
 /// Callback delegate for canLoadMore.
 /// </summary>
 static Delegate? cb_canLoadMore;
        static Delegate GetCanLoadMoreHandler ()
        {
            if (cb_canLoadMore == null)
                cb_canLoadMore = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_CanLoadMore));
            return cb_canLoadMore;
        }

        /// <summary>
        /// Forwards a Java canLoadMore call to the managed CanLoadMore and returns its bool
        /// unchanged as the JNI boolean.
        /// </summary>
        static bool n_CanLoadMore (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CanLoadMore ();
        }

        IntPtr id_canLoadMore;
        /// <summary>
        /// Like the other boolean queries, it resolves "()Z" against class_ref on first use and
        /// asks Java again on every call.
        /// </summary>
        public bool CanLoadMore() {
            if (id_canLoadMore == IntPtr.Zero)
                id_canLoadMore = JNIEnv.GetMethodID (class_ref, "canLoadMore", "()Z");
            try {
                return JNIEnv.CallBooleanMethod ( Handle, id_canLoadMore);
            } finally {
            }
        }
        
 /// <summary>
 /// Callback delegate for canPullToRefresh.
 /// </summary>
 static Delegate? cb_canPullToRefresh;
        static Delegate GetCanPullToRefreshHandler ()
        {
            if (cb_canPullToRefresh == null)
                cb_canPullToRefresh = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_CanPullToRefresh));
            return cb_canPullToRefresh;
        }

        /// <summary>
        /// Forwards to the managed CanPullToRefresh, borrowing the receiver reference.
        /// </summary>
        static bool n_CanPullToRefresh (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CanPullToRefresh ();
        }

        IntPtr id_canPullToRefresh;
        /// <summary>
        /// Same lookup-once, call-every-time scheme as CanLoadMore, with a different Java method
        /// name.
        /// </summary>
        public bool CanPullToRefresh() {
            if (id_canPullToRefresh == IntPtr.Zero)
                id_canPullToRefresh = JNIEnv.GetMethodID (class_ref, "canPullToRefresh", "()Z");
            try {
                return JNIEnv.CallBooleanMethod ( Handle, id_canPullToRefresh);
            } finally {
            }
        }
        
 /// <summary>
 /// Callback delegate for canScrollUp.
 /// </summary>
 static Delegate? cb_canScrollUp;
        static Delegate GetCanScrollUpHandler ()
        {
            if (cb_canScrollUp == null)
                cb_canScrollUp = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_CanScrollUp));
            return cb_canScrollUp;
        }

        /// <summary>
        /// Forwards to the managed CanScrollUp and returns its result to Java.
        /// </summary>
        static bool n_CanScrollUp (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CanScrollUp ();
        }

        IntPtr id_canScrollUp;
        /// <summary>
        /// Asks the Java object on each call; no scroll state is kept on the managed side.
        /// </summary>
        public bool CanScrollUp() {
            if (id_canScrollUp == IntPtr.Zero)
                id_canScrollUp = JNIEnv.GetMethodID (class_ref, "canScrollUp", "()Z");
            try {
                return JNIEnv.CallBooleanMethod ( Handle, id_canScrollUp);
            } finally {
            }
        }
        
 /// <summary>
 /// Callback delegate for itemTap, whose native form takes the env, the receiver and one object
 /// argument and returns nothing.
 /// </summary>
 static Delegate? cb_itemTap_Landroid_view_MotionEvent_;
        static Delegate GetItemTap_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_itemTap_Landroid_view_MotionEvent_ == null)
                cb_itemTap_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ItemTap_Landroid_view_MotionEvent_));
            return cb_itemTap_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Resolves the receiver as IVirtualScrollViewInvoker, unlike most callbacks here, which
        /// resolve the interface. The MotionEvent is borrowed with DoNotTransfer, because the Java
        /// caller keeps ownership of its reference.
        /// </summary>
        static void n_ItemTap_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
            var __this = global::Java.Lang.Object.GetObject<IVirtualScrollViewInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
            __this.ItemTap (e!);
        }

        IntPtr id_itemTap_Landroid_view_MotionEvent_;
        public unsafe void ItemTap (global::Android.Views.MotionEvent e) {
            if (id_itemTap_Landroid_view_MotionEvent_ == IntPtr.Zero)
                id_itemTap_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "itemTap", "(Landroid/view/MotionEvent;)V");
            // One JValue slot for the single MotionEvent parameter, allocated on the stack so no
            // heap array is created per tap. JValue(e) carries the event's JNI handle, and the
            // slot order must match "(Landroid/view/MotionEvent;)V".
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (e);
            try {
                JNIEnv.CallVoidMethod (Handle, id_itemTap_Landroid_view_MotionEvent_, __args);
            } finally {
            }
        }
        
 /// <summary>
 /// Callback delegate for layoutSubviews.
 /// </summary>
 static Delegate? cb_layoutSubviews;
        static Delegate GetLayoutSubviewsHandler ()
        {
            if (cb_layoutSubviews == null)
                cb_layoutSubviews = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_LayoutSubviews));
            return cb_layoutSubviews;
        }

        /// <summary>
        /// Forwards a Java layoutSubviews call to the managed LayoutSubviews.
        /// </summary>
        static void n_LayoutSubviews (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.LayoutSubviews ();
        }

        IntPtr id_layoutSubviews;
        /// <summary>
        /// "()V" means no arguments and no result; any effect of the call happens inside the Java
        /// object.
        /// </summary>
        public void LayoutSubviews() {
            if (id_layoutSubviews == IntPtr.Zero)
                id_layoutSubviews = JNIEnv.GetMethodID (class_ref, "layoutSubviews", "()V");
            try {
                JNIEnv.CallVoidMethod ( Handle, id_layoutSubviews);
            } finally {
            }
        }
        
 /// <summary>
 /// Callback delegate for measureSubviews, which returns an object reference.
 /// </summary>
 static Delegate? cb_measureSubviews;
        static Delegate GetMeasureSubviewsHandler ()
        {
            if (cb_measureSubviews == null)
                cb_measureSubviews = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_MeasureSubviews));
            return cb_measureSubviews;
        }

        /// <summary>
        /// Resolves the receiver as the invoker type and returns the managed LayoutResult to Java
        /// as a local handle.
        /// </summary>
        static IntPtr n_MeasureSubviews (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IVirtualScrollViewInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.MeasureSubviews ());
        }

        IntPtr id_measureSubviews;
        /// <summary>
        /// Calls measureSubviews on the Java object and wraps the LayoutResult it returns.
        /// </summary>
        public global::DevExpress.Android.CollectionView.Layouts.LayoutResult MeasureSubviews() {
            if (id_measureSubviews == IntPtr.Zero)
                id_measureSubviews = JNIEnv.GetMethodID (class_ref, "measureSubviews", "()Lcom/devexpress/dxlistview/layouts/LayoutResult;");
            try {
                // TransferLocalRef passes ownership of the returned local reference to the
                // wrapper; a null Java result comes back as null despite the non-nullable return
                // type.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutResult> (JNIEnv.CallObjectMethod ( Handle, id_measureSubviews), JniHandleOwnership.TransferLocalRef)!;
            } finally {
            }
        }
        
 /// <summary>
 /// Callback delegate for onAutoScroll.
 /// </summary>
 static Delegate? cb_onAutoScroll;
        static Delegate GetOnAutoScrollHandler ()
        {
            if (cb_onAutoScroll == null)
                cb_onAutoScroll = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnAutoScroll));
            return cb_onAutoScroll;
        }

        /// <summary>
        /// Forwards a Java onAutoScroll call to the managed OnAutoScroll.
        /// </summary>
        static void n_OnAutoScroll (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAutoScroll ();
        }

        IntPtr id_onAutoScroll;
        /// <summary>
        /// Parameterless void call into Java; it resolves "()V" against class_ref once, then reuses
        /// the cached ID.
        /// </summary>
        public void OnAutoScroll() {
            if (id_onAutoScroll == IntPtr.Zero)
                id_onAutoScroll = JNIEnv.GetMethodID (class_ref, "onAutoScroll", "()V");
            try {
                JNIEnv.CallVoidMethod ( Handle, id_onAutoScroll);
            } finally {
            }
        }
        
 /// <summary>
 /// Callback delegate for overScrolledX, whose native form takes one int.
 /// </summary>
 static Delegate? cb_overScrolledX_I;
        static Delegate GetOverScrolledX_IHandler ()
        {
            if (cb_overScrolledX_I == null)
                cb_overScrolledX_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_OverScrolledX_I));
            return cb_overScrolledX_I;
        }

        /// <summary>
        /// scrollX arrives by value as a Java int, so only the receiver needs resolving.
        /// </summary>
        static void n_OverScrolledX_I (IntPtr jnienv, IntPtr native__this, int scrollX)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OverScrolledX (scrollX);
        }

        IntPtr id_overScrolledX_I;
        public unsafe void OverScrolledX (int scrollX) {
            if (id_overScrolledX_I == IntPtr.Zero)
                id_overScrolledX_I = JNIEnv.GetMethodID (class_ref, "overScrolledX", "(I)V");
            // One slot for "(I)V". For example, OverScrolledX(-40) stores -40 in slot 0, and Java
            // receives -40.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (scrollX);
            try {
                JNIEnv.CallVoidMethod (Handle, id_overScrolledX_I, __args);
            } finally {
            }
        }
        
 /// <summary>
 /// Callback delegate for overScrolledY.
 /// </summary>
 static Delegate? cb_overScrolledY_I;
        static Delegate GetOverScrolledY_IHandler ()
        {
            if (cb_overScrolledY_I == null)
                cb_overScrolledY_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_OverScrolledY_I));
            return cb_overScrolledY_I;
        }

        /// <summary>
        /// Mirrors n_OverScrolledX_I for the vertical axis.
        /// </summary>
        static void n_OverScrolledY_I (IntPtr jnienv, IntPtr native__this, int scrollY)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OverScrolledY (scrollY);
        }

        IntPtr id_overScrolledY_I;
        public unsafe void OverScrolledY (int scrollY) {
            if (id_overScrolledY_I == IntPtr.Zero)
                id_overScrolledY_I = JNIEnv.GetMethodID (class_ref, "overScrolledY", "(I)V");
            // One int slot, exactly as in OverScrolledX.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (scrollY);
            try {
                JNIEnv.CallVoidMethod (Handle, id_overScrolledY_I, __args);
            } finally {
            }
        }
        
 /// <summary>
 /// Callback delegate for processTouchEvent, which takes an object and returns a boolean.
 /// </summary>
 static Delegate? cb_processTouchEvent_Landroid_view_MotionEvent_;
        static Delegate GetProcessTouchEvent_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_processTouchEvent_Landroid_view_MotionEvent_ == null)
                cb_processTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_ProcessTouchEvent_Landroid_view_MotionEvent_));
            return cb_processTouchEvent_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Borrows both the receiver and the event, and returns the managed handler's bool to Java
        /// as the JNI boolean result.
        /// </summary>
        static bool n_ProcessTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.ProcessTouchEvent (e!);
            return __ret;
        }

        IntPtr id_processTouchEvent_Landroid_view_MotionEvent_;
        public unsafe bool ProcessTouchEvent (global::Android.Views.MotionEvent e) {
            if (id_processTouchEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
                id_processTouchEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "processTouchEvent", "(Landroid/view/MotionEvent;)Z");
            // One slot for the event. The Java method's boolean result is returned as it is, with
            // no managed post-processing.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (e);
            try {
                return JNIEnv.CallBooleanMethod (Handle, id_processTouchEvent_Landroid_view_MotionEvent_, __args);
            } finally {
            }
        }
        
 /// <summary>
 /// Callback delegate for scrollBy, whose native form takes two ints.
 /// </summary>
 static Delegate? cb_scrollBy_II;
        static Delegate GetScrollBy_IIHandler ()
        {
            if (cb_scrollBy_II == null)
                cb_scrollBy_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_V (n_ScrollBy_II));
            return cb_scrollBy_II;
        }

        /// <summary>
        /// dx and dy arrive as plain ints in declaration order and are forwarded in the same order.
        /// </summary>
        static void n_ScrollBy_II (IntPtr jnienv, IntPtr native__this, int dx, int dy)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ScrollBy (dx, dy);
        }

        IntPtr id_scrollBy_II;
        public unsafe void ScrollBy (int dx, int dy) {
            if (id_scrollBy_II == IntPtr.Zero)
                id_scrollBy_II = JNIEnv.GetMethodID (class_ref, "scrollBy", "(II)V");
            // Two slots, in parameter order, for "(II)V". For example, ScrollBy(0, 120) sets slot
            // 0 to 0 and slot 1 to 120, so Java sees dx=0 and dy=120; swapping the slots would
            // swap the axes.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (dx);
            __args [1] = new JValue (dy);
            try {
                JNIEnv.CallVoidMethod (Handle, id_scrollBy_II, __args);
            } finally {
            }
        }
        
 /// <summary>
 /// Callback delegate for scrollTo.
 /// </summary>
 static Delegate? cb_scrollTo_II;
        static Delegate GetScrollTo_IIHandler ()
        {
            if (cb_scrollTo_II == null)
                cb_scrollTo_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_V (n_ScrollTo_II));
            return cb_scrollTo_II;
        }

        /// <summary>
        /// Forwards x and y unchanged to the managed ScrollTo.
        /// </summary>
        static void n_ScrollTo_II (IntPtr jnienv, IntPtr native__this, int x, int y)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ScrollTo (x, y);
        }

        IntPtr id_scrollTo_II;
        public unsafe void ScrollTo (int x, int y) {
            if (id_scrollTo_II == IntPtr.Zero)
                id_scrollTo_II = JNIEnv.GetMethodID (class_ref, "scrollTo", "(II)V");
            // Same two-slot layout as ScrollBy: x goes in slot 0 and y in slot 1, matching
            // scrollTo(int, int).
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (x);
            __args [1] = new JValue (y);
            try {
                JNIEnv.CallVoidMethod (Handle, id_scrollTo_II, __args);
            } finally {
            }
        }
        
 /// <summary>
 /// Callback delegate for setContentOffsetX.
 /// </summary>
 static Delegate? cb_setContentOffsetX_I;
        static Delegate GetSetContentOffsetX_IHandler ()
        {
            if (cb_setContentOffsetX_I == null)
                cb_setContentOffsetX_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetContentOffsetX_I));
            return cb_setContentOffsetX_I;
        }

        /// <summary>
        /// Forwards the Java int offsetX to the managed SetContentOffsetX.
        /// </summary>
        static void n_SetContentOffsetX_I (IntPtr jnienv, IntPtr native__this, int offsetX)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetContentOffsetX (offsetX);
        }

        IntPtr id_setContentOffsetX_I;
        public unsafe void SetContentOffsetX (int offsetX) {
            if (id_setContentOffsetX_I == IntPtr.Zero)
                id_setContentOffsetX_I = JNIEnv.GetMethodID (class_ref, "setContentOffsetX", "(I)V");
            // One int slot for "(I)V", filled with offsetX.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (offsetX);
            try {
                JNIEnv.CallVoidMethod (Handle, id_setContentOffsetX_I, __args);
            } finally {
            }
        }
        
 /// <summary>
 /// Callback delegate for setContentOffsetY.
 /// </summary>
 static Delegate? cb_setContentOffsetY_I;
        static Delegate GetSetContentOffsetY_IHandler ()
        {
            if (cb_setContentOffsetY_I == null)
                cb_setContentOffsetY_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetContentOffsetY_I));
            return cb_setContentOffsetY_I;
        }

        /// <summary>
        /// Vertical counterpart of n_SetContentOffsetX_I.
        /// </summary>
        static void n_SetContentOffsetY_I (IntPtr jnienv, IntPtr native__this, int offsetY)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetContentOffsetY (offsetY);
        }

        IntPtr id_setContentOffsetY_I;
        public unsafe void SetContentOffsetY (int offsetY) {
            if (id_setContentOffsetY_I == IntPtr.Zero)
                id_setContentOffsetY_I = JNIEnv.GetMethodID (class_ref, "setContentOffsetY", "(I)V");
            // One int slot carrying offsetY.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (offsetY);
            try {
                JNIEnv.CallVoidMethod (Handle, id_setContentOffsetY_I, __args);
            } finally {
            }
        }
        
 /// <summary>
 /// Callback delegate for smoothScrollBy.
 /// </summary>
 static Delegate? cb_smoothScrollBy_I;
        static Delegate GetSmoothScrollBy_IHandler ()
        {
            if (cb_smoothScrollBy_I == null)
                cb_smoothScrollBy_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SmoothScrollBy_I));
            return cb_smoothScrollBy_I;
        }

        /// <summary>
        /// The Java method takes a single offset with no axis argument, and this callback forwards
        /// it as is.
        /// </summary>
        static void n_SmoothScrollBy_I (IntPtr jnienv, IntPtr native__this, int offset)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SmoothScrollBy (offset);
        }

        IntPtr id_smoothScrollBy_I;
        public unsafe void SmoothScrollBy (int offset) {
            if (id_smoothScrollBy_I == IntPtr.Zero)
                id_smoothScrollBy_I = JNIEnv.GetMethodID (class_ref, "smoothScrollBy", "(I)V");
            // One int slot; offset is passed through without any clamping or scaling on the
            // managed side.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (offset);
            try {
                JNIEnv.CallVoidMethod (Handle, id_smoothScrollBy_I, __args);
            } finally {
            }
        }
        
 /// <summary>
 /// Callback delegate for startLoadMore.
 /// </summary>
 static Delegate? cb_startLoadMore;
        static Delegate GetStartLoadMoreHandler ()
        {
            if (cb_startLoadMore == null)
                cb_startLoadMore = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_StartLoadMore));
            return cb_startLoadMore;
        }

        /// <summary>
        /// Forwards a Java startLoadMore call to the managed StartLoadMore.
        /// </summary>
        static void n_StartLoadMore (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StartLoadMore ();
        }

        IntPtr id_startLoadMore;
        /// <summary>
        /// Void, parameterless call into Java. Nothing here checks CanLoadMore first, so callers
        /// decide whether to ask it before calling.
        /// </summary>
        public void StartLoadMore() {
            if (id_startLoadMore == IntPtr.Zero)
                id_startLoadMore = JNIEnv.GetMethodID (class_ref, "startLoadMore", "()V");
            try {
                JNIEnv.CallVoidMethod ( Handle, id_startLoadMore);
            } finally {
            }
        }
        
 /// <summary>
 /// Callback delegate for startPullToRefresh.
 /// </summary>
 static Delegate? cb_startPullToRefresh;
        static Delegate GetStartPullToRefreshHandler ()
        {
            if (cb_startPullToRefresh == null)
                cb_startPullToRefresh = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_StartPullToRefresh));
            return cb_startPullToRefresh;
        }

        /// <summary>
        /// Forwards a Java startPullToRefresh call to the managed StartPullToRefresh.
        /// </summary>
        static void n_StartPullToRefresh (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StartPullToRefresh ();
        }

        IntPtr id_startPullToRefresh;
        /// <summary>
        /// Like StartLoadMore, it does not consult CanPullToRefresh itself.
        /// </summary>
        public void StartPullToRefresh() {
            if (id_startPullToRefresh == IntPtr.Zero)
                id_startPullToRefresh = JNIEnv.GetMethodID (class_ref, "startPullToRefresh", "()V");
            try {
                JNIEnv.CallVoidMethod ( Handle, id_startPullToRefresh);
            } finally {
            }
        }
        
 /// <summary>
 /// Callback delegate for transformPoint, which takes an object and returns an object.
 /// </summary>
 static Delegate? cb_transformPoint_Landroid_graphics_Point_;
        static Delegate GetTransformPoint_Landroid_graphics_Point_Handler ()
        {
            if (cb_transformPoint_Landroid_graphics_Point_ == null)
                cb_transformPoint_Landroid_graphics_Point_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_TransformPoint_Landroid_graphics_Point_));
            return cb_transformPoint_Landroid_graphics_Point_;
        }

        /// <summary>
        /// Resolves the receiver as the invoker type and borrows the incoming Point. The managed
        /// result goes back to Java as a new local handle.
        /// </summary>
        static IntPtr n_TransformPoint_Landroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
        {
            var __this = global::Java.Lang.Object.GetObject<IVirtualScrollViewInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var point = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native_point, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.TransformPoint (point!));
            return __ret;
        }

        IntPtr id_transformPoint_Landroid_graphics_Point_;
        public unsafe global::Android.Graphics.Point TransformPoint (global::Android.Graphics.Point point) {
            if (id_transformPoint_Landroid_graphics_Point_ == IntPtr.Zero)
                id_transformPoint_Landroid_graphics_Point_ = JNIEnv.GetMethodID (class_ref, "transformPoint", "(Landroid/graphics/Point;)Landroid/graphics/Point;");
            // One slot carrying the Point's JNI handle, for
            // "(Landroid/graphics/Point;)Landroid/graphics/Point;".
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (point);
            try {
                // The returned Point is wrapped and owns its local reference through
                // TransferLocalRef. Whether it is the same Java object as the argument depends on
                // the Java implementation.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (JNIEnv.CallObjectMethod (Handle, id_transformPoint_Landroid_graphics_Point_, __args), JniHandleOwnership.TransferLocalRef)!;
            } finally {
            }
        }
        
    }
}
