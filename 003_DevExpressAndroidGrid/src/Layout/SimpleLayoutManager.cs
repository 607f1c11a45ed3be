/*
 * Exposes a Java RecyclerView layout manager to managed code; the layout work itself runs in Java.
 * Every member packs its arguments into a stackalloc JniArgumentValue array and calls a Java
 * method or field by name and JNI signature through the shared _members table. Any returned object
 * reference is wrapped with TransferLocalRef, and GC.KeepAlive keeps managed arguments reachable
 * until the call returns. Calls made with InvokeAbstract dispatch virtually on the Java object,
 * while InvokeNonvirtual calls run exactly this class's Java implementation. Two properties bypass
 * the Java accessors and read or write Java fields directly. The nested CompanionStatic wraps the
 * Kotlin companion object held in a static field.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DevExpress.Android.Grid.Interfaces;
using DevExpress.Android.Grid.Utils;
using DevExpress.Android.Grid.Utils.Providers;
using DevExpress.Android.Grid.Views;
using Java.Interop;
using Java.Lang;
using Kotlin.Jvm.Internal;

namespace DevExpress.Android.Grid.Layout;

[global::Android.Runtime.RegisterAttribute("com/devexpress/mivafen/layout/SimpleLayoutManager", DoNotGenerateAcw = true)]
public sealed class SimpleLayoutManager : global::AndroidX.RecyclerView.Widget.RecyclerView.LayoutManager,
    global::DevExpress.Android.Grid.Utils.Providers.ILayoutProvider {
    /// <summary>
    /// JNI handle of the Java class, taken from _members and not from any instance.
    /// </summary>
    internal static global::System.IntPtr class_ref {
        get {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(
        global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(
        global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        // Every method and field lookup in this class resolves through this one shared table.
        get {
            return _members;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(
        global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(
        global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.IntPtr ThresholdClass {
        // Here the threshold class and the class_ref handle are the same class handle.
        get {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable(
        global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(
        global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        get {
            return _members.ManagedPeerType;
        }
    }

    /// <summary>
    /// Used when an existing Java instance needs a managed wrapper; it creates no new Java object.
    /// </summary>
    internal SimpleLayoutManager(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) :
        base(javaReference, transfer) {
    }

    /// <summary>
    /// Holds the JNI class name that all the "name.signature" strings below are resolved against.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers(
        "com/devexpress/mivafen/layout/SimpleLayoutManager", typeof(global::DevExpress.Android.Grid.Layout.SimpleLayoutManager));

    /// <summary>
    /// The base call passes IntPtr.Zero, so no Java object exists yet when this body starts.
    /// </summary>
    [global::Android.Runtime.Register(".ctor",
        "(Lcom/devexpress/mivafen/utils/providers/RowHeightProvider;)V",
        "")]
    public unsafe SimpleLayoutManager(
        global::DevExpress.Android.Grid.Utils.Providers.IRowHeightProvider rowHeightProvider)
        : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer) {
        // A nonzero handle means the peer is already bound to a Java object, so creating a second
        // one is skipped.
        if (this.Handle != IntPtr.Zero)
            return;

        try {
            global::Java.Interop.JniArgumentValue* __args =
                stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null provider is sent to Java as a null reference instead of a dereferenced
            // handle.
            __args[0] = new global::Java.Interop.JniArgumentValue(
                rowHeightProvider is null
                    ? IntPtr.Zero
                    : ((global::Java.Lang.Object)rowHeightProvider).Handle);
            // Creation happens in three steps that must stay in this order. StartCreateInstance
            // creates the Java object for this runtime type, SetHandle binds it to this peer and
            // takes over the local reference, and FinishCreateInstance completes construction with
            // the same signature and arguments.
            var __r = _members.InstanceMethods.StartCreateInstance(
                "(Lcom/devexpress/mivafen/utils/providers/RowHeightProvider;)V", this.GetType(), __args);
            SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

            _members.InstanceMethods.FinishCreateInstance(
                "(Lcom/devexpress/mivafen/utils/providers/RowHeightProvider;)V", this, __args);
        }
        finally {
            // The provider's handle sits in __args as a raw pointer, so the managed provider must
            // stay reachable until construction ends.
            global::System.GC.KeepAlive(rowHeightProvider);
        }
    }

    /// <summary>
    /// Read-only value computed on the Java side. It uses virtual dispatch, so an override in a
    /// Java subclass is the one that answers.
    /// </summary>
    public unsafe int DefaultRowHeight {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.layout']/class[@name='SimpleLayoutManager']/method[@name='getDefaultRowHeight' and count(parameter)=0]"
        [global::Android.Runtime.Register("getDefaultRowHeight",
            "()I", "")]
        get {
            // A null argument pointer is enough for a call that takes no parameters.
            global::Java.Interop.JniArgumentValue* __args = null;
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method("getDefaultRowHeight.()I",
                    this, __args);

                return __rm;
            }
            finally {
            }
        }
    }

    /// <summary>
    /// Read-only flag from Java, fetched with virtual dispatch each time it is read; nothing is
    /// cached on the managed side.
    /// </summary>
    public unsafe bool DidStructureChanged {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.layout']/class[@name='SimpleLayoutManager']/method[@name='getDidStructureChanged' and count(parameter)=0]"
        [global::Android.Runtime.Register("getDidStructureChanged",
            "()Z", "")]
        get {
            global::Java.Interop.JniArgumentValue* __args = null;
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(
                    "getDidStructureChanged.()Z", this, __args);

                return __rm;
            }
            finally {
            }
        }
    }

    /// <summary>
    /// Goes through the Java getter and setter methods.
    /// </summary>
    public unsafe GridRowsAdapter GridRowsAdapter {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.layout']/class[@name='SimpleLayoutManager']/method[@name='getGridRowsAdapter' and count(parameter)=0]"
        [global::Android.Runtime.Register("getGridRowsAdapter",
            "()Lcom/devexpress/mivafen/layout/GridRowsAdapter;", "")]
        get {
            global::Java.Interop.JniArgumentValue* __args = null;
            try {
                // A nonvirtual call, so this class's Java getGridRowsAdapter runs even if a
                // subclass overrides it.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getGridRowsAdapter.()Lcom/devexpress/mivafen/layout/GridRowsAdapter;", this,
                    __args);

                return global::Java.Lang.Object.GetObject<GridRowsAdapter>(
                    __rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.layout']/class[@name='SimpleLayoutManager']/method[@name='setGridRowsAdapter' and count(parameter)=1 and parameter[1][@type='com.devexpress.mivafen.layout.GridRowsAdapter']]"
        [global::Android.Runtime.Register("setGridRowsAdapter",
            "(Lcom/devexpress/mivafen/layout/GridRowsAdapter;)V", "")]
        set {
            global::Java.Interop.JniArgumentValue* __args =
                stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null adapter reaches Java as a null reference.
            __args[0] = new global::Java.Interop.JniArgumentValue(
                ((object)value) is null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
            try {
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "setGridRowsAdapter.(Lcom/devexpress/mivafen/layout/GridRowsAdapter;)V", this,
                    __args);
            }
            finally {
                // Keeps the adapter alive until Java has received its handle.
                global::System.GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Reads and writes the Java field gridRowsAdapter directly. Unlike GridRowsAdapter, it skips
    /// the Java getter and setter methods.
    /// </summary>
    [Register("gridRowsAdapter")]
    public GridRowsAdapter griRowsAdapter {
        get {
            return GetObject<GridRowsAdapter>(_members.InstanceFields.GetObjectValue(
                "gridRowsAdapter.Lcom/devexpress/mivafen/layout/GridRowsAdapter;", (Java.Interop.IJavaPeerable)this).Handle,
                JniHandleOwnership.TransferLocalRef);
        }
        set {
            // ToLocalJniHandle makes a fresh local reference for the value. The finally block
            // deletes it after SetValue, so repeated writes do not pile up local references.
            var __id = JNIEnv.ToLocalJniHandle((IJavaObject)value);
            try {
                _members.InstanceFields.SetValue("gridRowsAdapter.Lcom/devexpress/mivafen/layout/GridRowsAdapter;",
                    (Java.Interop.IJavaPeerable)this, new JniObjectReference(__id));
            } finally {
                JNIEnv.DeleteLocalRef((IntPtr) __id);
            }
        }
    }

    /// <summary>
    /// Runnable stored on the Java side, accessed through its Java getter and setter.
    /// </summary>
    public unsafe global::Java.Lang.IRunnable OnBottomOverScrolledRunnable {
        [global::Android.Runtime.Register("getOnBottomOverScrolledRunnable", "()Ljava/lang/Runnable;", "")]
        get {
            const string __id = "getOnBottomOverScrolledRunnable.()Ljava/lang/Runnable;";
            
            try {
                // The getter passes no argument array at all.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return GetObject<global::Java.Lang.IRunnable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
        [global::Android.Runtime.Register("setOnBottomOverScrolledRunnable", "(Ljava/lang/Runnable;)V", "")]
        set {
            const string __id = "setOnBottomOverScrolledRunnable.(Ljava/lang/Runnable;)V";
            
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // A null runnable is passed as a null reference, which clears the Java-side value.
            __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
            try {
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (value);
            }
        }
    }

    /// <summary>
    /// Direct access to the Java field onBottomOverScrolledRunnable, bypassing the accessors used
    /// by OnBottomOverScrolledRunnable.
    /// </summary>
    [Register("onBottomOverScrolledRunnable")]
    public Java.Lang.IRunnable onBottomOverScrolledRunnable {
        get {
            return GetObject<IRunnable>(_members.InstanceFields.GetObjectValue(
                "onBottomOverScrolledRunnable.Ljava/lang/Runnable;", (Java.Interop.IJavaPeerable)this).Handle,
                JniHandleOwnership.TransferLocalRef);
        }
        set {
            // The temporary local reference is released in the finally block even if SetValue
            // throws.
            var __id = JNIEnv.ToLocalJniHandle((IJavaObject)value);
            try {
                _members.InstanceFields.SetValue("onBottomOverScrolledRunnable.Ljava/lang/Runnable;",
                    (Java.Interop.IJavaPeerable)this, new JniObjectReference(__id));
            } finally {
                JNIEnv.DeleteLocalRef((IntPtr) __id);
            }
        }
    }

    /// <summary>
    /// The top counterpart of OnBottomOverScrolledRunnable. It has no direct-field variant in this
    /// class.
    /// </summary>
    public unsafe global::Java.Lang.IRunnable OnTopOverScrolledRunnable {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.layout']/class[@name='SimpleLayoutManager']/method[@name='getOnTopOverScrolledRunnable' and count(parameter)=0]"
        [global::Android.Runtime.Register("getOnTopOverScrolledRunnable", "()Ljava/lang/Runnable;", "")]
        get {
            global::Java.Interop.JniArgumentValue* __args = null;
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getOnTopOverScrolledRunnable.()Ljava/lang/Runnable;", this, __args);
                return GetObject<global::Java.Lang.IRunnable>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.layout']/class[@name='SimpleLayoutManager']/method[@name='setOnTopOverScrolledRunnable' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
        [global::Android.Runtime.Register("setOnTopOverScrolledRunnable", "(Ljava/lang/Runnable;)V", "")]
        set {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null runnable is sent as a null reference.
            __args[0] = new global::Java.Interop.JniArgumentValue(((object)value) is null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
            try {
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setOnTopOverScrolledRunnable.(Ljava/lang/Runnable;)V", this, __args);
            } finally {
                // Keeps the runnable reachable while Java uses its handle.
                global::System.GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Boolean flag held in Java, read and written through nonvirtual getTopToBottom and
    /// setTopToBottom calls.
    /// </summary>
    public unsafe bool TopToBottom {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.layout']/class[@name='SimpleLayoutManager']/method[@name='getTopToBottom' and count(parameter)=0]"
        [global::Android.Runtime.Register("getTopToBottom",
            "()Z", "")]
        get {
            global::Java.Interop.JniArgumentValue* __args = null;
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getTopToBottom.()Z",
                    this, __args);

                return __rm;
            }
            finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.layout']/class[@name='SimpleLayoutManager']/method[@name='setTopToBottom' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register("setTopToBottom",
            "(Z)V", "")]
        set {
            global::Java.Interop.JniArgumentValue* __args =
                stackalloc global::Java.Interop.JniArgumentValue[1];
            // A bool is passed by value, so the setter needs no KeepAlive.
            __args[0] = new global::Java.Interop.JniArgumentValue(value);
            try {
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTopToBottom.(Z)V",
                    this, __args);
            }
            finally {
            }
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.layout']/class[@name='SimpleLayoutManager']/method[@name='findFirstVisibleItemPosition' and count(parameter)=0]"
    [global::Android.Runtime.Register("findFirstVisibleItemPosition", "()I", "")]
    public unsafe int FindFirstVisibleItemPosition() {
        global::Java.Interop.JniArgumentValue* __args = null;
        try {
            // Returns the adapter position that the Java method computes; its range and its value
            // when nothing is visible are decided in Java.
            var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method("findFirstVisibleItemPosition.()I", this, __args);
            return __rm;
        } finally {
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.layout']/class[@name='SimpleLayoutManager']/method[@name='findLastVisibleItemPosition' and count(parameter)=0]"
    [global::Android.Runtime.Register("findLastVisibleItemPosition", "()I", "")]
    public unsafe int FindLastVisibleItemPosition() {
        global::Java.Interop.JniArgumentValue* __args = null;
        try {
            // Same as FindFirstVisibleItemPosition but for the last visible item, and also a
            // nonvirtual call.
            var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method("findLastVisibleItemPosition.()I", this, __args);
            return __rm;
        } finally {
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.layout']/class[@name='SimpleLayoutManager']/method[@name='finishDrag' and count(parameter)=0]"
    [global::Android.Runtime.Register("finishDrag",
        "()V", "")]
    public unsafe void FinishDrag() {
        global::Java.Interop.JniArgumentValue* __args = null;
        try {
            // Virtual dispatch: a Java subclass override of finishDrag runs instead of this
            // class's version.
            _members.InstanceMethods.InvokeAbstractVoidMethod("finishDrag.()V", this, __args);
        } finally {
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.layout']/class[@name='SimpleLayoutManager']/method[@name='generateDefaultLayoutParams' and count(parameter)=0]"
    [global::Android.Runtime.Register("generateDefaultLayoutParams",
        "()Landroidx/recyclerview/widget/RecyclerView$LayoutParams;",
        "")]
    public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.LayoutParams
        GenerateDefaultLayoutParams() {
        global::Java.Interop.JniArgumentValue* __args = null;
        try {
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(
                "generateDefaultLayoutParams.()Landroidx/recyclerview/widget/RecyclerView$LayoutParams;",
                this, __args);

            // The returned local reference is owned by the wrapper from here on.
            return GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.LayoutParams>(__rm.Handle,
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
        finally {
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.layout']/class[@name='SimpleLayoutManager']/method[@name='setLayoutDirectionForItemMove' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
    [global::Android.Runtime.Register("setLayoutDirectionForItemMove",
        "(II)V", "")]
    public unsafe void SetLayoutDirectionForItemMove(int fromPosition /* type: int */, int toPosition /* type: int */) {
        // The argument order must match the "(II)V" signature. For example, moving an item from
        // position 2 to position 5 sends __args[0] = 2 and __args[1] = 5.
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
        __args[0] = new global::Java.Interop.JniArgumentValue(fromPosition);
        __args[1] = new global::Java.Interop.JniArgumentValue(toPosition);
        try {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setLayoutDirectionForItemMove.(II)V", this, __args);
        } finally {
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.layout']/class[@name='SimpleLayoutManager']/method[@name='startDrag' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
    [global::Android.Runtime.Register("startDrag",
        "(Landroid/view/View;)V", "")]
    public unsafe void StartDrag(global::Android.Views.View view) {
        // A null view is sent to Java as a null reference.
        global::Java.Interop.JniArgumentValue* __args =
            stackalloc global::Java.Interop.JniArgumentValue[1];
        __args[0] = new global::Java.Interop.JniArgumentValue(((object)view) is null
            ? IntPtr.Zero
            : ((global::Java.Lang.Object)view).Handle);
        try {
            // Virtual dispatch, in line with FinishDrag, so both drag calls reach any Java
            // subclass overrides.
            _members.InstanceMethods.InvokeAbstractVoidMethod("startDrag.(Landroid/view/View;)V",
                this, __args);
        }
        finally {
            // Keeps the view alive until Java has its handle.
            global::System.GC.KeepAlive(view);
        }
    }

    /// <summary>
    /// Reads the static Java field Companion each time and wraps the returned reference.
    /// </summary>
    [global::Android.Runtime.Register("Companion")]
    public static global::DevExpress.Android.Grid.Layout.SimpleLayoutManager.CompanionStatic Companion {
        get {
            return global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Layout.SimpleLayoutManager.CompanionStatic>(
                _members.StaticFields.GetObjectValue(
                    "Companion.Lcom/devexpress/mivafen/layout/SimpleLayoutManager$Companion;").Handle,
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Wraps the Kotlin companion object of the Java class. Its members are not bound here.
    /// </summary>
    [global::Android.Runtime.Register("com/devexpress/mivafen/layout/SimpleLayoutManager$Companion",
        DoNotGenerateAcw = true)]
    public sealed class CompanionStatic : global::Java.Lang.Object {
        internal static global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(
            global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(
            global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(
            global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(
            global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(
            global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(
            global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing companion instance, such as the one returned by the Companion
        /// property.
        /// </summary>
        internal CompanionStatic(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) :
            base(javaReference, transfer) {
        }

        /// <summary>
        /// Keyed by the nested class's JNI name ("$Companion"), separate from the outer class's
        /// table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers(
            "com/devexpress/mivafen/layout/SimpleLayoutManager$Companion",
            typeof(global::DevExpress.Android.Grid.Layout.SimpleLayoutManager.CompanionStatic));

        /// <summary>
        /// This constructor takes a Kotlin DefaultConstructorMarker. It follows the same check,
        /// create, bind and finish steps as the outer constructor.
        /// </summary>
        [global::Android.Runtime.Register(".ctor",
            "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V",
            "")]
        public unsafe CompanionStatic(
            global::Kotlin.Jvm.Internal.DefaultConstructorMarker
                _constructor_marker)
            : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer) {
            if (this.Handle != IntPtr.Zero)
                return;

            try {
                global::Java.Interop.JniArgumentValue* __args =
                    stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(
                    _constructor_marker is null
                        ? IntPtr.Zero
                        : ((global::Java.Lang.Object)_constructor_marker).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(
                    "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType(), __args);
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);

                _members.InstanceMethods.FinishCreateInstance(
                    "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
            }
            finally {
                // Keeps the marker alive while its handle is in the argument array.
                global::System.GC.KeepAlive(_constructor_marker);
            }
        }
    }
}
