/*
 * Wraps a Java layout container that holds an editor element plus start and end elements, with a
 * minimum edit width and height. It can be created empty or from the three elements, and each
 * property getter and setter then calls the matching Java accessor through the shared static
 * peer-members table. Three factory methods pass a Kotlin zero-argument function to the Java side
 * and return its result. They do this through one private helper and differ only in the member key
 * they use.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout
{
    [Register("com/devexpress/editors/layout/EditorContainer", DoNotGenerateAcw = true)]
    public sealed unsafe class EditorContainer : ZStack
    {
        /// <summary>
        /// Keyed by the Java class name; every constructor, accessor and factory here resolves its
        /// Java member through this one table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/layout/EditorContainer", typeof(EditorContainer));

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
        /// Wraps a Java object that already exists, adopting its handle as the ownership flag says.
        /// </summary>
        internal EditorContainer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public EditorContainer() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java peer is already attached, so no second Java object is
            // made.
            if (Handle != IntPtr.Zero)
                return;
            // There are no arguments, so the signature is ()V and the buffer is null; the handle
            // is bound between the start and finish steps because the finish step targets this.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register(".ctor", "(Lcom/devexpress/editors/layout/Element;Lcom/devexpress/editors/layout/Element;Lcom/devexpress/editors/layout/Element;)V", "")]
        public unsafe EditorContainer(IElement editorElement, IElement startElement, IElement endElement) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/devexpress/editors/layout/Element;Lcom/devexpress/editors/layout/Element;Lcom/devexpress/editors/layout/Element;)V";
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                // Slots follow the Java parameter order editor, start, end; swapping them would
                // silently put elements in the wrong role. Null goes as Java null, and any
                // non-null argument not derived from Java.Lang.Object throws on the cast.
                args[0] = new JniArgumentValue(editorElement == null ? IntPtr.Zero : ((Java.Lang.Object)editorElement).Handle);
                args[1] = new JniArgumentValue(startElement == null ? IntPtr.Zero : ((Java.Lang.Object)startElement).Handle);
                args[2] = new JniArgumentValue(endElement == null ? IntPtr.Zero : ((Java.Lang.Object)endElement).Handle);
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps all three wrappers alive until the constructor call returns, because the
                // buffer holds only their raw handles.
                GC.KeepAlive(editorElement);
                GC.KeepAlive(startElement);
                GC.KeepAlive(endElement);
            }
        }

        /// <summary>
        /// Each get asks Java for the current element and wraps the returned reference; a Java null
        /// yields null.
        /// </summary>
        public unsafe IElement EditorElement
        {
            [Register("getEditorElement", "()Lcom/devexpress/editors/layout/Element;", "")]
            get
            {
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getEditorElement.()Lcom/devexpress/editors/layout/Element;", this, null);
                return Java.Lang.Object.GetObject<IElement>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setEditorElement", "(Lcom/devexpress/editors/layout/Element;)V", "")]
            set
            {
                // The setter passes null as Java null, and it keeps the value alive until the call
                // returns because only its handle is in the buffer.
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEditorElement.(Lcom/devexpress/editors/layout/Element;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same get and set pattern as EditorElement, bound to the Java getEndElement and
        /// setEndElement.
        /// </summary>
        public unsafe IElement EndElement
        {
            [Register("getEndElement", "()Lcom/devexpress/editors/layout/Element;", "")]
            get
            {
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getEndElement.()Lcom/devexpress/editors/layout/Element;", this, null);
                return Java.Lang.Object.GetObject<IElement>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setEndElement", "(Lcom/devexpress/editors/layout/Element;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEndElement.(Lcom/devexpress/editors/layout/Element;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// The int passes straight to Java with no managed check, so zero or negative values reach
        /// the Java setter unchanged.
        /// </summary>
        public unsafe int MinEditHeight
        {
            [Register("getMinEditHeight", "()I", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getMinEditHeight.()I", this, null);
            }
            [Register("setMinEditHeight", "(I)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setMinEditHeight.(I)V", this, args);
            }
        }

        /// <summary>
        /// Same pass-through as MinEditHeight, bound to the width accessors.
        /// </summary>
        public unsafe int MinEditWidth
        {
            [Register("getMinEditWidth", "()I", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getMinEditWidth.()I", this, null);
            }
            [Register("setMinEditWidth", "(I)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setMinEditWidth.(I)V", this, args);
            }
        }

        public unsafe IElement StartElement
        {
            [Register("getStartElement", "()Lcom/devexpress/editors/layout/Element;", "")]
            get
            {
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getStartElement.()Lcom/devexpress/editors/layout/Element;", this, null);
                return Java.Lang.Object.GetObject<IElement>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setStartElement", "(Lcom/devexpress/editors/layout/Element;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setStartElement.(Lcom/devexpress/editors/layout/Element;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// The Java method is generic, with T bounded by Element, so the result comes back typed
        /// only as Java.Lang.Object and callers must convert it to use it as an element.
        /// </summary>
        [Register("editorElement", "(Lkotlin/jvm/functions/Function0;)Lcom/devexpress/editors/layout/Element;", "")]
        [JavaTypeParameters(new string[] { "T extends com.devexpress.editors.layout.Element" })]
        public Java.Lang.Object InvokeEditorElement(Kotlin.Jvm.Functions.IFunction0 elementInit)
        {
            return InvokeElementFactory("editorElement.(Lkotlin/jvm/functions/Function0;)Lcom/devexpress/editors/layout/Element;", elementInit);
        }

        /// <summary>
        /// Same as InvokeEditorElement but keyed to the Java endElement method.
        /// </summary>
        [Register("endElement", "(Lkotlin/jvm/functions/Function0;)Lcom/devexpress/editors/layout/Element;", "")]
        [JavaTypeParameters(new string[] { "T extends com.devexpress.editors.layout.Element" })]
        public Java.Lang.Object InvokeEndElement(Kotlin.Jvm.Functions.IFunction0 elementInit)
        {
            return InvokeElementFactory("endElement.(Lkotlin/jvm/functions/Function0;)Lcom/devexpress/editors/layout/Element;", elementInit);
        }

        /// <summary>
        /// Same as InvokeEditorElement but keyed to the Java startElement method.
        /// </summary>
        [Register("startElement", "(Lkotlin/jvm/functions/Function0;)Lcom/devexpress/editors/layout/Element;", "")]
        [JavaTypeParameters(new string[] { "T extends com.devexpress.editors.layout.Element" })]
        public Java.Lang.Object InvokeStartElement(Kotlin.Jvm.Functions.IFunction0 elementInit)
        {
            return InvokeElementFactory("startElement.(Lkotlin/jvm/functions/Function0;)Lcom/devexpress/editors/layout/Element;", elementInit);
        }

        /// <summary>
        /// Shared body of the three factory methods: encodedMember is the Java name, a dot and the
        /// signature, and all three use one signature. For example, InvokeStartElement passes the
        /// startElement key, so the call reaches the Java startElement method with elementInit as
        /// its only argument.
        /// </summary>
        unsafe Java.Lang.Object InvokeElementFactory(string encodedMember, Kotlin.Jvm.Functions.IFunction0 elementInit)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null function goes as Java null; a non-null one must be a Java.Lang.Object
                // subclass, or the cast throws InvalidCastException.
                args[0] = new JniArgumentValue(elementInit == null ? IntPtr.Zero : ((Java.Lang.Object)elementInit).Handle);
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(encodedMember, this, args);
                // Wraps the returned local reference as a plain Java.Lang.Object and takes over
                // its ownership; a Java null gives null.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // elementInit stays reachable until the Java call returns, since the buffer holds
                // only its raw handle.
                GC.KeepAlive(elementInit);
            }
        }
    }
}
