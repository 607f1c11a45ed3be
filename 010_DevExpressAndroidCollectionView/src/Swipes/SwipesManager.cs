/*
 * Wraps a Java swipe-handling object so managed code can create it, feed it touch gestures,
 * recycle notifications and scroll offsets, and read or replace its collaborators. Calls go
 * through the shared _members table to a Java method named by a "name.signature" string. Object
 * arguments go across as JNI handles, with zero standing for null, and are kept alive until the
 * call returns. The gesture and recycle methods are virtual and have static n_ callbacks, so Java
 * calls on an overriding managed subclass come back into the override; the other members are
 * nonvirtual calls into the Java class. The constructor must finish before other members are used,
 * since every call needs the Java handle it sets.
 */
namespace DevExpress.Android.CollectionView.Swipes
{
    /// <summary>
    /// DoNotGenerateAcw=true means no Java wrapper class is made for this type, because the Java
    /// class named here already exists and this type only binds to it.
    /// </summary>
    [global::Android.Runtime.Register ("com/devexpress/dxlistview/swipes/SwipesManager", DoNotGenerateAcw=true)]
    public class SwipesManager : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, IRecycleListener {

        /// <summary>
        /// One table shared by all instances. It resolves the Java class and the method IDs named
        /// by the signature strings below, and records this type as the managed peer type.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxlistview/swipes/SwipesManager", typeof (SwipesManager));

