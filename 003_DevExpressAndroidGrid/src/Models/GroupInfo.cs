/*
 * Wraps the Java GroupInfo class, which holds a group's value text, summary text and collapsed
 * flag. Unlike the sealed wrappers, it lets C# subclasses override its getters. Calls from C# go
 * out as virtual JNI invocations on the shared _members table, so a Java override of a getter is
 * honored. Calls from Java to an overridden getter come back in through the n_ callback methods,
 * which the runtime reaches through the handler names in each Register attribute. Each handler
 * builds its delegate on first request and caches it, and each callback finds the managed peer and
 * forwards to the virtual property so the C# override answers Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Models
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GroupInfo']"
    [global::Android.Runtime.Register("com/devexpress/dxgrid/models/GroupInfo", DoNotGenerateAcw=true)]
    public class GroupInfo : global::Java.Lang.Object {
        /// <summary>
        /// Handle of the bound Java class, hiding the inherited class_ref.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="jnimarshalmethod-gen")]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Lets inherited members resolve JNI calls against the GroupInfo class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Java class the runtime compares an instance against to tell a direct wrapper from a
            // managed subclass.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed type paired with ThresholdClass; a C# subclass will differ from it.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Protected so subclasses and the runtime can wrap an existing Java reference without
        /// running a Java constructor.
        /// </summary>
        protected GroupInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GroupInfo']/constructor[@name='GroupInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Z)V", "")]
        public unsafe GroupInfo (string? value, string? summary, bool isCollapsed) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java peer is already attached, for example when Java
            // constructed a managed subclass.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Both strings become local JNI references before the call; the finally block deletes
            // them after the Java constructor has run, which releases only these references and
            // not the Java strings the new object may hold.
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            IntPtr native_summary = global::Android.Runtime.JNIEnv.NewString (summary);
            var __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (native_value);
            __args [1] = new JniArgumentValue (native_summary);
            // isCollapsed fills the slot matching the trailing 'Z' in the signature.
            __args [2] = new JniArgumentValue (isCollapsed);
            try {
                // The signature (String, String, boolean) must match the slots in order: new
                // GroupInfo('A', '3 items', true) sends 'A' as value, '3 items' as summary, then
                // true.
                var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Z)V", this.GetType (), __args);
                // Binds the managed object to its Java peer before the Java constructor runs,
                // taking ownership of the local reference.
                SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Z)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_summary);
            }
        }

        /// <summary>
        /// Cached callback delegate, null until the runtime first asks for it.
        /// </summary>
        static Delegate? cb_getIsCollapsed;

        /// <summary>
        /// Named in the Register attribute on IsCollapsed; the runtime calls it when it needs the
        /// native entry for an overriding subclass, and it wraps n_GetIsCollapsed for JNI.
        /// </summary>
        static Delegate GetGetIsCollapsedHandler ()
        {
            if (cb_getIsCollapsed == null)
                cb_getIsCollapsed = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetIsCollapsed));
            return cb_getIsCollapsed;
        }

        static bool n_GetIsCollapsed (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the reference owned by the JNI caller; the lookup returns the
            // managed object already tied to that Java instance.
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Goes through the virtual property, so a C# override supplies the answer.
            return __this.IsCollapsed;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GroupInfo']/method[@name='getIsCollapsed' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="jnimarshalmethod-gen")]
        public virtual unsafe bool IsCollapsed {
            [global::Android.Runtime.Register ("getIsCollapsed", "()Z", "GetGetIsCollapsedHandler")]
            get {
                try {
                    // A virtual JNI call lets the Java object's own getIsCollapsed, including any
                    // Java override, decide the result.
                    bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getIsCollapsed.()Z", this, null);
                    return __rm;
                } finally {
                }
            }
        }

        static Delegate? cb_getSummary;

        /// <summary>
        /// Handler named by the Summary getter's Register attribute, caching its delegate like the
        /// IsCollapsed handler.
        /// </summary>
        static Delegate GetGetSummaryHandler ()
        {
            if (cb_getSummary == null)
                cb_getSummary = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSummary));
            return cb_getSummary;
        }

        static IntPtr n_GetSummary (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString returns a new local reference that becomes the Java method's return value.
            return JNIEnv.NewString (__this.Summary);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GroupInfo']/method[@name='getSummary' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="jnimarshalmethod-gen")]
        public virtual unsafe string? Summary {
            [global::Android.Runtime.Register ("getSummary", "()Ljava/lang/String;", "GetGetSummaryHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSummary.()Ljava/lang/String;", this, null);
                    // GetString copies the Java string into a C# string and, with
                    // TransferLocalRef, frees the local reference; the result may be null.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate? cb_getValue;

        /// <summary>
        /// Handler named by the Value getter's Register attribute; builds the delegate on first
        /// call only.
        /// </summary>
        static Delegate GetGetValueHandler ()
        {
            if (cb_getValue == null)
                cb_getValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetValue));
            return cb_getValue;
        }

        static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GroupInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the C# Value into a Java string reference returned to the caller.
            return JNIEnv.NewString (__this.Value);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GroupInfo']/method[@name='getValue' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="jnimarshalmethod-gen")]
        public virtual unsafe string? Value {
            [global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.()Ljava/lang/String;", this, null);
                    // Same conversion and ownership rule as Summary, for the getValue method.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Shared member table bound to the GroupInfo class name; all calls above resolve through
        /// it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/models/GroupInfo", typeof (global::DevExpress.Android.Grid.Models.GroupInfo));
    }
}
