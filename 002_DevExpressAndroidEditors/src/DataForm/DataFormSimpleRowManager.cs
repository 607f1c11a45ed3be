/*
 * Wraps a Java row-manager object so managed code can create one from a list of editor managers,
 * read back those managers and the row-separated container, and set item spacing. Each property
 * and method forwards to the Java object through the shared static peer-member table. Wrappers for
 * Java objects that already exist come from the internal constructor, not the public one.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using DevExpress.Android.Editors.Layout;

namespace DevExpress.Android.Editors.DataForm {
    [global::Android.Runtime.RegisterAttribute("com/devexpress/editors/dataForm/DataFormSimpleRowManager", DoNotGenerateAcw=true)]
    public sealed unsafe class DataFormSimpleRowManager : global::Java.Lang.Object, global::DevExpress.Android.Editors.DataForm.IDataFormRowManager {
        /// <summary>
        /// Binds this managed type to its Java class once per type; every handle lookup and
        /// invocation below is resolved through it by JNI name and signature.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/dataForm/DataFormSimpleRowManager", typeof(DataFormSimpleRowManager));

        /// <summary>
        /// JNI class reference of the bound Java class, taken from the shared table rather than
        /// looked up on each call.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Adopts an existing Java instance; transfer states whether this wrapper takes over,
        /// copies or leaves the given JNI reference.
        /// </summary>
        internal DataFormSimpleRowManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", "(Ljava/util/List;)V", "")]
        public unsafe DataFormSimpleRowManager(IList<DataFormEditorManager> editorManagers) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string signature = "(Ljava/util/List;)V";
            // A handle is already attached, so a Java object exists and no second instance is
            // created.
            if (Handle != IntPtr.Zero)
                return;
            // Copies the managed list into a new Java list and returns a local JNI reference that
            // the finally block must free.
            IntPtr nativeEditorManagers = JavaList<DataFormEditorManager>.ToLocalJniHandle(editorManagers);
            try {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeEditorManagers);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                // The handle is attached before FinishCreateInstance, so construction completes on
                // an object that already has its managed peer.
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                // Runs even if construction throws. The temporary Java list reference is deleted,
                // and KeepAlive stops the managed list from being collected before the JNI calls
                // end.
                JNIEnv.DeleteLocalRef(nativeEditorManagers);
                GC.KeepAlive(editorManagers);
            }
        }

        public IList<DataFormEditorManager> EditorManagers {
            [Register("getEditorManagers", "()Ljava/util/List;", "")]
            get {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getEditorManagers.()Ljava/util/List;", this, null);
                // The returned local reference is handed to the wrapper list, which takes
                // ownership, so it is not freed here.
                return JavaList<DataFormEditorManager>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public IRowSeparatedContainer Element {
            [Register("getElement", "()Lcom/devexpress/editors/layout/RowSeparatedContainer;", "")]
            get {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getElement.()Lcom/devexpress/editors/layout/RowSeparatedContainer;", this, null);
                return global::Java.Lang.Object.GetObject<IRowSeparatedContainer>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("applyItemSpacing", "(I)V", "")]
        public unsafe void ApplyItemSpacing(int itemSpacing) {
            // A single int goes in a one-slot stack buffer, so no JNI reference needs freeing;
            // ApplyItemSpacing(8) sends 8 unchanged.
            global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
            args[0] = new global::Java.Interop.JniArgumentValue(itemSpacing);
            _members.InstanceMethods.InvokeAbstractVoidMethod("applyItemSpacing.(I)V", this, args);
        }
    }
}
