/*
 * Exposes one static Java method that builds an editor container from three elements and a Kotlin
 * one-argument function. The class only wraps existing Java objects through its internal handle
 * constructor and has no public constructor. EditorBox packs its four arguments by handle, calls
 * the Java static method through the peer-members table, and wraps the result as an
 * EditorContainer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout
{
    [Register("com/devexpress/editors/layout/EditorContainerKt", DoNotGenerateAcw = true)]
    public sealed class EditorContainerKt : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/layout/EditorContainerKt", typeof(EditorContainerKt));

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

        internal EditorContainerKt(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("EditorBox", "(Lcom/devexpress/editors/layout/Element;Lcom/devexpress/editors/layout/Element;Lcom/devexpress/editors/layout/Element;Lkotlin/jvm/functions/Function1;)Lcom/devexpress/editors/layout/EditorContainer;", "")]
        public static unsafe EditorContainer EditorBox(IElement editorElement, IElement startElement, IElement endElement, Kotlin.Jvm.Functions.IFunction1 init)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                // Argument order must match the Java signature: the editor, start and end
                // elements, then init. Nulls go as Java null, and a non-null value not derived
                // from Java.Lang.Object throws on the cast.
                args[0] = new JniArgumentValue(editorElement == null ? IntPtr.Zero : ((Java.Lang.Object)editorElement).Handle);
                args[1] = new JniArgumentValue(startElement == null ? IntPtr.Zero : ((Java.Lang.Object)startElement).Handle);
                args[2] = new JniArgumentValue(endElement == null ? IntPtr.Zero : ((Java.Lang.Object)endElement).Handle);
                args[3] = new JniArgumentValue(init == null ? IntPtr.Zero : ((Java.Lang.Object)init).Handle);
                // Called through StaticMethods, so no instance is needed.
                var reference = _members.StaticMethods.InvokeObjectMethod("EditorBox.(Lcom/devexpress/editors/layout/Element;Lcom/devexpress/editors/layout/Element;Lcom/devexpress/editors/layout/Element;Lkotlin/jvm/functions/Function1;)Lcom/devexpress/editors/layout/EditorContainer;", args);
                // The returned local reference is wrapped as EditorContainer and its ownership
                // taken over; a Java null gives null.
                return Java.Lang.Object.GetObject<EditorContainer>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // All four wrappers stay reachable until the call returns, since the buffer holds
                // only their raw handles.
                GC.KeepAlive(editorElement);
                GC.KeepAlive(startElement);
                GC.KeepAlive(endElement);
                GC.KeepAlive(init);
            }
        }
    }
}
