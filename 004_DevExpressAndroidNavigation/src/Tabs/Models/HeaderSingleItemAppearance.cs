/*
 * Wraps a Java appearance class so that .NET code can call it and a .NET subclass can override it.
 * Calls from .NET go through the shared _members table, which finds each Java method by its
 * name-and-signature string and invokes it on the object's JNI handle. Calls from Java to an
 * overridden member take the reverse path. The member's Register attribute names a handler
 * factory, which builds and caches a delegate to a static n_ method. That method finds the managed
 * peer for the incoming handle and calls the virtual member. The pattern repeats for one property,
 * one boolean query and eight reset methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Tabs.Models
{
    /// <summary>
    /// Binds this type to the named Java class, and DoNotGenerateAcw = true stops a separate Java
    /// wrapper class from being generated for it.
    /// </summary>
    [Register("com/devexpress/navigation/tabs/models/HeaderSingleItemAppearance", DoNotGenerateAcw = true)]
    public class HeaderSingleItemAppearance : HeaderItemAppearance
    {
        /// <summary>
        /// Created once for the type, it holds the Java class reference and caches the method IDs
        /// looked up by the signature strings below, so every call in this class shares it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/models/HeaderSingleItemAppearance", typeof (HeaderSingleItemAppearance));

        /// <summary>
        /// Hides the base class_ref so that code using this type gets this Java class's handle
        /// rather than the one for HeaderItemAppearance.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's table makes inherited code that consults JniPeerMembers resolve
        /// methods against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override unsafe Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// The runtime compares an object's managed type with ThresholdType to choose between
        /// virtual and nonvirtual JNI calls, and ThresholdClass supplies the Java class for the
        /// nonvirtual case.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists, and
        /// transfer says whether the wrapper takes over the given reference.
        /// </summary>
        protected HeaderSingleItemAppearance(nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

        /// <summary>
        /// Passing IntPtr.Zero to the base leaves the handle empty, so the Java object can be
        /// created below.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe HeaderSingleItemAppearance () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the object was created from the Java side and the
            // runtime has already attached it, so a second Java instance must not be made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Allocates the Java object for GetType(). When this runs from a .NET subclass,
                // that is the subclass's Java type rather than this one.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The peer must own the handle before the Java constructor runs, and
                // TransferLocalRef replaces the local reference with one that the peer holds.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor on the object that is now attached.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// The delegate is cached so that it is built once and stays referenced for as long as Java
        /// may call through it.
        /// </summary>
        static Delegate? cb_getCommonAppearance;
#pragma warning disable 0169

        // This method is called to get the delegate

        static Delegate GetGetCommonAppearanceHandler ()
        {
            if (cb_getCommonAppearance == null)
                cb_getCommonAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCommonAppearance);
            return cb_getCommonAppearance;
        }

        /// <summary>
        /// Entry point for Java's getCommonAppearance when a .NET subclass has overridden the
        /// property.
        /// </summary>
        private static nint n_GetCommonAppearance (nint jnienv, nint native__this)
        {
            // DoNotTransfer is used because the incoming reference belongs to the JNI call frame,
            // and the peer only looks it up.
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderSingleItemAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Hands Java a new local reference to the result, and a null result becomes a zero
            // handle.
            return JNIEnv.ToLocalJniHandle (__this.CommonAppearance);
        }

#pragma warning restore 0169
        /// <summary>
        /// Same caching as cb_getCommonAppearance, applied to the setter's callback.
        /// </summary>
        static Delegate? cb_setCommonAppearance_Lcom_devexpress_navigation_tabs_models_HeaderItemAppearance_;
#pragma warning disable 0169

        // This method is called to get the delegate

        static Delegate GetSetCommonAppearance_Lcom_devexpress_navigation_tabs_models_HeaderItemAppearance_Handler ()
        {
            if (cb_setCommonAppearance_Lcom_devexpress_navigation_tabs_models_HeaderItemAppearance_ == null)
                cb_setCommonAppearance_Lcom_devexpress_navigation_tabs_models_HeaderItemAppearance_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCommonAppearance_Lcom_devexpress_navigation_tabs_models_HeaderItemAppearance_);
            return cb_setCommonAppearance_Lcom_devexpress_navigation_tabs_models_HeaderItemAppearance_;
        }

        /// <summary>
        /// Entry point for Java's setCommonAppearance when a .NET subclass has overridden the
        /// setter.
        /// </summary>
        private static void n_SetCommonAppearance_Lcom_devexpress_navigation_tabs_models_HeaderItemAppearance_ (nint jnienv, nint native__this, nint native_commonAppearance)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderSingleItemAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the argument handle to its managed peer, reusing an existing wrapper for
            // that Java object if there is one.
            var commonAppearance = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance> (native_commonAppearance, JniHandleOwnership.DoNotTransfer)!;
            // Assigning through the virtual property runs the subclass's override.
            __this.CommonAppearance = commonAppearance;
        }

#pragma warning restore 0169

        /// <summary>
        /// The getter and the setter each map to one Java method, and the handler named in each
        /// Register attribute is how Java reaches an override of either one.
        /// </summary>
        public virtual unsafe global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance CommonAppearance {
            [Register ("getCommonAppearance", "()Lcom/devexpress/navigation/tabs/models/HeaderItemAppearance;", "GetGetCommonAppearanceHandler")]
            get {
                try {
                    // The string is the key for the cached method ID, and the call returns a local
                    // reference to the Java result.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCommonAppearance.()Lcom/devexpress/navigation/tabs/models/HeaderItemAppearance;", this, null);
                    // TransferLocalRef lets the wrapper take over the local reference and release
                    // it, so no reference is left behind on each call.
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                }
            }
            [Register ("setCommonAppearance", "(Lcom/devexpress/navigation/tabs/models/HeaderItemAppearance;)V", "GetSetCommonAppearance_Lcom_devexpress_navigation_tabs_models_HeaderItemAppearance_Handler")]
            set {
                try {
                    // One slot holds the single object argument, and stackalloc keeps it on the
                    // stack for the duration of the call.
                    var __args = stackalloc JniArgumentValue [1];
                    // A null value becomes a zero handle, which Java receives as null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setCommonAppearance.(Lcom/devexpress/navigation/tabs/models/HeaderItemAppearance;)V", this, __args);
                } finally {
                    // Keeps value's wrapper alive until the Java call returns, so that its handle
                    // cannot be released while Java is still using the raw pointer.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the needPaintIcon callback, built on the first request for the
        /// handler.
        /// </summary>
        static Delegate? cb_needPaintIcon;
#pragma warning disable 0169

        // This method is called to get the delegate

        static Delegate GetNeedPaintIconHandler ()
        {
            if (cb_needPaintIcon == null)
                cb_needPaintIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NeedPaintIcon);
            return cb_needPaintIcon;
        }

        /// <summary>
        /// The bool result goes back to Java as its boolean return value.
        /// </summary>
        private static bool n_NeedPaintIcon (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderSingleItemAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.NeedPaintIcon ();
        }

#pragma warning restore 0169

        /// <summary>
        /// Asks the Java object whether to paint the icon and returns its answer, and a .NET
        /// override takes the place of this forwarding for calls that come from Java.
        /// </summary>
        [Register ("needPaintIcon", "()Z", "GetNeedPaintIconHandler")]
        public virtual unsafe bool NeedPaintIcon ()
        {
            try {
                // The call is virtual in Java when this object's type is exactly this class. For a
                // .NET subclass it is nonvirtual, so an override that calls base does not loop
                // back into itself through Java.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("needPaintIcon.()Z", this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Each reset method below has the same three parts: a cached callback delegate, a static
        /// entry point for Java, and a forwarding call into Java.
        /// </summary>
        static Delegate? cb_resetIconColor;
#pragma warning disable 0169

        // This method is called to get the delegate

        static Delegate GetResetIconColorHandler ()
        {
            if (cb_resetIconColor == null)
                cb_resetIconColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetIconColor);
            return cb_resetIconColor;
        }

        /// <summary>
        /// Calls the virtual method, so a .NET override runs when Java invokes resetIconColor.
        /// </summary>
        private static void n_ResetIconColor (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderSingleItemAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ResetIconColor ();
        }

#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java's resetIconColor, which takes no arguments and returns nothing.
        /// </summary>
        [Register ("resetIconColor", "()V", "GetResetIconColorHandler")]
        public virtual unsafe void ResetIconColor ()
        {
            try {
                // With no parameters, null is passed instead of an argument array.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("resetIconColor.()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Built lazily on the first request, after which later requests reuse the stored delegate.
        /// </summary>
        static Delegate? cb_resetItemHeaderColor;
#pragma warning disable 0169

        // This method is called to get the delegate

        static Delegate GetResetItemHeaderColorHandler ()
        {
            if (cb_resetItemHeaderColor == null)
                cb_resetItemHeaderColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetItemHeaderColor);
            return cb_resetItemHeaderColor;
        }

        private static void n_ResetItemHeaderColor (nint jnienv, nint native__this)
        {
            // Looks up the managed peer for the Java object that the call came in on, without
            // taking ownership of its reference.
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderSingleItemAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ResetItemHeaderColor ();
        }

#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java's resetItemHeaderColor, and "()V" in the key means no parameters and no
        /// return value.
        /// </summary>
        [Register ("resetItemHeaderColor", "()V", "GetResetItemHeaderColorHandler")]
        public virtual unsafe void ResetItemHeaderColor ()
        {
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod ("resetItemHeaderColor.()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached callback for resetItemHeaderFont, kept so that Java can go on calling it.
        /// </summary>
        static Delegate? cb_resetItemHeaderFont;
#pragma warning disable 0169

        // This method is called to get the delegate

        static Delegate GetResetItemHeaderFontHandler ()
        {
            if (cb_resetItemHeaderFont == null)
                cb_resetItemHeaderFont = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetItemHeaderFont);
            return cb_resetItemHeaderFont;
        }

        private static void n_ResetItemHeaderFont (nint jnienv, nint native__this)
        {
            // The peer is found the same way as in the other entry points, and the virtual call
            // reaches any override.
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderSingleItemAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ResetItemHeaderFont ();
        }

#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java's resetItemHeaderFont on this object's handle.
        /// </summary>
        [Register ("resetItemHeaderFont", "()V", "GetResetItemHeaderFontHandler")]
        public virtual unsafe void ResetItemHeaderFont ()
        {
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod ("resetItemHeaderFont.()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached callback for resetItemHeaderFontSize, built by the handler below.
        /// </summary>
        static Delegate? cb_resetItemHeaderFontSize;
#pragma warning disable 0169

        // This method is called to get the delegate

        static Delegate GetResetItemHeaderFontSizeHandler ()
        {
            if (cb_resetItemHeaderFontSize == null)
                cb_resetItemHeaderFontSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetItemHeaderFontSize);
            return cb_resetItemHeaderFontSize;
        }

        private static void n_ResetItemHeaderFontSize (nint jnienv, nint native__this)
        {
            // Resolves the peer, then dispatches to ResetItemHeaderFontSize so that a subclass
            // override runs.
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderSingleItemAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ResetItemHeaderFontSize ();
        }

#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java's resetItemHeaderFontSize, and the method ID is cached under the key
        /// string after the first lookup.
        /// </summary>
        [Register ("resetItemHeaderFontSize", "()V", "GetResetItemHeaderFontSizeHandler")]
        public virtual unsafe void ResetItemHeaderFontSize ()
        {
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod ("resetItemHeaderFontSize.()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached callback for resetItemHeaderIconSpacing.
        /// </summary>
        static Delegate? cb_resetItemHeaderIconSpacing;
#pragma warning disable 0169

        // This method is called to get the delegate

        static Delegate GetResetItemHeaderIconSpacingHandler ()
        {
            if (cb_resetItemHeaderIconSpacing == null)
                cb_resetItemHeaderIconSpacing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetItemHeaderIconSpacing);
            return cb_resetItemHeaderIconSpacing;
        }

        private static void n_ResetItemHeaderIconSpacing (nint jnienv, nint native__this)
        {
            // Resolves the managed peer for the calling Java object before the virtual call.
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderSingleItemAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ResetItemHeaderIconSpacing ();
        }

#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java's resetItemHeaderIconSpacing and returns once the Java method finishes.
        /// </summary>
        [Register ("resetItemHeaderIconSpacing", "()V", "GetResetItemHeaderIconSpacingHandler")]
        public virtual unsafe void ResetItemHeaderIconSpacing ()
        {
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod ("resetItemHeaderIconSpacing.()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached callback for resetSelectedIconColor.
        /// </summary>
        static Delegate? cb_resetSelectedIconColor;
#pragma warning disable 0169

        // This method is called to get the delegate

        static Delegate GetResetSelectedIconColorHandler ()
        {
            if (cb_resetSelectedIconColor == null)
                cb_resetSelectedIconColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetSelectedIconColor);
            return cb_resetSelectedIconColor;
        }

        private static void n_ResetSelectedIconColor (nint jnienv, nint native__this)
        {
            // Maps the incoming Java object to its .NET peer and calls the virtual reset on it.
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderSingleItemAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ResetSelectedIconColor ();
        }

#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java's resetSelectedIconColor with no arguments.
        /// </summary>
        [Register ("resetSelectedIconColor", "()V", "GetResetSelectedIconColorHandler")]
        public virtual unsafe void ResetSelectedIconColor ()
        {
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod ("resetSelectedIconColor.()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached callback for resetSelectedItemHeaderBackgroundColor, created once when the
        /// handler is first requested.
        /// </summary>
        static Delegate? cb_resetSelectedItemHeaderBackgroundColor;
#pragma warning disable 0169

        // This method is called to get the delegate

        static Delegate GetResetSelectedItemHeaderBackgroundColorHandler ()
        {
            if (cb_resetSelectedItemHeaderBackgroundColor == null)
                cb_resetSelectedItemHeaderBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetSelectedItemHeaderBackgroundColor);
            return cb_resetSelectedItemHeaderBackgroundColor;
        }

        private static void n_ResetSelectedItemHeaderBackgroundColor (nint jnienv, nint native__this)
        {
            // Resolves the peer without taking over the JNI frame's reference, then calls the
            // virtual reset.
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderSingleItemAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ResetSelectedItemHeaderBackgroundColor ();
        }

#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java's resetSelectedItemHeaderBackgroundColor on this object.
        /// </summary>
        [Register ("resetSelectedItemHeaderBackgroundColor", "()V", "GetResetSelectedItemHeaderBackgroundColorHandler")]
        public virtual unsafe void ResetSelectedItemHeaderBackgroundColor ()
        {
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod ("resetSelectedItemHeaderBackgroundColor.()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached callback for resetSelectedItemHeaderColor, the last of the reset callbacks.
        /// </summary>
        static Delegate? cb_resetSelectedItemHeaderColor;
#pragma warning disable 0169

        // This method is called to get the delegate

        static Delegate GetResetSelectedItemHeaderColorHandler ()
        {
            if (cb_resetSelectedItemHeaderColor == null)
                cb_resetSelectedItemHeaderColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetSelectedItemHeaderColor);
            return cb_resetSelectedItemHeaderColor;
        }

        private static void n_ResetSelectedItemHeaderColor (nint jnienv, nint native__this)
        {
            // Finds the peer for the calling Java object, so that Java's call reaches the .NET
            // override.
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderSingleItemAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ResetSelectedItemHeaderColor ();
        }

#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java's resetSelectedItemHeaderColor, and its Register attribute names the
        /// handler above for overrides.
        /// </summary>
        [Register ("resetSelectedItemHeaderColor", "()V", "GetResetSelectedItemHeaderColorHandler")]
        public virtual unsafe void ResetSelectedItemHeaderColor ()
        {
            try {
                // Uses the same virtual-or-nonvirtual choice as the other forwarding calls, so a
                // base call from an override reaches the Java method and does not recurse.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("resetSelectedItemHeaderColor.()V", this, null);
            } finally {
            }
        }
    }
}
