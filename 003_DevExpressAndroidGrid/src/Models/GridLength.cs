/*
 * Wraps the Java GridLength class so C# code can build one and read or change its values through
 * JNI. A GridLength carries a double value, minimum and maximum widths, and star and auto flags.
 * Each public constructor passes a zero handle to the base and then checks whether the runtime has
 * already attached a Java object. If not, it asks _members to allocate the Java instance, adopts
 * that reference, and runs the Java constructor whose signature matches the C# arguments. The
 * properties call the Java getters and setters nonvirtually, since the class is sealed. All calls
 * share the static _members table, which caches method IDs by name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Models
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']"
    [global::Android.Runtime.Register("com/devexpress/dxgrid/models/GridLength", DoNotGenerateAcw=true)]
    public sealed class GridLength : global::Java.Lang.Object {
        /// <summary>
        /// Handle of the bound Java class from _members, hiding the inherited class_ref so callers
        /// here get GridLength's class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="jnimarshalmethod-gen")]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Hands inherited members the shared table so their JNI calls resolve against the
            // GridLength class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Java class the runtime compares against when deciding how to dispatch calls for an
            // instance.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed counterpart of ThresholdClass; for this sealed class it is always
            // GridLength.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java GridLength; transfer says whether the
        /// wrapper takes over the given reference or leaves it to the caller.
        /// </summary>
        internal GridLength(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/constructor[@name='GridLength' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe GridLength () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java object already exists, as when Java created it and
            // the runtime is attaching this managed peer; creating a second Java object would
            // leave one of them unlinked.
            if (Handle != global::System.IntPtr.Zero)
                return;

                try {
                    // StartCreateInstance allocates the Java object for this.GetType() without
                    // running a constructor yet; '()V' selects the no-argument overload.
                    var __rm = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                    // SetHandle must come before FinishCreateInstance so the managed object is
                    // already bound to its peer when the Java constructor runs; TransferLocalRef
                    // makes the wrapper own the reference.
                    SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    // Runs the Java no-argument constructor on the object just allocated,
                    // completing the two-step creation.
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
            }


        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/constructor[@name='GridLength' and count(parameter)=1 and parameter[1][@type='double']]"
        [global::Android.Runtime.Register (".ctor", "(D)V", "")]
        public unsafe GridLength (double value) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the parameterless constructor: an existing handle means the
            // Java peer is already in place.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // The argument block is stack-allocated and only has to live until
            // FinishCreateInstance returns.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
            try {
                // '(D)V' means one double and no return value; the signature must agree with the
                // argument block in count and type, since JNI reads the slots according to it.
                var __rm = _members.InstanceMethods.StartCreateInstance ("(D)V", this.GetType (), __args);
                SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(D)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/constructor[@name='GridLength' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register (".ctor", "(DI)V", "")]
        public unsafe GridLength (double value, int minWidth) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            // minWidth follows value, matching 'DI' in the signature: a double, then an int.
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (value);
            __args [1] = new JniArgumentValue (minWidth);
            try {
                // For example new GridLength(2.0, 50) allocates the object and then runs the Java
                // (double, int) constructor with 2.0 and 50.
                var __rm = _members.InstanceMethods.StartCreateInstance ("(DI)V", this.GetType (), __args);
                SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(DI)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/constructor[@name='GridLength' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register (".ctor", "(DII)V", "")]
        public unsafe GridLength (double value, int minWidth, int maxWidth) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Three slots for the double value and the two int widths, in Java parameter order.
            var __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (value);
            __args [1] = new JniArgumentValue (minWidth);
            // maxWidth is passed as given; nothing on the C# side checks it against minWidth.
            __args [2] = new JniArgumentValue (maxWidth);
            try {
                // '(DII)V' selects the constructor taking a double followed by two ints.
                var __rm = _members.InstanceMethods.StartCreateInstance ("(DII)V", this.GetType (), __args);
                SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(DII)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/constructor[@name='GridLength' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
        [global::Android.Runtime.Register (".ctor", "(DIIZ)V", "")]
        public unsafe GridLength (double value, int minWidth, int maxWidth, bool star) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Four slots; the last holds the star flag as a JNI boolean.
            var __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (value);
            __args [1] = new JniArgumentValue (minWidth);
            __args [2] = new JniArgumentValue (maxWidth);
            // JniArgumentValue converts the C# bool into the JNI boolean that the 'Z' in the
            // signature expects.
            __args [3] = new JniArgumentValue (star);
            try {
                // '(DIIZ)V' adds the boolean after the three numeric parameters.
                var __rm = _members.InstanceMethods.StartCreateInstance ("(DIIZ)V", this.GetType (), __args);
                SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(DIIZ)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/constructor[@name='GridLength' and count(parameter)=5 and parameter[1][@type='double'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
        [global::Android.Runtime.Register (".ctor", "(DIIZZ)V", "")]
        public unsafe GridLength (double value, int minWidth, int maxWidth, bool star, bool auto) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Slots follow the Java parameter order exactly: new GridLength(1.0, 40, 300, true,
            // false) fills them with 1.0, 40, 300, true, false to match '(DIIZZ)V'.
            var __args = stackalloc JniArgumentValue [5];
            __args [0] = new JniArgumentValue (value);
            __args [1] = new JniArgumentValue (minWidth);
            __args [2] = new JniArgumentValue (maxWidth);
            __args [3] = new JniArgumentValue (star);
            __args [4] = new JniArgumentValue (auto);
            try {
                // Same allocate, bind and construct sequence as the shorter overloads, with the
                // full five-argument signature.
                var __rm = _members.InstanceMethods.StartCreateInstance ("(DIIZZ)V", this.GetType (), __args);
                SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(DIIZZ)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/method[@name='getAuto' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="jnimarshalmethod-gen")]
        public unsafe bool Auto {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/method[@name='getAuto' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getAuto", "()Z", "")]
            get {
                try {
                    // Nonvirtual call straight to GridLength's getAuto; the key is the method name
                    // joined to its signature '()Z', a method returning a boolean.
                    bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getAuto.()Z", this, null);
                    return __rm;
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/method[@name='setAuto' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("setAuto", "(Z)V", "")]
            set {
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    // setAuto receives the C# value as a JNI boolean in a one-slot stack argument
                    // block.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAuto.(Z)V", this, __args);
                } finally {
                }
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/method[@name='getMaxWidth' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="jnimarshalmethod-gen")]
        public unsafe int MaxWidth {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/method[@name='getMaxWidth' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getMaxWidth", "()I", "")]
            get {
                try {
                    // This wrapper exposes no setter, so from C# the maximum width comes only from
                    // a constructor argument or whatever the Java constructor sets.
                    int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMaxWidth.()I", this, null);
                    return __rm;
                } finally {
                }
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/method[@name='getMinWidth' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="jnimarshalmethod-gen")]
        public unsafe int MinWidth {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/method[@name='getMinWidth' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getMinWidth", "()I", "")]
            get {
                try {
                    // Read-only like MaxWidth; '()I' is a method returning an int.
                    int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMinWidth.()I", this, null);
                    return __rm;
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/method[@name='getStar' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="jnimarshalmethod-gen")]
        public unsafe bool Star {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/method[@name='getStar' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getStar", "()Z", "")]
            get {
                try {
                    // Reads the star flag through a nonvirtual boolean call on this object.
                    bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getStar.()Z", this, null);
                    return __rm;
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/method[@name='setStar' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("setStar", "(Z)V", "")]
            set {
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    // Writes the star flag through setStar with the same one-slot argument block
                    // as the Auto setter.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setStar.(Z)V", this, __args);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/method[@name='getValue' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="jnimarshalmethod-gen")]
        public unsafe double Value {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/method[@name='getValue' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getValue", "()D", "")]
            get {
                try {
                    // '()D' is a getter returning a double, read through a nonvirtual call.
                    double __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getValue.()D", this, null);
                    return __rm;
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridLength']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='double']]"
            [global::Android.Runtime.Register ("setValue", "(D)V", "")]
            set {
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    // Passes the new double to setValue on the Java object.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setValue.(D)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Shared by all instances and created once per type; the class name must match the Java
        /// class or every call above fails.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/models/GridLength", typeof (global::DevExpress.Android.Grid.Models.GridLength));
    }
}
