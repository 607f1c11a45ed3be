/*
 * Exposes a Java queue class to managed code as a peer object. The constructor creates the Java
 * instance and binds its handle to this wrapper. Each public method packs its arguments into JNI
 * values and invokes the Java method with the same signature through the shared static _members
 * table. Calls also run the other way: each Java method has a static n_ callback and a lazily
 * cached delegate that the runtime can register, so a Java-side call on an instance of a managed
 * subclass reaches that subclass's override. Managed arguments are turned into their Java handles,
 * with null sent as a zero handle, and are kept alive until each call returns; the queue logic
 * itself sits in the Java class, and this wrapper only forwards.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DevExpress.Android.Core;

namespace DevExpress.Android.CollectionView.Core {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DXAsyncActionQueue']"
    [global::Android.Runtime.Register("com/devexpress/dxlistview/core/DXAsyncActionQueue", DoNotGenerateAcw = true)]
    public class DXAsyncActionQueue : global::Java.Lang.Object
    {
        /// <summary>
        /// Per-class JNI lookup table bound to the Java class name. Every constructor and method
        /// call below finds its Java member through this table, using a "name.signature" key.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxlistview/core/DXAsyncActionQueue", typeof (DXAsyncActionQueue));

        /// <summary>
        /// Raw JNI handle of the Java class, for code that needs a jclass rather than this peer
        /// object.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning this type's own table makes the base Java.Lang.Object machinery resolve
        /// members against this Java class rather than an ancestor's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The threshold class and type name the Java class and managed type that this binding
        /// maps. The runtime compares them with the object's actual type when it dispatches calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, such as one handed to the
        /// n_ callbacks. transfer says whether this wrapper takes over the given JNI reference.
        /// </summary>
        protected DXAsyncActionQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DXAsyncActionQueue']/constructor[@name='DXAsyncActionQueue' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='android.content.Context']]"
        [global::Android.Runtime.Register (".ctor", "(JJJLandroid/content/Context;)V", "")]
        public unsafe DXAsyncActionQueue (long delay, long maxDelay, long availableTime, global::Android.Content.Context context)
            : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor runs with a zero handle, so a non-zero handle here means a Java
            // object is already attached to this peer. In that case the Java constructor is
            // skipped instead of creating a second instance.
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                // Four stack slots hold the arguments in the Java constructor's order (long, long,
                // long, Context). The three longs pass through unchanged; this wrapper checks no
                // range or unit for them.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
                __args [0] = new global::Java.Interop.JniArgumentValue (delay);
                __args [1] = new global::Java.Interop.JniArgumentValue (maxDelay);
                __args [2] = new global::Java.Interop.JniArgumentValue (availableTime);
                // A null context becomes a zero handle, which JNI treats as Java null. A non-null
                // context is passed as its existing Java handle.
                __args [3] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // GetType() is used instead of a fixed type so that a managed subclass gets an
                // instance of its own Java type. For a subclass, the object can be allocated here
                // and constructed later in FinishCreateInstance, which is why the handle is bound
                // in between.
                var __r = _members.InstanceMethods.StartCreateInstance ("(JJJLandroid/content/Context;)V", GetType (), __args);
                // Binds the new local reference to this peer, which takes ownership so the
                // reference is not leaked. This has to happen before FinishCreateInstance, which
                // works on this.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(JJJLandroid/content/Context;)V", this, __args);
            } finally {
                // Keeps the managed context wrapper alive until the JNI call has returned, so its
                // handle cannot be released while Java is still using the argument.
                global::System.GC.KeepAlive (context);
            }
        }

#pragma warning disable CS0169
        static System.Delegate? cb_canSkip;
#pragma warning restore CS0169

        /// <summary>
        /// This method is named in the Register attribute on CanSkip. The runtime calls it for a
        /// managed subclass that overrides CanSkip, to get the callback registered as the native
        /// body of the Java method. The delegate is created on the first request and reused after
        /// that.
        /// </summary>
        static System.Delegate GetCanSkipHandler ()
        {
            if (cb_canSkip == null)
                cb_canSkip = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanSkip);
            return cb_canSkip;
        }

        /// <summary>
        /// Entry point when Java calls canSkip on an instance backed by a managed peer. It looks up
        /// the existing wrapper for the Java this with DoNotTransfer, because the reference belongs
        /// to the JNI caller. It then dispatches virtually, so a subclass override decides the
        /// result.
        /// </summary>
        static bool n_CanSkip (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXAsyncActionQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.CanSkip ();
        }

        [global::Android.Runtime.Register ("canSkip", "()Z", "GetCanSkipHandler")]
        public virtual unsafe bool CanSkip ()
        {
            // The key is the method name plus its JNI signature; "()Z" means no arguments and a
            // boolean result.
            const string __id = "canSkip.()Z";

            try {
                // Virtual invoke: if this is exactly this type, Java's canSkip is called
                // virtually. If a managed subclass calls base, the Java implementation is called
                // non-virtually, so the call does not loop back into the override.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

#pragma warning disable CS0169
        /// <summary>
        /// Cached callback for the three-argument pushAction overload. The two overloads have
        /// separate fields and handlers because they are matched by JNI signature, not by name.
        /// </summary>
        static System.Delegate? cb_pushAction_Lcom_devexpress_dxlistview_core_QueueItemAction_Landroid_view_View_I;
#pragma warning restore CS0169

        static System.Delegate GetPushAction_Lcom_devexpress_dxlistview_core_QueueItemAction_Landroid_view_View_IHandler ()
        {
            if (cb_pushAction_Lcom_devexpress_dxlistview_core_QueueItemAction_Landroid_view_View_I == null)
                cb_pushAction_Lcom_devexpress_dxlistview_core_QueueItemAction_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_PushAction_Lcom_devexpress_dxlistview_core_QueueItemAction_Landroid_view_View_I);
            return cb_pushAction_Lcom_devexpress_dxlistview_core_QueueItemAction_Landroid_view_View_I;
        }

        /// <summary>
        /// The incoming references are resolved without taking ownership. action and view come back
        /// null when Java passed null, which the nullable parameters accept.
        /// </summary>
        static void n_PushAction_Lcom_devexpress_dxlistview_core_QueueItemAction_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_view, int index)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXAsyncActionQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var action = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IQueueItemAction> (native_action, JniHandleOwnership.DoNotTransfer);
            var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
            __this.PushAction (action, view, index);
        }

        [global::Android.Runtime.Register ("pushAction", "(Lcom/devexpress/dxlistview/core/QueueItemAction;Landroid/view/View;I)V", "GetPushAction_Lcom_devexpress_dxlistview_core_QueueItemAction_Landroid_view_View_IHandler")]
        public virtual unsafe void PushAction (global::DevExpress.Android.CollectionView.Core.IQueueItemAction? action, global::Android.Views.View? view, int index)
        {
            // The signature takes QueueItemAction, View and int and returns void. The managed
            // IQueueItemAction stands for the Java type QueueItemAction.
            const string __id = "pushAction.(Lcom/devexpress/dxlistview/core/QueueItemAction;Landroid/view/View;I)V";

            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                // The handle is reached through a cast to Java.Lang.Object. An action object that
                // does not derive from Java.Lang.Object makes this cast throw InvalidCastException
                // before any JNI call is made; null is sent as Java null.
                __args [0] = new global::Java.Interop.JniArgumentValue ((action == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((view == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                // index is passed as a 32-bit Java int unchanged, with no range check in this
                // wrapper.
                __args [2] = new global::Java.Interop.JniArgumentValue (index);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both wrappers stay alive until the Java call returns, even when the caller holds
                // no other reference to them.
                global::System.GC.KeepAlive (action);
                global::System.GC.KeepAlive (view);
            }
        }

#pragma warning disable CS0169
        /// <summary>
        /// Cached callback for the four-argument overload, which adds a completion action.
        /// </summary>
        static System.Delegate? cb_pushAction_Lcom_devexpress_dxlistview_core_QueueItemAction_Lcom_devexpress_dxlistview_core_QueueItemCompleteAction_Landroid_view_View_I;
#pragma warning restore CS0169

        static System.Delegate GetPushAction_Lcom_devexpress_dxlistview_core_QueueItemAction_Lcom_devexpress_dxlistview_core_QueueItemCompleteAction_Landroid_view_View_IHandler ()
        {
            if (cb_pushAction_Lcom_devexpress_dxlistview_core_QueueItemAction_Lcom_devexpress_dxlistview_core_QueueItemCompleteAction_Landroid_view_View_I == null)
                cb_pushAction_Lcom_devexpress_dxlistview_core_QueueItemAction_Lcom_devexpress_dxlistview_core_QueueItemCompleteAction_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_V) n_PushAction_Lcom_devexpress_dxlistview_core_QueueItemAction_Lcom_devexpress_dxlistview_core_QueueItemCompleteAction_Landroid_view_View_I);
            return cb_pushAction_Lcom_devexpress_dxlistview_core_QueueItemAction_Lcom_devexpress_dxlistview_core_QueueItemCompleteAction_Landroid_view_View_I;
        }

        /// <summary>
        /// Uses the same lookup as the three-argument callback, with completeAction resolved
        /// between action and view to match the Java parameter order.
        /// </summary>
        static void n_PushAction_Lcom_devexpress_dxlistview_core_QueueItemAction_Lcom_devexpress_dxlistview_core_QueueItemCompleteAction_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_completeAction, IntPtr native_view, int index)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXAsyncActionQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var action = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IQueueItemAction> (native_action, JniHandleOwnership.DoNotTransfer);
            var completeAction = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IQueueItemCompleteAction> (native_completeAction, JniHandleOwnership.DoNotTransfer);
            var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
            __this.PushAction (action, completeAction, view, index);
        }

        [global::Android.Runtime.Register ("pushAction", "(Lcom/devexpress/dxlistview/core/QueueItemAction;Lcom/devexpress/dxlistview/core/QueueItemCompleteAction;Landroid/view/View;I)V", "GetPushAction_Lcom_devexpress_dxlistview_core_QueueItemAction_Lcom_devexpress_dxlistview_core_QueueItemCompleteAction_Landroid_view_View_IHandler")]
        public virtual unsafe void PushAction (global::DevExpress.Android.CollectionView.Core.IQueueItemAction? action, global::DevExpress.Android.CollectionView.Core.IQueueItemCompleteAction? completeAction, global::Android.Views.View? view, int index)
        {
            const string __id = "pushAction.(Lcom/devexpress/dxlistview/core/QueueItemAction;Lcom/devexpress/dxlistview/core/QueueItemCompleteAction;Landroid/view/View;I)V";

            try {
                // Argument slots follow the Java order action, completeAction, view, index.
                // Reordering them would hand references to the wrong parameters.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
                __args [0] = new global::Java.Interop.JniArgumentValue ((action == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
                // completeAction goes through the same Java.Lang.Object cast rule as action, and
                // null is sent as Java null.
                __args [1] = new global::Java.Interop.JniArgumentValue ((completeAction == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) completeAction).Handle);
                __args [2] = new global::Java.Interop.JniArgumentValue ((view == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                __args [3] = new global::Java.Interop.JniArgumentValue (index);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (action);
                global::System.GC.KeepAlive (completeAction);
                global::System.GC.KeepAlive (view);
            }
        }

#pragma warning disable CS0169
        /// <summary>
        /// Cached callback for queue. Queue, Resume and Suspend all share the same no-argument,
        /// void marshal shape.
        /// </summary>
        static System.Delegate? cb_queue;
#pragma warning restore CS0169

        static System.Delegate GetQueueHandler ()
        {
            if (cb_queue == null)
                cb_queue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Queue);
            return cb_queue;
        }

        /// <summary>
        /// Resolves the peer for the Java this and calls the virtual Queue, so a subclass override
        /// runs.
        /// </summary>
        static void n_Queue (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXAsyncActionQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Queue ();
        }

        [global::Android.Runtime.Register ("queue", "()V", "GetQueueHandler")]
        public virtual unsafe void Queue ()
        {
            const string __id = "queue.()V";

            try {
                // The argument pointer is null because "()V" takes no arguments, so there is
                // nothing to keep alive in the finally block.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

#pragma warning disable CS0169
        /// <summary>
        /// Cached callback for removeAction.
        /// </summary>
        static System.Delegate? cb_removeAction_ILandroid_view_View_;
#pragma warning restore CS0169

        static System.Delegate GetRemoveAction_ILandroid_view_View_Handler ()
        {
            if (cb_removeAction_ILandroid_view_View_ == null)
                cb_removeAction_ILandroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_RemoveAction_ILandroid_view_View_);
            return cb_removeAction_ILandroid_view_View_;
        }

        /// <summary>
        /// The argument order here is index, then view. This is the reverse of pushAction's view,
        /// then index, and it matches the Java signature (ILandroid/view/View;)V.
        /// </summary>
        static void n_RemoveAction_ILandroid_view_View_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_view)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXAsyncActionQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
            __this.RemoveAction (index, view);
        }

        [global::Android.Runtime.Register ("removeAction", "(ILandroid/view/View;)V", "GetRemoveAction_ILandroid_view_View_Handler")]
        public virtual unsafe void RemoveAction (int index, global::Android.Views.View? view)
        {
            const string __id = "removeAction.(ILandroid/view/View;)V";

            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                // The slot order has to follow that index-first signature.
                __args [0] = new global::Java.Interop.JniArgumentValue (index);
                __args [1] = new global::Java.Interop.JniArgumentValue ((view == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the view wrapper alive across the Java call.
                global::System.GC.KeepAlive (view);
            }
        }

#pragma warning disable CS0169
        /// <summary>
        /// Cached callback for resume.
        /// </summary>
        static System.Delegate? cb_resume;
#pragma warning restore CS0169

        static System.Delegate GetResumeHandler ()
        {
            if (cb_resume == null)
                cb_resume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Resume);
            return cb_resume;
        }

        static void n_Resume (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXAsyncActionQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Resume ();
        }

        [global::Android.Runtime.Register ("resume", "()V", "GetResumeHandler")]
        public virtual unsafe void Resume ()
        {
            const string __id = "resume.()V";

            try {
                // Forwards straight to Java; this wrapper keeps no suspended flag or counter of
                // its own.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

#pragma warning disable CS0169
        /// <summary>
        /// Cached callback for setCanSkipIteration.
        /// </summary>
        static System.Delegate? cb_setCanSkipIteration_Lcom_devexpress_dxlistview_core_CanSkipAction_;
#pragma warning restore CS0169

        static System.Delegate GetSetCanSkipIteration_Lcom_devexpress_dxlistview_core_CanSkipAction_Handler ()
        {
            if (cb_setCanSkipIteration_Lcom_devexpress_dxlistview_core_CanSkipAction_ == null)
                cb_setCanSkipIteration_Lcom_devexpress_dxlistview_core_CanSkipAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCanSkipIteration_Lcom_devexpress_dxlistview_core_CanSkipAction_);
            return cb_setCanSkipIteration_Lcom_devexpress_dxlistview_core_CanSkipAction_;
        }

        static void n_SetCanSkipIteration_Lcom_devexpress_dxlistview_core_CanSkipAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canSkipIteration)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXAsyncActionQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // canSkipIteration is resolved without taking ownership and is null when Java passed
            // null.
            var canSkipIteration = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.ICanSkipAction> (native_canSkipIteration, JniHandleOwnership.DoNotTransfer);
            __this.SetCanSkipIteration (canSkipIteration);
        }

        [global::Android.Runtime.Register ("setCanSkipIteration", "(Lcom/devexpress/dxlistview/core/CanSkipAction;)V", "GetSetCanSkipIteration_Lcom_devexpress_dxlistview_core_CanSkipAction_Handler")]
        public virtual unsafe void SetCanSkipIteration (global::DevExpress.Android.CollectionView.Core.ICanSkipAction? canSkipIteration)
        {
            const string __id = "setCanSkipIteration.(Lcom/devexpress/dxlistview/core/CanSkipAction;)V";

            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // The same Java.Lang.Object cast rule as in PushAction applies: an ICanSkipAction
                // that is not a Java object throws here. null is passed to Java as null.
                __args [0] = new global::Java.Interop.JniArgumentValue ((canSkipIteration == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) canSkipIteration).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // The wrapper stays alive until the JNI call returns.
                global::System.GC.KeepAlive (canSkipIteration);
            }
        }

#pragma warning disable CS0169
        /// <summary>
        /// Cached callback for suspend.
        /// </summary>
        static System.Delegate? cb_suspend;
#pragma warning restore CS0169

        static System.Delegate GetSuspendHandler ()
        {
            if (cb_suspend == null)
                cb_suspend = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Suspend);
            return cb_suspend;
        }

        static void n_Suspend (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXAsyncActionQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Suspend ();
        }

        [global::Android.Runtime.Register ("suspend", "()V", "GetSuspendHandler")]
        public virtual unsafe void Suspend ()
        {
            const string __id = "suspend.()V";

            try {
                // Suspend and Resume are separate Java calls with no bookkeeping on this side, so
                // any pairing between them is handled by callers and the Java class.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }
    }
}
