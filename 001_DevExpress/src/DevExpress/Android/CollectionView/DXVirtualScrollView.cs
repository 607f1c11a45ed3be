/*
 * Exposes a Java-side virtual scrolling list view to managed code over JNI, so callers can create
 * it, read and set its properties, call its layout, scroll and touch methods, and subscribe to its
 * events. Each member puts its arguments into a stack-allocated JniArgumentValue array and calls
 * through the shared static _members table, using a "name.descriptor" string as the key. Object
 * results come back as JNI local references and are handed to GetObject with TransferLocalRef, so
 * the returned wrapper takes over that reference. Managed object arguments travel as raw handles
 * and are held with GC.KeepAlive until the Java call returns. Events sit on top of the
 * NativeListener and SwipeViewListener properties: each event passes EventHelper a shared
 * weak-reference slot, a factory for a listener implementor, and setters that install or clear the
 * listener.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace DevExpress.Android.CollectionView;

[Register("com/devexpress/dxlistview/DXVirtualScrollView", DoNotGenerateAcw = true)]
public sealed partial class DXVirtualScrollView : Java.Lang.Object, IVirtualScrollLayoutOwner, IJavaObject, IDisposable, IJavaPeerable, IVirtualScrollView, ILoadMoreActionProvider {
    /// <summary>
    /// JNI descriptor of the Java constructor. It takes a Context, a swipe refresh layout, a
    /// vertical scroll view, a horizontal scroll view and a panel, and returns void. The same
    /// string is the Register signature and the key for StartCreateInstance and
    /// FinishCreateInstance. It must match the Java constructor character for character, or the
    /// method lookup fails at run time.
    /// </summary>
    private const string CtorSignature = "(Landroid/content/Context;Lcom/devexpress/dxlistview/core/DXSwipeRefreshLayout;Lcom/devexpress/dxlistview/DXVerticalScrollView;Lcom/devexpress/dxlistview/DXHorizontalScrollView;Lcom/devexpress/dxlistview/VirtualScrollPanel;)V";

    /// <summary>
    /// Per-type table of Java peer members, keyed by the Java class path. Every property getter,
    /// setter and method below resolves its Java method through this one static instance, by the
    /// "name.descriptor" string it passes.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/dxlistview/DXVirtualScrollView", typeof(DXVirtualScrollView));

    /// <summary>
    /// Weak reference to the listener implementor that all eight NativeListener-based events share.
    /// The events pass it by ref to EventHelper, so together they use one slot. Because the
    /// reference is weak, this field alone does not keep the implementor alive.
    /// </summary>
    private WeakReference weak_implementor___SetNativeListener;
    /// <summary>
    /// Separate weak slot used only by the SwipeView event, so swipe handlers and list-listener
    /// handlers never share an implementor.
    /// </summary>
    private WeakReference weak_implementor___SetSwipeViewListener;

    /// <summary>
    /// Raw JNI handle of the Java class, taken from the same peer table and visible only inside
    /// this assembly.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Wraps a Java instance that already exists, for example one returned by GetObject. The
    /// transfer value decides whether this wrapper takes over the given JNI reference or leaves it
    /// to the caller.
    /// </summary>
    internal DXVirtualScrollView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

    /// <summary>
    /// Creates a new Java instance from managed code. The base call starts with no handle, and the
    /// body then allocates and constructs the Java object with the five arguments.
    /// </summary>
    [Register(".ctor", CtorSignature, "")]
    public unsafe DXVirtualScrollView(Context context, Core.DXSwipeRefreshLayout refreshContainer, DXVerticalScrollView vScrollView, DXHorizontalScrollView hScrollView, VirtualScrollPanel panel)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
        // A nonzero handle means a Java object is already bound to this peer. Creating another
        // here would leave two Java objects for one wrapper, so construction stops.
        if (Handle != IntPtr.Zero)
            return;
        try {
            // One slot per constructor parameter, in descriptor order. A null managed argument
            // becomes IntPtr.Zero, which Java receives as null.
            JniArgumentValue* args = stackalloc JniArgumentValue[5];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            args[1] = new JniArgumentValue(refreshContainer == null ? IntPtr.Zero : refreshContainer.Handle);
            args[2] = new JniArgumentValue(vScrollView == null ? IntPtr.Zero : vScrollView.Handle);
            args[3] = new JniArgumentValue(hScrollView == null ? IntPtr.Zero : hScrollView.Handle);
            args[4] = new JniArgumentValue(panel == null ? IntPtr.Zero : panel.Handle);
            // StartCreateInstance allocates the Java object, and SetHandle binds it to this
            // wrapper, taking over the local reference. FinishCreateInstance then runs the Java
            // constructor on that object and receives this wrapper, which by then already carries
            // the handle.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(CtorSignature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(CtorSignature, this, args);
        } finally {
            // The args array holds only raw handles, so the managed wrappers must not be collected
            // before the JNI calls finish. The finally block keeps all five alive even when
            // construction throws.
            GC.KeepAlive(context);
            GC.KeepAlive(refreshContainer);
            GC.KeepAlive(vScrollView);
            GC.KeepAlive(hScrollView);
            GC.KeepAlive(panel);
        }
    }

    /// <summary>
    /// Boolean flag stored on the Java side. The getter and setter call the Java methods declared
    /// on this class directly (nonvirtual), and no value is cached in managed code.
    /// </summary>
    public unsafe bool AllowCascadeUpdate {
        [Register("getAllowCascadeUpdate", "()Z", "")]
        get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getAllowCascadeUpdate.()Z", this, null);
        [Register("setAllowCascadeUpdate", "(Z)V", "")]
        set {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAllowCascadeUpdate.(Z)V", this, args);
        }
    }

    /// <summary>
    /// Read-only. Each read asks Java for the current size object and wraps the returned local
    /// reference in a new or existing managed peer.
    /// </summary>
    public unsafe Core.DXSize ContentSize {
        [Register("getContentSize", "()Lcom/devexpress/dxlistview/core/DXSize;", "")]
        get {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getContentSize.()Lcom/devexpress/dxlistview/core/DXSize;", this, null);
            return GetObject<Core.DXSize>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// The value crosses as a plain Java int in both directions, with no conversion or validation
    /// on this side.
    /// </summary>
    public unsafe int IndicatorColor {
        [Register("getIndicatorColor", "()I", "")]
        get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getIndicatorColor.()I", this, null);
        [Register("setIndicatorColor", "(I)V", "")]
        set {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setIndicatorColor.(I)V", this, args);
        }
    }

    /// <summary>
    /// Uses InvokeAbstract dispatch, so the call resolves against the object's runtime Java class
    /// rather than the method declared on this class. This differs from the nonvirtual calls used
    /// by the plain settable properties.
    /// </summary>
    public unsafe bool IsVertical {
        [Register("isVertical", "()Z", "")]
        get => _members.InstanceMethods.InvokeAbstractBooleanMethod("isVertical.()Z", this, null);
    }

    /// <summary>
    /// Item count as reported by the Java object on every read, through the same runtime-class
    /// dispatch as IsVertical.
    /// </summary>
    public unsafe int ItemsCount {
        [Register("getItemsCount", "()I", "")]
        get => _members.InstanceMethods.InvokeAbstractInt32Method("getItemsCount.()I", this, null);
    }

    /// <summary>
    /// Getter wraps the Java provider in the managed interface type.
    /// </summary>
    public unsafe Core.IDXListItemViewProvider ItemsViewProvider {
        [Register("getItemsViewProvider", "()Lcom/devexpress/dxlistview/core/DXListItemViewProvider;", "")]
        get {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getItemsViewProvider.()Lcom/devexpress/dxlistview/core/DXListItemViewProvider;", this, null);
            return GetObject<Core.IDXListItemViewProvider>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        // The setter casts the interface value to Java.Lang.Object to get its handle. Any non-null
        // implementation must therefore derive from Java.Lang.Object, or the cast throws
        // InvalidCastException before Java is called.
        [Register("setItemsViewProvider", "(Lcom/devexpress/dxlistview/core/DXListItemViewProvider;)V", "")]
        set {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setItemsViewProvider.(Lcom/devexpress/dxlistview/core/DXListItemViewProvider;)V", this, args);
            } finally {
                GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Getter and setter pass the layout object's handle straight through. Null becomes a Java
    /// null.
    /// </summary>
    public unsafe Layouts.ComplexItemsLayout Layout {
        [Register("getLayout", "()Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;", "")]
        get {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getLayout.()Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;", this, null);
            return GetObject<Layouts.ComplexItemsLayout>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setLayout", "(Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;)V", "")]
        set {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setLayout.(Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;)V", this, args);
            } finally {
                GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Java-side flag read and written directly on each access. CanLoadMore and StartLoadMore
    /// further down are separate Java methods.
    /// </summary>
    public unsafe bool LoadMoreEnabled {
        [Register("isLoadMoreEnabled", "()Z", "")]
        get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isLoadMoreEnabled.()Z", this, null);
        [Register("setLoadMoreEnabled", "(Z)V", "")]
        set {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setLoadMoreEnabled.(Z)V", this, args);
        }
    }

    /// <summary>
    /// Returned as a wrapper around a Java object, not a managed enum, and resolved through
    /// runtime-class dispatch.
    /// </summary>
    public unsafe Core.MotionDirection MotionDirection {
        [Register("getMotionDirection", "()Lcom/devexpress/dxlistview/core/MotionDirection;", "")]
        get {
            JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getMotionDirection.()Lcom/devexpress/dxlistview/core/MotionDirection;", this, null);
            return GetObject<Core.MotionDirection>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// The event accessors further down also write this property, both to install their implementor
    /// and to set it back to null. Assigning it directly and subscribing to those events therefore
    /// target the same Java-side listener slot.
    /// </summary>
    public unsafe IListViewListener NativeListener {
        [Register("getNativeListener", "()Lcom/devexpress/dxlistview/ListViewListener;", "")]
        get {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getNativeListener.()Lcom/devexpress/dxlistview/ListViewListener;", this, null);
            return GetObject<IListViewListener>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        // Like ItemsViewProvider, a non-null value must be a Java.Lang.Object subclass, because
        // the setter casts it to read the handle.
        [Register("setNativeListener", "(Lcom/devexpress/dxlistview/ListViewListener;)V", "")]
        set {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setNativeListener.(Lcom/devexpress/dxlistview/ListViewListener;)V", this, args);
            } finally {
                GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Java-side flag. Pull-to-refresh behaviour itself is exposed through CanPullToRefresh,
    /// StartPullToRefresh and the PullToRefresh event.
    /// </summary>
    public unsafe bool PullToRefreshEnabled {
        [Register("isPullToRefreshEnabled", "()Z", "")]
        get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isPullToRefreshEnabled.()Z", this, null);
        [Register("setPullToRefreshEnabled", "(Z)V", "")]
        set {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setPullToRefreshEnabled.(Z)V", this, args);
        }
    }

    /// <summary>
    /// Reads or sets the Java refreshing state directly. No managed state mirrors it, so each read
    /// is a JNI call.
    /// </summary>
    public unsafe bool Refreshing {
        [Register("isRefreshing", "()Z", "")]
        get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isRefreshing.()Z", this, null);
        [Register("setRefreshing", "(Z)V", "")]
        set {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setRefreshing.(Z)V", this, args);
        }
    }

    /// <summary>
    /// Boolean visibility flag forwarded unchanged in both directions.
    /// </summary>
    public unsafe bool ScrollBarVisible {
        [Register("isScrollBarVisible", "()Z", "")]
        get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isScrollBarVisible.()Z", this, null);
        [Register("setScrollBarVisible", "(Z)V", "")]
        set {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setScrollBarVisible.(Z)V", this, args);
        }
    }

    /// <summary>
    /// Same pattern as ItemsViewProvider. The setter casts to Java.Lang.Object, so a non-null value
    /// must be a Java peer.
    /// </summary>
    public unsafe Swipes.IDXSwipeItemsViewProvider SwipeItemsViewProvider {
        [Register("getSwipeItemsViewProvider", "()Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider;", "")]
        get {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSwipeItemsViewProvider.()Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider;", this, null);
            return GetObject<Swipes.IDXSwipeItemsViewProvider>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setSwipeItemsViewProvider", "(Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider;)V", "")]
        set {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSwipeItemsViewProvider.(Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider;)V", this, args);
            } finally {
                GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// The SwipeView event installs and clears its implementor through this property, so a direct
    /// assignment here shares the slot with that event.
    /// </summary>
    public unsafe Swipes.ISwipeViewListener SwipeViewListener {
        [Register("getSwipeViewListener", "()Lcom/devexpress/dxlistview/swipes/SwipeViewListener;", "")]
        get {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSwipeViewListener.()Lcom/devexpress/dxlistview/swipes/SwipeViewListener;", this, null);
            return GetObject<Swipes.ISwipeViewListener>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setSwipeViewListener", "(Lcom/devexpress/dxlistview/swipes/SwipeViewListener;)V", "")]
        set {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSwipeViewListener.(Lcom/devexpress/dxlistview/swipes/SwipeViewListener;)V", this, args);
            } finally {
                GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Each read returns a wrapper for the Rect that Java hands back, resolved through
    /// runtime-class dispatch.
    /// </summary>
    public unsafe Rect Viewport {
        [Register("getViewport", "()Landroid/graphics/Rect;", "")]
        get {
            JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getViewport.()Landroid/graphics/Rect;", this, null);
            return GetObject<Rect>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Asks the Java object through runtime-class dispatch. The result comes from Java, not from
    /// the LoadMoreEnabled flag read on this side.
    /// </summary>
    [Register("canLoadMore", "()Z", "")]
    public unsafe bool CanLoadMore() {
        return _members.InstanceMethods.InvokeAbstractBooleanMethod("canLoadMore.()Z", this, null);
    }

    /// <summary>
    /// Asked of the Java object through runtime-class dispatch, like CanLoadMore.
    /// </summary>
    [Register("canPullToRefresh", "()Z", "")]
    public unsafe bool CanPullToRefresh() {
        return _members.InstanceMethods.InvokeAbstractBooleanMethod("canPullToRefresh.()Z", this, null);
    }

    /// <summary>
    /// Java-side answer obtained through runtime-class dispatch. No scroll position is checked in
    /// managed code.
    /// </summary>
    [Register("canScrollUp", "()Z", "")]
    public unsafe bool CanScrollUp() {
        return _members.InstanceMethods.InvokeAbstractBooleanMethod("canScrollUp.()Z", this, null);
    }

    /// <summary>
    /// Forwards a touch event handle to Java, and keeps the managed event wrapper alive until the
    /// call returns.
    /// </summary>
    [Register("itemTap", "(Landroid/view/MotionEvent;)V", "")]
    public unsafe void ItemTap(MotionEvent e) {
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod("itemTap.(Landroid/view/MotionEvent;)V", this, args);
        } finally {
            GC.KeepAlive(e);
        }
    }

    /// <summary>
    /// Calls the Java method named layout with four ints in left, top, right, bottom order. The C#
    /// name differs because a method cannot share its name with the Layout property in the same
    /// type.
    /// </summary>
    [Register("layout", "(IIII)V", "")]
    public unsafe void InvokeLayout(int left, int top, int right, int bottom) {
        JniArgumentValue* args = stackalloc JniArgumentValue[4];
        args[0] = new JniArgumentValue(left);
        args[1] = new JniArgumentValue(top);
        args[2] = new JniArgumentValue(right);
        args[3] = new JniArgumentValue(bottom);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("layout.(IIII)V", this, args);
    }

    /// <summary>
    /// No arguments and no result. The call goes through runtime-class dispatch.
    /// </summary>
    [Register("layoutSubviews", "()V", "")]
    public unsafe void LayoutSubviews() {
        _members.InstanceMethods.InvokeAbstractVoidMethod("layoutSubviews.()V", this, null);
    }

    /// <summary>
    /// Both ints are passed unchanged to the Java measure method, so they must already be in the
    /// measure-spec form that method expects.
    /// </summary>
    [Register("measure", "(II)V", "")]
    public unsafe void Measure(int widthMeasureSpec, int heightMeasureSpec) {
        JniArgumentValue* args = stackalloc JniArgumentValue[2];
        args[0] = new JniArgumentValue(widthMeasureSpec);
        args[1] = new JniArgumentValue(heightMeasureSpec);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("measure.(II)V", this, args);
    }

    /// <summary>
    /// Returns the Java layout result wrapped as a managed peer, taking over the returned local
    /// reference.
    /// </summary>
    [Register("measureSubviews", "()Lcom/devexpress/dxlistview/layouts/LayoutResult;", "")]
    public unsafe Layouts.LayoutResult MeasureSubviews() {
        JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("measureSubviews.()Lcom/devexpress/dxlistview/layouts/LayoutResult;", this, null);
        return GetObject<Layouts.LayoutResult>(result.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// The two Runnable arguments are cast to Java.Lang.Object to get their handles, so non-null
    /// values must be Java peers. Either may be null, which Java receives as null. Both are kept
    /// alive in the finally block until the JNI call returns.
    /// </summary>
    [Register("moveItem", "(IILjava/lang/Runnable;Ljava/lang/Runnable;Z)V", "")]
    public unsafe void MoveItem(int fromIndex, int toIndex, Java.Lang.IRunnable updateSource, Java.Lang.IRunnable completeAction, bool animate) {
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue[5];
            args[0] = new JniArgumentValue(fromIndex);
            args[1] = new JniArgumentValue(toIndex);
            args[2] = new JniArgumentValue(updateSource == null ? IntPtr.Zero : ((Java.Lang.Object)updateSource).Handle);
            args[3] = new JniArgumentValue(completeAction == null ? IntPtr.Zero : ((Java.Lang.Object)completeAction).Handle);
            args[4] = new JniArgumentValue(animate);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("moveItem.(IILjava/lang/Runnable;Ljava/lang/Runnable;Z)V", this, args);
        } finally {
            GC.KeepAlive(updateSource);
            GC.KeepAlive(completeAction);
        }
    }

    /// <summary>
    /// Forwarded through runtime-class dispatch with no arguments.
    /// </summary>
    [Register("onAutoScroll", "()V", "")]
    public unsafe void OnAutoScroll() {
        _members.InstanceMethods.InvokeAbstractVoidMethod("onAutoScroll.()V", this, null);
    }

    /// <summary>
    /// Passes the horizontal value as a Java int through runtime-class dispatch.
    /// </summary>
    [Register("overScrolledX", "(I)V", "")]
    public unsafe void OverScrolledX(int scrollX) {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(scrollX);
        _members.InstanceMethods.InvokeAbstractVoidMethod("overScrolledX.(I)V", this, args);
    }

    /// <summary>
    /// Vertical counterpart of OverScrolledX.
    /// </summary>
    [Register("overScrolledY", "(I)V", "")]
    public unsafe void OverScrolledY(int scrollY) {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(scrollY);
        _members.InstanceMethods.InvokeAbstractVoidMethod("overScrolledY.(I)V", this, args);
    }

    /// <summary>
    /// Returns the Java method's boolean result. The finally block still runs after that result is
    /// produced, so the event wrapper stays alive through the call.
    /// </summary>
    [Register("processTouchEvent", "(Landroid/view/MotionEvent;)Z", "")]
    public unsafe bool ProcessTouchEvent(MotionEvent e) {
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
            return _members.InstanceMethods.InvokeAbstractBooleanMethod("processTouchEvent.(Landroid/view/MotionEvent;)Z", this, args);
        } finally {
            GC.KeepAlive(e);
        }
    }

    /// <summary>
    /// Forwards forceSync unchanged to the Java method of the same name.
    /// </summary>
    [Register("rebuildLayout", "(Z)V", "")]
    public unsafe void RebuildLayout(bool forceSync) {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(forceSync);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("rebuildLayout.(Z)V", this, args);
    }

    /// <summary>
    /// There are two Java overloads named requestLayout, told apart only by descriptor: "()V" here
    /// and "(Z)V" below. This one uses runtime-class dispatch, while the overload with a boolean
    /// calls the declared method directly.
    /// </summary>
    [Register("requestLayout", "()V", "")]
    public unsafe void RequestLayout() {
        _members.InstanceMethods.InvokeAbstractVoidMethod("requestLayout.()V", this, null);
    }

    [Register("requestLayout", "(Z)V", "")]
    public unsafe void RequestLayout(bool forceSync) {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(forceSync);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("requestLayout.(Z)V", this, args);
    }

    /// <summary>
    /// Passes both deltas in one call, in x, y order.
    /// </summary>
    [Register("scrollBy", "(II)V", "")]
    public unsafe void ScrollBy(int dx, int dy) {
        JniArgumentValue* args = stackalloc JniArgumentValue[2];
        args[0] = new JniArgumentValue(dx);
        args[1] = new JniArgumentValue(dy);
        _members.InstanceMethods.InvokeAbstractVoidMethod("scrollBy.(II)V", this, args);
    }

    /// <summary>
    /// Same argument layout as ScrollBy, but calls the Java scrollTo method.
    /// </summary>
    [Register("scrollTo", "(II)V", "")]
    public unsafe void ScrollTo(int x, int y) {
        JniArgumentValue* args = stackalloc JniArgumentValue[2];
        args[0] = new JniArgumentValue(x);
        args[1] = new JniArgumentValue(y);
        _members.InstanceMethods.InvokeAbstractVoidMethod("scrollTo.(II)V", this, args);
    }

    /// <summary>
    /// Index passed unchanged. Any range check against ItemsCount happens on the Java side, not
    /// here.
    /// </summary>
    [Register("scrollToItem", "(I)V", "")]
    public unsafe void ScrollToItem(int index) {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(index);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("scrollToItem.(I)V", this, args);
    }

    /// <summary>
    /// Forwards the horizontal offset through runtime-class dispatch.
    /// </summary>
    [Register("setContentOffsetX", "(I)V", "")]
    public unsafe void SetContentOffsetX(int offsetX) {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(offsetX);
        _members.InstanceMethods.InvokeAbstractVoidMethod("setContentOffsetX.(I)V", this, args);
    }

    /// <summary>
    /// Vertical counterpart of SetContentOffsetX.
    /// </summary>
    [Register("setContentOffsetY", "(I)V", "")]
    public unsafe void SetContentOffsetY(int offsetY) {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(offsetY);
        _members.InstanceMethods.InvokeAbstractVoidMethod("setContentOffsetY.(I)V", this, args);
    }

    /// <summary>
    /// Takes a single offset and no axis argument.
    /// </summary>
    [Register("smoothScrollBy", "(I)V", "")]
    public unsafe void SmoothScrollBy(int offset) {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(offset);
        _members.InstanceMethods.InvokeAbstractVoidMethod("smoothScrollBy.(I)V", this, args);
    }

    /// <summary>
    /// Triggers the Java load-more start directly, whatever CanLoadMore would return, since this
    /// side checks nothing first.
    /// </summary>
    [Register("startLoadMore", "()V", "")]
    public unsafe void StartLoadMore() {
        _members.InstanceMethods.InvokeAbstractVoidMethod("startLoadMore.()V", this, null);
    }

    /// <summary>
    /// Like StartLoadMore, it checks nothing on this side before calling Java.
    /// </summary>
    [Register("startPullToRefresh", "()V", "")]
    public unsafe void StartPullToRefresh() {
        _members.InstanceMethods.InvokeAbstractVoidMethod("startPullToRefresh.()V", this, null);
    }

    /// <summary>
    /// Passes the point's handle and wraps the Point that Java returns. The returned wrapper is
    /// obtained through GetObject and is not the argument itself.
    /// </summary>
    [Register("transformPoint", "(Landroid/graphics/Point;)Landroid/graphics/Point;", "")]
    public unsafe Point TransformPoint(Point point) {
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(point == null ? IntPtr.Zero : point.Handle);
            JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("transformPoint.(Landroid/graphics/Point;)Landroid/graphics/Point;", this, args);
            return GetObject<Point>(result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            GC.KeepAlive(point);
        }
    }

    /// <summary>
    /// No arguments. The Java method named updateItems is called directly on this class
    /// (nonvirtual).
    /// </summary>
    [Register("updateItems", "()V", "")]
    public unsafe void UpdateItems() {
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("updateItems.()V", this, null);
    }

    /// <summary>
    /// Each add passes EventHelper the shared NativeListener weak slot, a factory for the
    /// implementor, a setter that installs the listener, and an action that subscribes this handler
    /// to the matching delegate on the implementor. Each remove passes the implementor's emptiness
    /// check, a setter that clears NativeListener, and an action that unsubscribes the handler.
    /// Every event below down to PullToRefresh uses this same slot and factory.
    /// </summary>
    public event EventHandler<CanDropEventArgs> CanDrop {
        add {
            EventHelper.AddEventHandler<IListViewListener, IListViewListenerImplementor>(ref weak_implementor___SetNativeListener,
                __CreateIListViewListenerImplementor,
                listener => NativeListener = listener,
                implementor => implementor.CanDropHandler += value);
        }
        remove {
            EventHelper.RemoveEventHandler<IListViewListener, IListViewListenerImplementor>(ref weak_implementor___SetNativeListener,
                IListViewListenerImplementor.__IsEmpty,
                listener => NativeListener = null,
                implementor => implementor.CanDropHandler -= value);
        }
    }

    /// <summary>
    /// Subscribes through the shared list-listener implementor, on its CanLoadMoreHandler delegate.
    /// </summary>
    public event EventHandler<CanLoadMoreEventArgs> CanLoadMoreEvent {
        add {
            EventHelper.AddEventHandler<IListViewListener, IListViewListenerImplementor>(ref weak_implementor___SetNativeListener,
                __CreateIListViewListenerImplementor,
                listener => NativeListener = listener,
                implementor => implementor.CanLoadMoreHandler += value);
        }
        remove {
            EventHelper.RemoveEventHandler<IListViewListener, IListViewListenerImplementor>(ref weak_implementor___SetNativeListener,
                IListViewListenerImplementor.__IsEmpty,
                listener => NativeListener = null,
                implementor => implementor.CanLoadMoreHandler -= value);
        }
    }

    /// <summary>
    /// Same shared slot as CanDrop, bound to CanPullToRefreshHandler.
    /// </summary>
    public event EventHandler<CanPullToRefreshEventArgs> CanPullToRefreshEvent {
        add {
            EventHelper.AddEventHandler<IListViewListener, IListViewListenerImplementor>(ref weak_implementor___SetNativeListener,
                __CreateIListViewListenerImplementor,
                listener => NativeListener = listener,
                implementor => implementor.CanPullToRefreshHandler += value);
        }
        remove {
            EventHelper.RemoveEventHandler<IListViewListener, IListViewListenerImplementor>(ref weak_implementor___SetNativeListener,
                IListViewListenerImplementor.__IsEmpty,
                listener => NativeListener = null,
                implementor => implementor.CanPullToRefreshHandler -= value);
        }
    }

    /// <summary>
    /// Routed through the shared implementor's CanStartDragHandler.
    /// </summary>
    public event EventHandler<CanStartDragEventArgs> CanStartDrag {
        add {
            EventHelper.AddEventHandler<IListViewListener, IListViewListenerImplementor>(ref weak_implementor___SetNativeListener,
                __CreateIListViewListenerImplementor,
                listener => NativeListener = listener,
                implementor => implementor.CanStartDragHandler += value);
        }
        remove {
            EventHelper.RemoveEventHandler<IListViewListener, IListViewListenerImplementor>(ref weak_implementor___SetNativeListener,
                IListViewListenerImplementor.__IsEmpty,
                listener => NativeListener = null,
                implementor => implementor.CanStartDragHandler -= value);
        }
    }

    /// <summary>
    /// Uses the shared NativeListener slot and binds to DropHandler.
    /// </summary>
    public event EventHandler<DropEventArgs> Drop {
        add {
            EventHelper.AddEventHandler<IListViewListener, IListViewListenerImplementor>(ref weak_implementor___SetNativeListener,
                __CreateIListViewListenerImplementor,
                listener => NativeListener = listener,
                implementor => implementor.DropHandler += value);
        }
        remove {
            EventHelper.RemoveEventHandler<IListViewListener, IListViewListenerImplementor>(ref weak_implementor___SetNativeListener,
                IListViewListenerImplementor.__IsEmpty,
                listener => NativeListener = null,
                implementor => implementor.DropHandler -= value);
        }
    }

    /// <summary>
    /// Bound to the implementor's ItemTapHandler. This is separate from the ItemTap method, which
    /// sends a touch event into Java.
    /// </summary>
    public event EventHandler<ItemTapEventArgs> ItemTapEvent {
        add {
            EventHelper.AddEventHandler<IListViewListener, IListViewListenerImplementor>(ref weak_implementor___SetNativeListener,
                __CreateIListViewListenerImplementor,
                listener => NativeListener = listener,
                implementor => implementor.ItemTapHandler += value);
        }
        remove {
            EventHelper.RemoveEventHandler<IListViewListener, IListViewListenerImplementor>(ref weak_implementor___SetNativeListener,
                IListViewListenerImplementor.__IsEmpty,
                listener => NativeListener = null,
                implementor => implementor.ItemTapHandler -= value);
        }
    }

    /// <summary>
    /// A plain EventHandler with no custom arguments, bound to LoadMoreHandler on the shared
    /// implementor.
    /// </summary>
    public event EventHandler LoadMore {
        add {
            EventHelper.AddEventHandler<IListViewListener, IListViewListenerImplementor>(ref weak_implementor___SetNativeListener,
                __CreateIListViewListenerImplementor,
                listener => NativeListener = listener,
                implementor => implementor.LoadMoreHandler += value);
        }
        remove {
            EventHelper.RemoveEventHandler<IListViewListener, IListViewListenerImplementor>(ref weak_implementor___SetNativeListener,
                IListViewListenerImplementor.__IsEmpty,
                listener => NativeListener = null,
                implementor => implementor.LoadMoreHandler -= value);
        }
    }

    /// <summary>
    /// Plain EventHandler bound to PullToRefreshHandler. It shares the slot with all the
    /// list-listener events above.
    /// </summary>
    public event EventHandler PullToRefresh {
        add {
            EventHelper.AddEventHandler<IListViewListener, IListViewListenerImplementor>(ref weak_implementor___SetNativeListener,
                __CreateIListViewListenerImplementor,
                listener => NativeListener = listener,
                implementor => implementor.PullToRefreshHandler += value);
        }
        remove {
            EventHelper.RemoveEventHandler<IListViewListener, IListViewListenerImplementor>(ref weak_implementor___SetNativeListener,
                IListViewListenerImplementor.__IsEmpty,
                listener => NativeListener = null,
                implementor => implementor.PullToRefreshHandler -= value);
        }
    }

    /// <summary>
    /// Factory handed to EventHelper. It builds the implementor with this view as its argument.
    /// </summary>
    private IListViewListenerImplementor __CreateIListViewListenerImplementor() {
        return new IListViewListenerImplementor(this);
    }

    /// <summary>
    /// Same add and remove pattern as CanDrop, but with its own weak slot, the swipe implementor
    /// type and SwipeViewListener as the installed listener.
    /// </summary>
    public event EventHandler<Swipes.SwipeViewEventArgs> SwipeView {
        add {
            EventHelper.AddEventHandler<Swipes.ISwipeViewListener, Swipes.ISwipeViewListenerImplementor>(ref weak_implementor___SetSwipeViewListener,
                __CreateISwipeViewListenerImplementor,
                listener => SwipeViewListener = listener,
                implementor => implementor.Handler += value);
        }
        remove {
            EventHelper.RemoveEventHandler<Swipes.ISwipeViewListener, Swipes.ISwipeViewListenerImplementor>(ref weak_implementor___SetSwipeViewListener,
                Swipes.ISwipeViewListenerImplementor.__IsEmpty,
                listener => SwipeViewListener = null,
                implementor => implementor.Handler -= value);
        }
    }

    /// <summary>
    /// Factory for the swipe listener implementor. It passes this view in, just like the
    /// list-listener factory.
    /// </summary>
    private Swipes.ISwipeViewListenerImplementor __CreateISwipeViewListenerImplementor() {
        return new Swipes.ISwipeViewListenerImplementor(this);
    }
}
