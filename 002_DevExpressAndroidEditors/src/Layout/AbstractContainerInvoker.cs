/*
 * Gives the abstract Java layout container a concrete managed type, so an existing Java instance
 * can be wrapped from its handle. The only constructor takes a handle and an ownership flag, so no
 * Java object is ever created here. Layout and Measure pack their ints into a stack buffer and
 * call InvokeAbstractVoidMethod, which dispatches virtually to the Java object's own
 * implementation.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout
{
    [Register("com/devexpress/editors/layout/AbstractContainer", DoNotGenerateAcw = true)]
    internal class AbstractContainerInvoker : AbstractContainer
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/layout/AbstractContainer", typeof(AbstractContainerInvoker));

        public AbstractContainerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        [Register("layout", "(IIII)V", "GetLayout_IIIIHandler")]
        public override unsafe void Layout(int left, int top, int right, int bottom)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(left);
            args[1] = new JniArgumentValue(top);
            args[2] = new JniArgumentValue(right);
            args[3] = new JniArgumentValue(bottom);
            // The key is the Java method name, a dot and its JNI signature: (IIII)V means four
            // ints returning void, and it must match the Java declaration or the lookup fails.
            _members.InstanceMethods.InvokeAbstractVoidMethod("layout.(IIII)V", this, args);
        }

        [Register("measure", "(II)V", "GetMeasure_IIHandler")]
        public override unsafe void Measure(int widthSpec, int heightSpec)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(widthSpec);
            args[1] = new JniArgumentValue(heightSpec);
            _members.InstanceMethods.InvokeAbstractVoidMethod("measure.(II)V", this, args);
        }
    }
}