        /// <summary>
        /// Handle of the Java class reference held by _members. The static lookup happens once per
        /// type, not per instance.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists. The transfer argument
        /// decides whether the wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected SwipesManager (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Builds a new Java instance from the given context, layout, view provider and scroll
        /// view. Any of them may be null, and a null argument is passed to Java as a null
        /// reference.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider;Lcom/devexpress/dxlistview/DXVirtualScrollView;)V", "")]
        public unsafe SwipesManager (global::Android.Content.Context? context, global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout? _itemsLayout, global::DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider? swipesViewProvider, DXVirtualScrollView? scrollView) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already non-zero only when the runtime is attaching this managed
            // object to a Java instance that exists. In that case creating a second Java object is
            // skipped.
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                // The four argument slots are stack-allocated and match the four parameters of the
                // Java constructor signature, in order.
                var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
                // The cast to Java.Lang.Object reads the JNI handle; a null argument becomes
                // IntPtr.Zero, which Java receives as null.
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((_itemsLayout == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _itemsLayout).Handle);
                __args [2] = new global::Java.Interop.JniArgumentValue ((swipesViewProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) swipesViewProvider).Handle);
                __args [3] = new global::Java.Interop.JniArgumentValue ((scrollView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) scrollView).Handle);
                // Passing the runtime type means a managed subclass gets an instance of its own
                // Java type instead of the base class. The constructor has not run yet at this
                // point.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider;Lcom/devexpress/dxlistview/DXVirtualScrollView;)V", ((object) this).GetType (), __args);
                // The returned local reference is handed to this object, which takes ownership of
                // it. The handle is set here, before the Java constructor runs.
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the instance that was just allocated. Any callbacks
                // it makes into overridden members can already find this managed object through
                // the handle set above.
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider;Lcom/devexpress/dxlistview/DXVirtualScrollView;)V", this, __args);
            } finally {
                // The arguments are kept alive until the constructor finishes. Otherwise a wrapper
                // could be collected and release its handle while Java is still reading it.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (_itemsLayout);
                global::System.GC.KeepAlive (swipesViewProvider);
                global::System.GC.KeepAlive (scrollView);
            }
        }

        /// <summary>
        /// Cached delegates, one for each overridable Java method, built on first request and
        /// reused for every instance afterwards.
        /// </summary>
        static global::System.Delegate? cb_down_Landroid_view_MotionEvent_;
        static global::System.Delegate? cb_move_Landroid_view_MotionEvent_;
        static global::System.Delegate? cb_onDoubleTap_Landroid_view_MotionEvent_;
        static global::System.Delegate? cb_onLongPress_Landroid_view_MotionEvent_;
        static global::System.Delegate? cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
        static global::System.Delegate? cb_onSingleTapUp_Landroid_view_MotionEvent_;
        static global::System.Delegate? cb_recycleItem_Lcom_devexpress_dxlistview_layouts_LayoutElement_;
        static global::System.Delegate? cb_up_Landroid_view_MotionEvent_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on Down. The runtime asks for it when it binds the Java
        /// "down" method to managed code for an overriding subclass.
        /// </summary>
        static global::System.Delegate GetDown_Landroid_view_MotionEvent_Handler ()
        {
            // Lazy initialisation. The wrapper delegate is created once and then reused on later
            // requests.
            if (cb_down_Landroid_view_MotionEvent_ == null)
                cb_down_Landroid_view_MotionEvent_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Down_Landroid_view_MotionEvent_);
            return cb_down_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Entry point for Java calling "down". It finds the managed object for the Java receiver,
        /// wraps the event, and makes a virtual call, so a subclass override runs.
        /// </summary>
        static void n_Down_Landroid_view_MotionEvent_ (nint jnienv, nint native__this, nint native_e)
        {
            // DoNotTransfer leaves the caller's reference alone, because the JNI frame owns it;
            // the null-forgiving operator assumes the receiver always maps to a managed object.
            global::DevExpress.Android.CollectionView.Swipes.SwipesManager __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.SwipesManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The event can arrive as null, and it is passed on to Down as null.
            global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.Down (e);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends the pointer-down event to the Java implementation. A managed subclass may override
        /// this, and the callback above then routes Java calls to that override.
        /// </summary>
        [global::Android.Runtime.Register ("down", "(Landroid/view/MotionEvent;)V", "GetDown_Landroid_view_MotionEvent_Handler")]
        public virtual unsafe void Down (global::Android.Views.MotionEvent? e)
        {
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
                // A virtual invoke calls the Java method virtually only when the runtime type is
                // exactly this type. For a subclass it calls this class's Java method
                // nonvirtually, so a base call from an override does not loop back into the
                // override.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("down.(Landroid/view/MotionEvent;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (e);
            }
        }

        /// <summary>
        /// Not overridable from managed code, because no connector is registered. It passes the
        /// animated flag and returns the Java method's boolean result.
        /// </summary>
        [global::Android.Runtime.Register ("hideSwipeItems", "(Z)Z", "")]
        public unsafe bool HideSwipeItems (bool animated)
        {
            var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue (animated);
            // The nonvirtual call always runs this Java class's hideSwipeItems, even if a Java
            // subclass overrides it.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("hideSwipeItems.(Z)Z", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Binding hook for "move", built on first use and cached in
        /// cb_move_Landroid_view_MotionEvent_.
        /// </summary>
        static global::System.Delegate GetMove_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_move_Landroid_view_MotionEvent_ == null)
                cb_move_Landroid_view_MotionEvent_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Move_Landroid_view_MotionEvent_);
            return cb_move_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Called by Java for "move". It unwraps the receiver and the event, runs the possibly
        /// overridden Move, and returns its boolean to Java unchanged.
        /// </summary>
        static bool n_Move_Landroid_view_MotionEvent_ (nint jnienv, nint native__this, nint native_e)
        {
            global::DevExpress.Android.CollectionView.Swipes.SwipesManager __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.SwipesManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Move (e);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes a move event to Java and returns the boolean the Java method produces. A null
        /// event is sent as a null reference.
        /// </summary>
        [global::Android.Runtime.Register ("move", "(Landroid/view/MotionEvent;)Z", "GetMove_Landroid_view_MotionEvent_Handler")]
        public virtual unsafe bool Move (global::Android.Views.MotionEvent? e)
        {
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
                // The same dispatch rule as Down applies, so an override that calls base reaches
                // the Java implementation and does not recurse.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("move.(Landroid/view/MotionEvent;)Z", this, __args);
            } finally {
                global::System.GC.KeepAlive (e);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Binding hook for "onDoubleTap", built on first use and cached in
        /// cb_onDoubleTap_Landroid_view_MotionEvent_.
        /// </summary>
        static global::System.Delegate GetOnDoubleTap_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_onDoubleTap_Landroid_view_MotionEvent_ == null)
                cb_onDoubleTap_Landroid_view_MotionEvent_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnDoubleTap_Landroid_view_MotionEvent_);
            return cb_onDoubleTap_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Java-to-managed bridge for "onDoubleTap". The boolean from the managed method is
        /// returned as the Java result.
        /// </summary>
        static bool n_OnDoubleTap_Landroid_view_MotionEvent_ (nint jnienv, nint native__this, nint native_e)
        {
            global::DevExpress.Android.CollectionView.Swipes.SwipesManager __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.SwipesManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.OnDoubleTap (e);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes a double-tap event to Java and returns its boolean result. Subclasses can
        /// override it and call base to keep the Java behaviour.
        /// </summary>
        [global::Android.Runtime.Register ("onDoubleTap", "(Landroid/view/MotionEvent;)Z", "GetOnDoubleTap_Landroid_view_MotionEvent_Handler")]
        public virtual unsafe bool OnDoubleTap (global::Android.Views.MotionEvent? e)
        {
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("onDoubleTap.(Landroid/view/MotionEvent;)Z", this, __args);
            } finally {
                global::System.GC.KeepAlive (e);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Binding hook for "onLongPress", built on first use and cached in
        /// cb_onLongPress_Landroid_view_MotionEvent_.
        /// </summary>
        static global::System.Delegate GetOnLongPress_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_onLongPress_Landroid_view_MotionEvent_ == null)
                cb_onLongPress_Landroid_view_MotionEvent_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLongPress_Landroid_view_MotionEvent_);
            return cb_onLongPress_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Java-to-managed bridge for "onLongPress". It has a void result, so nothing goes back to
        /// Java.
        /// </summary>
        static void n_OnLongPress_Landroid_view_MotionEvent_ (nint jnienv, nint native__this, nint native_e)
        {
            global::DevExpress.Android.CollectionView.Swipes.SwipesManager __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.SwipesManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnLongPress (e);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes a long-press event to Java. There is no return value, matching the void Java
        /// signature.
        /// </summary>
        [global::Android.Runtime.Register ("onLongPress", "(Landroid/view/MotionEvent;)V", "GetOnLongPress_Landroid_view_MotionEvent_Handler")]
        public virtual unsafe void OnLongPress (global::Android.Views.MotionEvent? e)
        {
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onLongPress.(Landroid/view/MotionEvent;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (e);
            }
        }

        /// <summary>
        /// Sends the two scroll distances to Java as floats, in x, y order. It is nonvirtual and
        /// has no managed callback, so it cannot be overridden.
        /// </summary>
        [global::Android.Runtime.Register ("onParentScroll", "(FF)V", "")]
        public unsafe void OnParentScroll (float distanceX, float distanceY)
        {
            var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue (distanceX);
            __args [1] = new global::Java.Interop.JniArgumentValue (distanceY);
            // With no object arguments there is nothing to keep alive, so the call has no
            // try/finally.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("onParentScroll.(FF)V", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Binding hook for "onSingleTapConfirmed", built on first use and cached in its static
        /// field.
        /// </summary>
        static global::System.Delegate GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_onSingleTapConfirmed_Landroid_view_MotionEvent_ == null)
                cb_onSingleTapConfirmed_Landroid_view_MotionEvent_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnSingleTapConfirmed_Landroid_view_MotionEvent_);
            return cb_onSingleTapConfirmed_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Java-to-managed bridge for "onSingleTapConfirmed". It returns the managed method's
        /// boolean to Java.
        /// </summary>
        static bool n_OnSingleTapConfirmed_Landroid_view_MotionEvent_ (nint jnienv, nint native__this, nint native_e)
        {
            global::DevExpress.Android.CollectionView.Swipes.SwipesManager __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.SwipesManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.OnSingleTapConfirmed (e);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes a confirmed single tap to Java and returns the boolean it reports. A null event
        /// is sent as null.
        /// </summary>
        [global::Android.Runtime.Register ("onSingleTapConfirmed", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapConfirmed_Landroid_view_MotionEvent_Handler")]
        public virtual unsafe bool OnSingleTapConfirmed (global::Android.Views.MotionEvent? e)
        {
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("onSingleTapConfirmed.(Landroid/view/MotionEvent;)Z", this, __args);
            } finally {
                global::System.GC.KeepAlive (e);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Binding hook for "onSingleTapUp", built on first use and cached in
        /// cb_onSingleTapUp_Landroid_view_MotionEvent_.
        /// </summary>
        static global::System.Delegate GetOnSingleTapUp_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_onSingleTapUp_Landroid_view_MotionEvent_ == null)
                cb_onSingleTapUp_Landroid_view_MotionEvent_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnSingleTapUp_Landroid_view_MotionEvent_);
            return cb_onSingleTapUp_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Java-to-managed bridge for "onSingleTapUp". It returns the managed method's boolean to
        /// Java.
        /// </summary>
        static bool n_OnSingleTapUp_Landroid_view_MotionEvent_ (nint jnienv, nint native__this, nint native_e)
        {
            global::DevExpress.Android.CollectionView.Swipes.SwipesManager __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.SwipesManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.OnSingleTapUp (e);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the tap-up event to Java and returns its boolean result, dispatched the same way
        /// as the other virtual gesture methods.
        /// </summary>
        [global::Android.Runtime.Register ("onSingleTapUp", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapUp_Landroid_view_MotionEvent_Handler")]
        public virtual unsafe bool OnSingleTapUp (global::Android.Views.MotionEvent? e)
        {
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("onSingleTapUp.(Landroid/view/MotionEvent;)Z", this, __args);
            } finally {
                global::System.GC.KeepAlive (e);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Binding hook for "recycleItem", built on first use and cached in
        /// cb_recycleItem_Lcom_devexpress_dxlistview_layouts_LayoutElement_.
        /// </summary>
        static global::System.Delegate GetRecycleItem_Lcom_devexpress_dxlistview_layouts_LayoutElement_Handler ()
        {
            if (cb_recycleItem_Lcom_devexpress_dxlistview_layouts_LayoutElement_ == null)
                cb_recycleItem_Lcom_devexpress_dxlistview_layouts_LayoutElement_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RecycleItem_Lcom_devexpress_dxlistview_layouts_LayoutElement_);
            return cb_recycleItem_Lcom_devexpress_dxlistview_layouts_LayoutElement_;
        }

        /// <summary>
        /// Java-to-managed bridge for "recycleItem". It wraps the layout element and calls the
        /// possibly overridden RecycleItem.
        /// </summary>
        static void n_RecycleItem_Lcom_devexpress_dxlistview_layouts_LayoutElement_ (nint jnienv, nint native__this, nint native_item)
        {
            global::DevExpress.Android.CollectionView.Swipes.SwipesManager __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.SwipesManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The element may be null, and it is passed on as null.
            global::DevExpress.Android.CollectionView.Layouts.LayoutElement? item = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutElement> (native_item, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.RecycleItem (item);
        }
#pragma warning restore 0169

        /// <summary>
        /// Tells the Java side that a layout element is being recycled. The element handle is sent
        /// as is, or as null.
        /// </summary>
        [global::Android.Runtime.Register ("recycleItem", "(Lcom/devexpress/dxlistview/layouts/LayoutElement;)V", "GetRecycleItem_Lcom_devexpress_dxlistview_layouts_LayoutElement_Handler")]
        public virtual unsafe void RecycleItem (global::DevExpress.Android.CollectionView.Layouts.LayoutElement? item)
        {
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((item == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("recycleItem.(Lcom/devexpress/dxlistview/layouts/LayoutElement;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (item);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Binding hook for "up", built on first use and cached in
        /// cb_up_Landroid_view_MotionEvent_.
        /// </summary>
        static global::System.Delegate GetUp_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_up_Landroid_view_MotionEvent_ == null)
                cb_up_Landroid_view_MotionEvent_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Up_Landroid_view_MotionEvent_);
            return cb_up_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Java-to-managed bridge for "up". It returns the managed method's boolean to Java.
        /// </summary>
        static bool n_Up_Landroid_view_MotionEvent_ (nint jnienv, nint native__this, nint native_e)
        {
            global::DevExpress.Android.CollectionView.Swipes.SwipesManager __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.SwipesManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Up (e);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the pointer-up event to Java and returns its boolean result. Like the other
        /// gesture methods, it can be overridden from managed code.
        /// </summary>
        [global::Android.Runtime.Register ("up", "(Landroid/view/MotionEvent;)Z", "GetUp_Landroid_view_MotionEvent_Handler")]
        public virtual unsafe bool Up (global::Android.Views.MotionEvent? e)
        {
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("up.(Landroid/view/MotionEvent;)Z", this, __args);
            } finally {
                global::System.GC.KeepAlive (e);
            }
        }

        /// <summary>
        /// Read-only. It fetches the Java object's context on each access, with no caching on the
        /// managed side.
        /// </summary>
        public unsafe global::Android.Content.Context? Context {
            [global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "")]
            get {
                const string __id = "getContext.()Landroid/content/Context;";
                try {
                    // A null argument table is passed because the getter takes no parameters.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    // TransferLocalRef hands the returned local reference to the wrapper. A null
                    // Java result gives a null managed value.
                    return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Gets or sets the Java object's inner item extractor. Each access is a separate Java
        /// call.
        /// </summary>
        public unsafe global::DevExpress.Android.CollectionView.Swipes.IInnerItemExtractor? InnerItemExtractor {
            [global::Android.Runtime.Register ("getInnerItemExtractor", "()Lcom/devexpress/dxlistview/swipes/IInnerItemExtractor;", "")]
            get {
                const string __id = "getInnerItemExtractor.()Lcom/devexpress/dxlistview/swipes/IInnerItemExtractor;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    // The result is wrapped as the managed interface type, and the wrapper takes
                    // ownership of the local reference.
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.IInnerItemExtractor> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Sets the extractor through the Java setter. Assigning null passes a Java null.
            [global::Android.Runtime.Register ("setInnerItemExtractor", "(Lcom/devexpress/dxlistview/swipes/IInnerItemExtractor;)V", "")] set {
                const string __id = "setInnerItemExtractor.(Lcom/devexpress/dxlistview/swipes/IInnerItemExtractor;)V";
                try {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    // A null value becomes IntPtr.Zero; otherwise the cast reads the handle of the
                    // managed wrapper.
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Reads the Java object's processing flag live on each access. Nothing is stored on the
        /// managed side.
        /// </summary>
        public unsafe bool IsProcessing {
            [global::Android.Runtime.Register ("isProcessing", "()Z", "")]
            get {
                const string __id = "isProcessing.()Z";
                try {
                    // Calls the Java getter nonvirtually with no arguments and returns its
                    // boolean.
                    return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                } finally {
                }
            }
        }

        /// <summary>
        /// Gets or sets the layout the Java object works with. It starts as the layout given to the
        /// constructor.
        /// </summary>
        public unsafe global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout? ItemsLayout {
            [global::Android.Runtime.Register ("getItemsLayout", "()Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;", "")]
            get {
                const string __id = "getItemsLayout.()Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Replaces the layout on the Java side, and the value is kept alive until the setter
            // call returns.
            [global::Android.Runtime.Register ("setItemsLayout", "(Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;)V", "")] set {
                const string __id = "setItemsLayout.(Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;)V";
                try {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// The Java SwipeViewListener type appears here as the ISwipeViewListener managed
        /// interface.
        /// </summary>
        public unsafe global::DevExpress.Android.CollectionView.Swipes.ISwipeViewListener? SwipeViewListener {
            [global::Android.Runtime.Register ("getSwipeViewListener", "()Lcom/devexpress/dxlistview/swipes/SwipeViewListener;", "")]
            get {
                const string __id = "getSwipeViewListener.()Lcom/devexpress/dxlistview/swipes/SwipeViewListener;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    // The returned reference is wrapped as the listener interface, and a null Java
                    // result gives null.
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.ISwipeViewListener> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Installs or clears the listener on the Java object. Null clears it by passing a Java
            // null.
            [global::Android.Runtime.Register ("setSwipeViewListener", "(Lcom/devexpress/dxlistview/swipes/SwipeViewListener;)V", "")] set {
                const string __id = "setSwipeViewListener.(Lcom/devexpress/dxlistview/swipes/SwipeViewListener;)V";
                try {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the view provider, which starts as the provider given to the constructor.
        /// </summary>
        public unsafe global::DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider? SwipesViewProvider {
            [global::Android.Runtime.Register ("getSwipesViewProvider", "()Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider;", "")]
            get {
                const string __id = "getSwipesViewProvider.()Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Passes the new provider's handle to the Java setter and keeps the managed wrapper
            // alive until the call ends.
            [global::Android.Runtime.Register ("setSwipesViewProvider", "(Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider;)V", "")] set {
                const string __id = "setSwipesViewProvider.(Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider;)V";
                try {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Asks Java whether this event can be intercepted and returns the answer. It is nonvirtual
        /// and has no managed callback.
        /// </summary>
        [global::Android.Runtime.Register ("canInterceptTouchEvent", "(Landroid/view/MotionEvent;)Z", "")]
        public unsafe bool CanInterceptTouchEvent (global::Android.Views.MotionEvent? e)
        {
            const string __id = "canInterceptTouchEvent.(Landroid/view/MotionEvent;)Z";
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
                // The boolean goes back to the caller unchanged, and the event stays alive until
                // the call returns.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (e);
            }
        }

        /// <summary>
        /// Calls the Java cancel method with no arguments, nonvirtually, so a Java subclass
        /// override is bypassed.
        /// </summary>
        [global::Android.Runtime.Register ("cancel", "()V", "")]
        public unsafe void Cancel ()
        {
            const string __id = "cancel.()V";
            try {
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
            } finally {
            }
        }
    }
}
