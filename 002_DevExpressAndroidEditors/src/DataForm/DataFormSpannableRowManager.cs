/*
 * Wraps a Java row manager that is built from a list of editor managers and exposes them, its
 * row-separated container and an item-spacing setter. All calls are forwarded through a shared
 * static peer-member table. The manager nests SpannedEditorLayout, a wrapper that pairs a column
 * order with a Kotlin IntRange of rows and returns both through getters. Both classes either
 * create their Java object in the public constructor or adopt an existing one through the internal
 * constructor. Every call resolves its Java method by JNI name and signature string.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using DevExpress.Android.Editors.Layout;
using Kotlin.Ranges;

namespace DevExpress.Android.Editors.DataForm {
    [global::Android.Runtime.RegisterAttribute("com/devexpress/editors/dataForm/DataFormSpannableRowManager", DoNotGenerateAcw=true)]
    public sealed unsafe class DataFormSpannableRowManager : global::Java.Lang.Object, global::DevExpress.Android.Editors.DataForm.IDataFormRowManager {
        /// <summary>
        /// One peer table per type: the outer class and the nested layout each hold their own
        /// _members, bound to different Java class names.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/dataForm/DataFormSpannableRowManager", typeof(DataFormSpannableRowManager));

        /// <summary>
        /// Cached JNI class reference for the Java row-manager class.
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
        /// Used when a Java object already exists and needs a managed wrapper; transfer decides
        /// ownership of javaReference.
        /// </summary>
        internal DataFormSpannableRowManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", "(Ljava/util/List;)V", "")]
        public unsafe DataFormSpannableRowManager(IList<DataFormEditorManager> editorManagers) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string signature = "(Ljava/util/List;)V";
            // A handle set before this point means the Java side already exists, so the creation
            // steps are skipped.
            if (Handle != IntPtr.Zero)
                return;
            // Builds a temporary Java list from the managed one; only this local reference is
            // freed afterwards, not the list contents.
            IntPtr nativeEditorManagers = JavaList<DataFormEditorManager>.ToLocalJniHandle(editorManagers);
            try {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
                args[0] = new global::Java.Interop.JniArgumentValue(nativeEditorManagers);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                // SetHandle takes ownership of the new object's local reference before
                // FinishCreateInstance runs with the same argument buffer.
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                // Deletes the temporary list reference whether or not construction succeeded, and
                // keeps editorManagers reachable until the JNI calls have finished.
                JNIEnv.DeleteLocalRef(nativeEditorManagers);
                GC.KeepAlive(editorManagers);
            }
        }

        public IList<DataFormEditorManager> EditorManagers {
            [Register("getEditorManagers", "()Ljava/util/List;", "")]
            get {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getEditorManagers.()Ljava/util/List;", this, null);
                // The Java list reference is owned by the returned wrapper, so every read makes a
                // fresh JNI call.
                return JavaList<DataFormEditorManager>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public IRowSeparatedContainer Element {
            [Register("getElement", "()Lcom/devexpress/editors/layout/RowSeparatedContainer;", "")]
            get {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getElement.()Lcom/devexpress/editors/layout/RowSeparatedContainer;", this, null);
                // Wraps the returned container as IRowSeparatedContainer and gives the wrapper
                // ownership of the local reference.
                return global::Java.Lang.Object.GetObject<IRowSeparatedContainer>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("applyItemSpacing", "(I)V", "")]
        public unsafe void ApplyItemSpacing(int itemSpacing) {
            global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
            args[0] = new global::Java.Interop.JniArgumentValue(itemSpacing);
            // Dispatches applyItemSpacing on the Java object with the spacing value copied as a
            // JNI int.
            _members.InstanceMethods.InvokeAbstractVoidMethod("applyItemSpacing.(I)V", this, args);
        }

        /// <summary>
        /// Nested wrapper for a Java value holding one column order and one row range; it is
        /// created separately from the row manager.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/devexpress/editors/dataForm/DataFormSpannableRowManager$SpannedEditorLayout", DoNotGenerateAcw=true)]
        public sealed class SpannedEditorLayout : global::Java.Lang.Object {
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/dataForm/DataFormSpannableRowManager$SpannedEditorLayout", typeof(SpannedEditorLayout));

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
            /// Adopts a SpannedEditorLayout already created on the Java side, for example one
            /// returned from a Java call.
            /// </summary>
            internal SpannedEditorLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            [Register(".ctor", "(ILkotlin/ranges/IntRange;)V", "")]
            public unsafe SpannedEditorLayout(int columnOrder, IntRange rowRange) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
                const string signature = "(ILkotlin/ranges/IntRange;)V";
                if (Handle != IntPtr.Zero)
                    return;
                try {
                    global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
                    args[0] = new global::Java.Interop.JniArgumentValue(columnOrder);
                    // A null rowRange becomes a Java null. Otherwise the wrapper's own handle is
                    // lent without making a new reference, so the finally block deletes nothing.
                    args[1] = new global::Java.Interop.JniArgumentValue(rowRange == null ? IntPtr.Zero : rowRange.Handle);
                    var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                } finally {
                    // Keeps rowRange alive so its handle stays valid through the JNI calls. For
                    // example, new SpannedEditorLayout(2, range) passes 2 and range's handle.
                    GC.KeepAlive(rowRange);
                }
            }

            public int ColumnOrder {
                [Register("getColumnOrder", "()I", "")]
                get {
                    // A non-virtual call runs the getColumnOrder declared on this Java class and
                    // returns a plain int, with no reference to manage.
                    return _members.InstanceMethods.InvokeNonvirtualInt32Method("getColumnOrder.()I", this, null);
                }
            }

            public IntRange RowRange {
                [Register("getRowRange", "()Lkotlin/ranges/IntRange;", "")]
                get {
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getRowRange.()Lkotlin/ranges/IntRange;", this, null);
                    // A null Java range yields null here; otherwise the returned IntRange wrapper
                    // owns the local reference.
                    return global::Java.Lang.Object.GetObject<IntRange>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }
    }
}
