/*
 * Wraps a Java layout container built from a help element and an error element, with an int State
 * that the three constants enumerate. Each member forwards to the Java object through the shared
 * static peer-members table. Constructors create and bind the Java instance, getters call the Java
 * getters and wrap the returned reference, and the setter passes its int straight through. A
 * nested type wraps the Java companion object, which is reached through the static Companion
 * property.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout
{
    [Register("com/devexpress/editors/layout/BottomTextContainer", DoNotGenerateAcw = true)]
    public sealed unsafe class BottomTextContainer : ZStack
    {
        /// <summary>
        /// These values mirror the Java STATE_ constants and are what State reads and writes; the
        /// setter does no managed range check, so any other int reaches Java unchanged.
        /// </summary>
        [Register("STATE_NONE")]
        public const int StateNone = 0;
        [Register("STATE_HELP")]
        public const int StateHelp = 1;
        [Register("STATE_ERROR")]
        public const int StateError = 2;

        static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/layout/BottomTextContainer", typeof(BottomTextContainer));

        /// <summary>
        /// Reads the Java static field on every access rather than caching it, and wraps the
        /// returned local reference, taking over its ownership.
        /// </summary>
        [Register("Companion")]
        public static CompanionStatic Companion
        {
            get
            {
                var reference = _members.StaticFields.GetObjectValue("Companion.Lcom/devexpress/editors/layout/BottomTextContainer$Companion;");
                return Java.Lang.Object.GetObject<CompanionStatic>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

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
        /// Used by the runtime to wrap an existing Java object; it creates nothing.
        /// </summary>
        internal BottomTextContainer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/devexpress/editors/layout/Element;Lcom/devexpress/editors/layout/Element;)V", "")]
        public unsafe BottomTextContainer(IElement helpElement, IElement errorElement) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/devexpress/editors/layout/Element;Lcom/devexpress/editors/layout/Element;)V";
            // If the base constructor already attached a Java peer, creating a second Java object
            // here would be wrong, so construction stops.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null element is passed to Java as null; a non-null one must be a
                // Java.Lang.Object subclass, or the cast throws InvalidCastException before any
                // Java call.
                args[0] = new JniArgumentValue(helpElement == null ? IntPtr.Zero : ((Java.Lang.Object)helpElement).Handle);
                args[1] = new JniArgumentValue(errorElement == null ? IntPtr.Zero : ((Java.Lang.Object)errorElement).Handle);
                // StartCreateInstance creates the Java object, SetHandle binds it to this wrapper
                // and takes over the local reference, and FinishCreateInstance completes
                // construction; the handle must be bound before the finish step, which targets
                // this.
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps both wrappers reachable until the JNI call returns, since only their raw
                // handles sit in the stack buffer and collecting a wrapper could release its Java
                // reference mid-call.
                GC.KeepAlive(helpElement);
                GC.KeepAlive(errorElement);
            }
        }

        public IElement ErrorElement
        {
            [Register("getErrorElement", "()Lcom/devexpress/editors/layout/Element;", "")]
            get
            {
                // Nonvirtual dispatch is used since the class is sealed; a Java null result
                // becomes null.
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getErrorElement.()Lcom/devexpress/editors/layout/Element;", this, null);
                return Java.Lang.Object.GetObject<IElement>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public IElement HelpElement
        {
            [Register("getHelpElement", "()Lcom/devexpress/editors/layout/Element;", "")]
            get
            {
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getHelpElement.()Lcom/devexpress/editors/layout/Element;", this, null);
                return Java.Lang.Object.GetObject<IElement>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe int State
        {
            [Register("getState", "()I", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("getState.()I", this, null);
            }
            [Register("setState", "(I)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setState.(I)V", this, args);
            }
        }

        [Register("com/devexpress/editors/layout/BottomTextContainer$Companion", DoNotGenerateAcw = true)]
        public sealed class CompanionStatic : Java.Lang.Object
        {
            /// <summary>
            /// A separate peer-members table keyed by the companion's Java class name, so its
            /// lookups never go through the outer class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/layout/BottomTextContainer$Companion", typeof(CompanionStatic));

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

            internal CompanionStatic(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The Java constructor takes a marker object; a null marker is passed as Java null,
            /// and the same create, bind and finish order as the outer constructor applies.
            /// </summary>
            [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe CompanionStatic(Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
                if (Handle != IntPtr.Zero)
                    return;
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
                    var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    GC.KeepAlive(_constructor_marker);
                }
            }
        }
    }
}
