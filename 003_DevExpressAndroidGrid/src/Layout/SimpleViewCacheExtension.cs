/*
 * Exposes a Java RecyclerView.ViewCacheExtension to managed code: a view cache tied to one
 * RecyclerView, whose logic runs in Java. The constructor creates the Java object around the given
 * RecyclerView. Clear calls the Java clear method, and GetViewForPositionAndType forwards the
 * recycler's lookup to Java and wraps the view that comes back. Arguments travel as
 * JniArgumentValue arrays resolved through _members by name and JNI signature.
 */
using System;
using Android.Content;
using Android.Runtime;
using AndroidX.RecyclerView.Widget;
using Java.Interop;

namespace DevExpress.Android.Grid.Layout {

    [global::Android.Runtime.RegisterAttribute("com/devexpress/mivafen/layout/SimpleViewCacheExtension", DoNotGenerateAcw=true)]
    public sealed class SimpleViewCacheExtension : global::AndroidX.RecyclerView.Widget.RecyclerView.ViewCacheExtension {

        /// <summary>
        /// Shared lookup table for the Java class. Every call below resolves its name and signature
        /// through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/mivafen/layout/SimpleViewCacheExtension", typeof (global::DevExpress.Android.Grid.Layout.SimpleViewCacheExtension));

                internal static global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java instance without constructing a new one.
        /// </summary>
        internal SimpleViewCacheExtension (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }


        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroidx/recyclerview/widget/RecyclerView;)V", "")]
        public unsafe SimpleViewCacheExtension (global::AndroidX.RecyclerView.Widget.RecyclerView recyclerView)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the peer is already bound to a Java object, no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null RecyclerView is passed as a null reference.
                __args [0] = new JniArgumentValue (recyclerView == null ? IntPtr.Zero : ((global::Java.Lang.Object) recyclerView).Handle);
                // Start creates the Java object, SetHandle binds it to this peer and takes the
                // local reference, and Finish completes construction; the order must be kept.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/recyclerview/widget/RecyclerView;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroidx/recyclerview/widget/RecyclerView;)V", this, __args);
            } finally {
                // Keeps the RecyclerView reachable while its raw handle sits in the argument
                // array.
                global::System.GC.KeepAlive (recyclerView);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.layout']/class[@name='SimpleViewCacheExtension']/method[@name='clear' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("clear", "()V", "")]
        public unsafe void Clear ()
        {
            JniArgumentValue* __args = null;
            try {
                // A nonvirtual call, so this class's Java clear runs even if a subclass overrides
                // it.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("clear.()V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.layout']/class[@name='SimpleViewCacheExtension']/method[@name='getViewForPositionAndType' and count(parameter)=3 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.Recycler'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.RegisterAttribute ("getViewForPositionAndType", "(Landroidx/recyclerview/widget/RecyclerView$Recycler;II)Landroid/view/View;", "")]
        public override unsafe global::Android.Views.View GetViewForPositionAndType (global::AndroidX.RecyclerView.Widget.RecyclerView.Recycler recycler, int position, int type)
        {
            // Arguments follow the signature order: recycler, then position, then view type.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (recycler == null ? IntPtr.Zero : ((global::Java.Lang.Object) recycler).Handle);
            __args [1] = new JniArgumentValue (position);
            __args [2] = new JniArgumentValue (type);
            try {
                // Virtual dispatch, so a Java subclass override of this lookup is the one that
                // runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getViewForPositionAndType.(Landroidx/recyclerview/widget/RecyclerView$Recycler;II)Landroid/view/View;", this, __args);
                // The returned local reference is owned by the wrapper. Whether a null view can
                // come back is decided by the Java side.
                return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only the recycler needs KeepAlive; the two ints are passed by value.
                global::System.GC.KeepAlive (recycler);
            }
        }
    }
}
