// The members of 010's IVirtualScrollView and IVirtualScrollLayoutOwner (the newer version of this Java package, which is built)
// that this older DXVirtualScrollView lacks, in the form of the members beside them.
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace DevExpress.Android.CollectionView;

public sealed partial class DXVirtualScrollView {
    /// <summary>
    /// Calls the abstract Java getter through _members with no arguments. It wraps the returned
    /// local reference as a DXSize and takes it over through TransferLocalRef.
    /// </summary>
    public unsafe Core.DXSize ExtentContentSize {
        [Register("getExtentContentSize", "()Lcom/devexpress/dxlistview/core/DXSize;", "")]
        get {
            JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getExtentContentSize.()Lcom/devexpress/dxlistview/core/DXSize;", this, null);
            return GetObject<Core.DXSize>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Passes the event's handle, or a zero handle when e is null, and returns the Java boolean.
    /// </summary>
    [Register("canIntercept", "(Landroid/view/MotionEvent;)Z", "")]
    public unsafe bool CanIntercept(MotionEvent e) {
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
            return _members.InstanceMethods.InvokeAbstractBooleanMethod("canIntercept.(Landroid/view/MotionEvent;)Z", this, args);
        } finally {
            // Keeps the managed event reachable until the Java call returns, so the raw handle in
            // args stays valid while it is in use.
            GC.KeepAlive(e);
        }
    }

    /// <summary>
    /// The arguments go as old X, new X, old Y, new Y, matching (IIII)V. Swapping a pair would
    /// still compile but would pass the wrong offsets.
    /// </summary>
    [Register("contentOffsetChanged", "(IIII)V", "")]
    public unsafe void ContentOffsetChanged(int oldOffsetX, int newOffsetX, int oldOffsetY, int newOffsetY) {
        JniArgumentValue* args = stackalloc JniArgumentValue[4];
        args[0] = new JniArgumentValue(oldOffsetX);
        args[1] = new JniArgumentValue(newOffsetX);
        args[2] = new JniArgumentValue(oldOffsetY);
        args[3] = new JniArgumentValue(newOffsetY);
        _members.InstanceMethods.InvokeAbstractVoidMethod("contentOffsetChanged.(IIII)V", this, args);
    }

    // The newer interface's measureSubviews returns nothing; this class's returns the LayoutResult.
    void IVirtualScrollView.MeasureSubviews() => MeasureSubviews();

    /// <summary>
    /// RaiseItemDoubleTap and the three raise-item methods after it differ only in the Java name.
    /// Each one goes through InvokeMotionEvent.
    /// </summary>
    [Register("raiseItemDoubleTap", "(Landroid/view/MotionEvent;)V", "")]
    public unsafe void RaiseItemDoubleTap(MotionEvent e) => InvokeMotionEvent("raiseItemDoubleTap.(Landroid/view/MotionEvent;)V", e);

    [Register("raiseItemLongPress", "(Landroid/view/MotionEvent;)V", "")]
    public unsafe void RaiseItemLongPress(MotionEvent e) => InvokeMotionEvent("raiseItemLongPress.(Landroid/view/MotionEvent;)V", e);

    [Register("raiseItemTap", "(Landroid/view/MotionEvent;)V", "")]
    public unsafe void RaiseItemTap(MotionEvent e) => InvokeMotionEvent("raiseItemTap.(Landroid/view/MotionEvent;)V", e);

    [Register("raiseItemTapConfirmed", "(Landroid/view/MotionEvent;)V", "")]
    public unsafe void RaiseItemTapConfirmed(MotionEvent e) => InvokeMotionEvent("raiseItemTapConfirmed.(Landroid/view/MotionEvent;)V", e);

    /// <summary>
    /// Sends x and then y as two float arguments, matching (FF)V.
    /// </summary>
    [Register("raisePressed", "(FF)V", "")]
    public unsafe void RaisePressed(float x, float y) {
        JniArgumentValue* args = stackalloc JniArgumentValue[2];
        args[0] = new JniArgumentValue(x);
        args[1] = new JniArgumentValue(y);
        _members.InstanceMethods.InvokeAbstractVoidMethod("raisePressed.(FF)V", this, args);
    }

    /// <summary>
    /// Takes no arguments, so it passes null for the argument pointer.
    /// </summary>
    [Register("raiseReleased", "()V", "")]
    public unsafe void RaiseReleased() {
        _members.InstanceMethods.InvokeAbstractVoidMethod("raiseReleased.()V", this, null);
    }

    /// <summary>
    /// The shared body of the single-MotionEvent void callbacks. Its id joins the Java name and
    /// signature with a dot, which is the form _members looks methods up by. A null event is sent
    /// as a zero handle.
    /// </summary>
    unsafe void InvokeMotionEvent(string id, MotionEvent e) {
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod(id, this, args);
        } finally {
            GC.KeepAlive(e);
        }
    }
}
