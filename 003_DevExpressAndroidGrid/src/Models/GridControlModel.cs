/*
 * Lets C# code read and drive a Java grid model object, and lets C# subclasses answer when Java
 * calls back into it. Each property and method forwards to the Java member of the same name
 * through the shared _members table: arguments are packed into JNI values, and returned references
 * become managed wrappers, strings or copied arrays. Calls from Java run the other way, through
 * the static n_ callbacks. The runtime asks a Get…Handler connector, named in a Register
 * attribute, for a cached delegate; Java calls that delegate, and the callback finds the managed
 * peer and reads its virtual member, so an override answers. Constructors create the Java object
 * and bind its handle to this wrapper before the Java constructor body finishes.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;

using Object = Java.Lang.Object;
using DevExpress.Android.Grid.Providers;
using DevExpress.Android.Grid.Models;
using DevExpress.Android.Grid.Models.Columns;
using DevExpress.Android.Grid.Models.Appearance;
using DevExpress.Android.Grid.Appearance;
using DevExpress.Android.Grid.Appearance.Providers;

namespace DevExpress.Android.Grid.Models
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridControlModel']"
    [global::Android.Runtime.Register("com/devexpress/dxgrid/models/GridControlModel", DoNotGenerateAcw=true)]
    public class GridControlModel : global::Java.Lang.Object, global::DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider, global::DevExpress.Android.Grid.Providers.IDataProvider
    {

        /// <summary>
        /// Hides the base class's class_ref, so code asking this type for its Java class gets the
        /// class that _members was built for rather than the plain Java object class. The handle is
        /// owned by the member table, so callers must not delete it.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The runtime asks the peer for this table when it looks up Java members or works out
        /// dispatch for a subclass. Returning the one static table lets all instances share a
        /// single cache of method lookups.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The Java class that marks where this binding sits in the Java hierarchy. It comes from
        /// the same peer type as class_ref, so the two always agree.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type that pairs with ThresholdClass; the runtime uses the pair to tell a
        /// direct GridControlModel instance from a managed subclass of it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, such as one returned from a Java call and
        /// turned into a GridControlModel by GetObject. transfer says whether this wrapper takes
        /// over the incoming reference or must make its own.
        /// </summary>
        protected GridControlModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds the JNI class name to this managed type and caches each Java method ID the first
        /// time its id string is used. Every property, method and constructor here goes through it,
        /// so the class name and every id string must match the Java class exactly, or the lookup
        /// fails when that member is first used.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/models/GridControlModel", typeof (GridControlModel));

        /// <summary>
        /// Each access crosses into Java: the getter calls getAllowEndFullSwipe and the setter
        /// calls setAllowEndFullSwipe on the Java object. No value is cached on the managed side,
        /// so a change made from Java shows up on the next read.
        /// </summary>
        public virtual unsafe bool AllowEndFullSwipe {
            // The three strings tie this getter to the Java method name, its JNI signature and the
            // connector that supplies a callback delegate. The runtime uses the connector when a
            // managed subclass overrides the property, so that Java callers reach the override.
            [global::Android.Runtime.Register ("getAllowEndFullSwipe", "()Z", "GetGetAllowEndFullSwipeHandler")]
            get {
                // The id is the Java method name, a dot, then its JNI signature. Here ()Z means no
                // arguments and a boolean result, and _members uses the whole string as its lookup
                // key.
                const string __id = "getAllowEndFullSwipe.()Z";
                try {
                    // When this object's type is GridControlModel itself, the call goes through
                    // Java's normal virtual lookup. For a managed subclass, the runtime calls this
                    // Java class's implementation non-virtually, so an override that calls
                    // base.AllowEndFullSwipe does not re-enter itself through Java. The null
                    // argument pointer matches the empty parameter list.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // setAllowEndFullSwipe takes one boolean and returns nothing, which is what (Z)V says;
            // the connector differs from the getter's, so the two accessors can be overridden and
            // registered separately.
            [global::Android.Runtime.Register ("setAllowEndFullSwipe", "(Z)V", "GetSetAllowEndFullSwipe_ZHandler")]
            set {
                // The setter has its own lookup key, distinct from the getter's, so each accessor
                // caches its own method ID.
                const string __id = "setAllowEndFullSwipe.(Z)V";
                try {
                    // A one-slot argument buffer on the stack. It lives only for this call, which
                    // is why it can be allocated with stackalloc and why the property is marked
                    // unsafe.
                    var __args = stackalloc JniArgumentValue [1];
                    // Wraps the bool for JNI. Its slot index must match the parameter's position
                    // in the signature.
                    __args [0] = new JniArgumentValue (value);
                    // A void call: Java keeps the value on its side and nothing is stored here, so
                    // reading AllowEndFullSwipe again asks Java for the current value.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for Java calls to getAllowEndFullSwipe. It starts null and is filled on
        /// the first request, so every later registration reuses one delegate. Being static, it
        /// also keeps that delegate reachable for as long as Java may call it.
        /// </summary>
        private static Delegate cb_getAllowEndFullSwipe;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the getter's Register attribute; the runtime calls it when it
        /// registers native methods for a managed subclass that overrides the getter.
        /// </summary>
        static Delegate GetGetAllowEndFullSwipeHandler ()
        {
            // The delegate is built once and then returned as is. JNINativeWrapper.CreateDelegate
            // wraps n_GetAllowEndFullSwipe so that a managed exception thrown inside it is handled
            // at the JNI boundary instead of unwinding through Java frames.
            if (cb_getAllowEndFullSwipe == null)
                cb_getAllowEndFullSwipe = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAllowEndFullSwipe);
            return cb_getAllowEndFullSwipe;
        }

        /// <summary>
        /// Entry point Java reaches through the registered delegate. jnienv is the calling thread's
        /// JNI environment, and native__this is the Java object whose getter ran.
        /// </summary>
        static bool n_GetAllowEndFullSwipe (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because native__this belongs to the Java caller's frame. GetObject
            // finds the managed peer registered for that Java object, so the managed object that
            // owns it, possibly a subclass, is the one that answers.
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual property, so a subclass override supplies the value. An override
            // that calls base goes back to Java through the non-virtual path described at the
            // getter.
            return __this.AllowEndFullSwipe;
        }

        /// <summary>
        /// Cached callback for Java calls to setAllowEndFullSwipe. It is filled lazily by the
        /// handler below, on the same pattern as the getter's cache.
        /// </summary>
        private static Delegate cb_setAllowEndFullSwipe_Z;
#pragma warning disable 0169
        /// <summary>
        /// Named by the setter's Register attribute; used when a managed subclass overrides the
        /// setter, so that Java calls to setAllowEndFullSwipe land in managed code.
        /// </summary>
        static Delegate GetSetAllowEndFullSwipe_ZHandler ()
        {
            if (cb_setAllowEndFullSwipe_Z == null)
                cb_setAllowEndFullSwipe_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAllowEndFullSwipe_Z);
            return cb_setAllowEndFullSwipe_Z;
        }

        /// <summary>
        /// allowEndFullSwipe arrives already converted from the JNI boolean, so no reference
        /// handling is needed for it, only for the object itself.
        /// </summary>
        static void n_SetAllowEndFullSwipe_Z (IntPtr jnienv, IntPtr native__this, bool allowEndFullSwipe)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigning through the virtual property runs a subclass's setter. If that setter
            // calls base, the value goes back to the Java setter non-virtually, without
            // re-entering the override.
            __this.AllowEndFullSwipe = allowEndFullSwipe;
        }
        /// <summary>
        /// Same round trip as AllowEndFullSwipe, but through getAllowStartFullSwipe and
        /// setAllowStartFullSwipe. The two flags have separate Java methods and separate delegate
        /// caches, and nothing here keeps one in step with the other.
        /// </summary>
        public virtual unsafe bool AllowStartFullSwipe {
            [global::Android.Runtime.Register ("getAllowStartFullSwipe", "()Z", "GetGetAllowStartFullSwipeHandler")]
            get {
                const string __id = "getAllowStartFullSwipe.()Z";
                try {
                    // No arguments are passed, so the argument pointer is null; the result is the
                    // boolean Java holds at this moment.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setAllowStartFullSwipe", "(Z)V", "GetSetAllowStartFullSwipe_ZHandler")]
            set {
                const string __id = "setAllowStartFullSwipe.(Z)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    // The Java setter receives the value as its only argument, matching (Z)V.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for the getAllowStartFullSwipe callback. As a static field, the delegate
        /// handed to Java stays reachable for the life of the process.
        /// </summary>
        private static Delegate cb_getAllowStartFullSwipe;
#pragma warning disable 0169
        static Delegate GetGetAllowStartFullSwipeHandler ()
        {
            // Created on the first request and reused afterwards, wrapped so that managed
            // exceptions are handled before they reach Java.
            if (cb_getAllowStartFullSwipe == null)
                cb_getAllowStartFullSwipe = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAllowStartFullSwipe);
            return cb_getAllowStartFullSwipe;
        }

        /// <summary>
        /// Callback for Java calls to getAllowStartFullSwipe on an object whose managed peer
        /// overrides the property.
        /// </summary>
        static bool n_GetAllowStartFullSwipe (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AllowStartFullSwipe;
        }

        private static Delegate cb_setAllowStartFullSwipe_Z;
#pragma warning disable 0169
        static Delegate GetSetAllowStartFullSwipe_ZHandler ()
        {
            if (cb_setAllowStartFullSwipe_Z == null)
                cb_setAllowStartFullSwipe_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAllowStartFullSwipe_Z);
            return cb_setAllowStartFullSwipe_Z;
        }

        static void n_SetAllowStartFullSwipe_Z (IntPtr jnienv, IntPtr native__this, bool allowStartFullSwipe)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigns the boolean from Java through the virtual property, so any override sees the
            // value Java passed.
            __this.AllowStartFullSwipe = allowStartFullSwipe;
        }
        /// <summary>
        /// The color travels as a plain 32-bit int in both directions, with no conversion to or
        /// from a color type on this side.
        /// </summary>
        public virtual unsafe int BorderColor {
            [global::Android.Runtime.Register ("getBorderColor", "()I", "GetGetBorderColorHandler")]
            get {
                const string __id = "getBorderColor.()I";
                try {
                    // Returns whatever int Java holds, with no range check here; any value,
                    // including 0 or a negative number, passes through unchanged.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setBorderColor", "(I)V", "GetSetBorderColor_IHandler")]
            set {
                const string __id = "setBorderColor.(I)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // The int is copied into the argument slot by value, so changing the caller's
                    // variable afterwards has no effect on what Java received.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for Java calls to getBorderColor, created on the first request.
        /// </summary>
        private static Delegate cb_getBorderColor;
#pragma warning disable 0169
        static Delegate GetGetBorderColorHandler ()
        {
            if (cb_getBorderColor == null)
                cb_getBorderColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBorderColor);
            return cb_getBorderColor;
        }

        /// <summary>
        /// Java-to-managed path for getBorderColor: the int from the managed property is returned
        /// directly as the JNI result.
        /// </summary>
        static int n_GetBorderColor (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BorderColor;
        }

        private static Delegate cb_setBorderColor_I;
#pragma warning disable 0169
        static Delegate GetSetBorderColor_IHandler ()
        {
            if (cb_setBorderColor_I == null)
                cb_setBorderColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBorderColor_I);
            return cb_setBorderColor_I;
        }

        static void n_SetBorderColor_I (IntPtr jnienv, IntPtr native__this, int borderColor)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // borderColor is the raw int from Java, passed straight to the virtual setter.
            __this.BorderColor = borderColor;
        }
        /// <summary>
        /// Unlike the value properties above, this one passes a Java object. Reads hand back a
        /// managed wrapper for the Rect that Java returns, and writes pass the handle of the
        /// caller's Rect. Whether Java keeps that same object or copies its fields is decided on
        /// the Java side.
        /// </summary>
        public virtual unsafe global::Android.Graphics.Rect BorderThickness {
            [global::Android.Runtime.Register ("getBorderThickness", "()Landroid/graphics/Rect;", "GetGetBorderThicknessHandler")]
            get {
                // The signature means no arguments and an android.graphics.Rect result, written in
                // JNI form as Landroid/graphics/Rect;.
                const string __id = "getBorderThickness.()Landroid/graphics/Rect;";
                try {
                    // The result is a JNI local reference owned by this call's frame.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef hands that local reference to GetObject, which releases it
                    // after taking its own, so repeated reads do not pile up local references. A
                    // null from Java comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setBorderThickness", "(Landroid/graphics/Rect;)V", "GetSetBorderThickness_Landroid_graphics_Rect_Handler")]
            set {
                const string __id = "setBorderThickness.(Landroid/graphics/Rect;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // A null Rect becomes IntPtr.Zero, which Java sees as null. Otherwise the
                    // wrapper's own handle is passed, without creating a new reference.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the Rect wrapper alive until Java has returned. Without it, the
                    // collector could finalize the wrapper after its handle was read and
                    // invalidate that handle while the call still uses it.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for the getBorderThickness callback, filled on the first request.
        /// </summary>
        private static Delegate cb_getBorderThickness;
#pragma warning disable 0169
        static Delegate GetGetBorderThicknessHandler ()
        {
            if (cb_getBorderThickness == null)
                cb_getBorderThickness = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBorderThickness);
            return cb_getBorderThickness;
        }

        /// <summary>
        /// Returns an IntPtr because Java expects an object reference, not a managed object.
        /// </summary>
        static IntPtr n_GetBorderThickness (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a fresh local reference to the Rect's Java object, which Java
            // receives as the return value; a null property becomes a Java null.
            return JNIEnv.ToLocalJniHandle (__this.BorderThickness);
        }

        private static Delegate cb_setBorderThickness_Landroid_graphics_Rect_;
#pragma warning disable 0169
        static Delegate GetSetBorderThickness_Landroid_graphics_Rect_Handler ()
        {
            if (cb_setBorderThickness_Landroid_graphics_Rect_ == null)
                cb_setBorderThickness_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBorderThickness_Landroid_graphics_Rect_);
            return cb_setBorderThickness_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// native_borderThickness is a reference owned by the Java caller, so nothing here deletes
        /// it.
        /// </summary>
        static void n_SetBorderThickness_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_borderThickness)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the caller's reference alone. GetObject returns the managed
            // wrapper already registered for that Java object, or makes a new one holding its own
            // reference.
            var borderThickness = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_borderThickness, JniHandleOwnership.DoNotTransfer);
            __this.BorderThickness = borderThickness;
        }
        /// <summary>
        /// Typed as an interface, but the value crosses JNI as the Java provider object. The setter
        /// casts it to Java.Lang.Object to reach its handle, so an implementation that does not
        /// derive from Java.Lang.Object throws InvalidCastException there.
        /// </summary>
        public virtual unsafe global::DevExpress.Android.Grid.Providers.IColumnHeaderViewProvider ColumnHeaderViewProvider {
            [global::Android.Runtime.Register ("getColumnHeaderViewProvider", "()Lcom/devexpress/dxgrid/providers/ColumnHeaderViewProvider;", "GetGetColumnHeaderViewProviderHandler")]
            get {
                // The return type in the signature is the Java provider interface, so the lookup
                // matches only a method declared with that exact return type.
                const string __id = "getColumnHeaderViewProvider.()Lcom/devexpress/dxgrid/providers/ColumnHeaderViewProvider;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetObject returns the managed implementation itself if this Java object is
                    // the peer of one. Otherwise it builds a wrapper that forwards interface calls
                    // to Java. In both cases it releases the returned local reference.
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IColumnHeaderViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setColumnHeaderViewProvider", "(Lcom/devexpress/dxgrid/providers/ColumnHeaderViewProvider;)V", "GetSetColumnHeaderViewProvider_Lcom_devexpress_dxgrid_providers_ColumnHeaderViewProvider_Handler")]
            set {
                const string __id = "setColumnHeaderViewProvider.(Lcom/devexpress/dxgrid/providers/ColumnHeaderViewProvider;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // The cast to Java.Lang.Object is what reaches the Handle; a null provider is
                    // sent as a Java null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the provider's wrapper from being finalized while Java is still inside
                    // setColumnHeaderViewProvider using its handle.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for the getColumnHeaderViewProvider callback.
        /// </summary>
        private static Delegate cb_getColumnHeaderViewProvider;
#pragma warning disable 0169
        static Delegate GetGetColumnHeaderViewProviderHandler ()
        {
            if (cb_getColumnHeaderViewProvider == null)
                cb_getColumnHeaderViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColumnHeaderViewProvider);
            return cb_getColumnHeaderViewProvider;
        }

        /// <summary>
        /// Java reads of the provider land here when a subclass overrides it; the managed provider
        /// goes back as a new local reference, or as a Java null.
        /// </summary>
        static IntPtr n_GetColumnHeaderViewProvider (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ColumnHeaderViewProvider);
        }

        private static Delegate cb_setColumnHeaderViewProvider_Lcom_devexpress_dxgrid_providers_ColumnHeaderViewProvider_;
#pragma warning disable 0169
        static Delegate GetSetColumnHeaderViewProvider_Lcom_devexpress_dxgrid_providers_ColumnHeaderViewProvider_Handler ()
        {
            if (cb_setColumnHeaderViewProvider_Lcom_devexpress_dxgrid_providers_ColumnHeaderViewProvider_ == null)
                cb_setColumnHeaderViewProvider_Lcom_devexpress_dxgrid_providers_ColumnHeaderViewProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetColumnHeaderViewProvider_Lcom_devexpress_dxgrid_providers_ColumnHeaderViewProvider_);
            return cb_setColumnHeaderViewProvider_Lcom_devexpress_dxgrid_providers_ColumnHeaderViewProvider_;
        }

        static void n_SetColumnHeaderViewProvider_Lcom_devexpress_dxgrid_providers_ColumnHeaderViewProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnHeaderViewProvider)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming Java provider is wrapped as IColumnHeaderViewProvider before it reaches
            // the managed setter; the caller's reference is left untouched.
            var columnHeaderViewProvider = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Providers.IColumnHeaderViewProvider> (native_columnHeaderViewProvider, JniHandleOwnership.DoNotTransfer);
            __this.ColumnHeaderViewProvider = columnHeaderViewProvider;
        }
        /// <summary>
        /// Follows the same object-passing rules as ColumnHeaderViewProvider: on write the value is
        /// cast to Java.Lang.Object, null is sent as a Java null, and the wrapper is kept alive
        /// until Java returns.
        /// </summary>
        public virtual unsafe global::DevExpress.Android.Grid.Providers.IDragPreviewTemplateProvider DragPreviewTemplateProvider {
            [global::Android.Runtime.Register ("getDragPreviewTemplateProvider", "()Lcom/devexpress/dxgrid/providers/DragPreviewTemplateProvider;", "GetGetDragPreviewTemplateProviderHandler")]
            get {
                const string __id = "getDragPreviewTemplateProvider.()Lcom/devexpress/dxgrid/providers/DragPreviewTemplateProvider;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // The local reference from Java is consumed here; a Java null comes back as
                    // null.
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDragPreviewTemplateProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setDragPreviewTemplateProvider", "(Lcom/devexpress/dxgrid/providers/DragPreviewTemplateProvider;)V", "GetSetDragPreviewTemplateProvider_Lcom_devexpress_dxgrid_providers_DragPreviewTemplateProvider_Handler")]
            set {
                const string __id = "setDragPreviewTemplateProvider.(Lcom/devexpress/dxgrid/providers/DragPreviewTemplateProvider;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        private static Delegate cb_getDragPreviewTemplateProvider;
#pragma warning disable 0169
        static Delegate GetGetDragPreviewTemplateProviderHandler ()
        {
            if (cb_getDragPreviewTemplateProvider == null)
                cb_getDragPreviewTemplateProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDragPreviewTemplateProvider);
            return cb_getDragPreviewTemplateProvider;
        }

        /// <summary>
        /// Returns a fresh local reference for Java, while the managed wrapper keeps its own
        /// reference.
        /// </summary>
        static IntPtr n_GetDragPreviewTemplateProvider (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.DragPreviewTemplateProvider);
        }

        private static Delegate cb_setDragPreviewTemplateProvider_Lcom_devexpress_dxgrid_providers_DragPreviewTemplateProvider_;
#pragma warning disable 0169
        static Delegate GetSetDragPreviewTemplateProvider_Lcom_devexpress_dxgrid_providers_DragPreviewTemplateProvider_Handler ()
        {
            if (cb_setDragPreviewTemplateProvider_Lcom_devexpress_dxgrid_providers_DragPreviewTemplateProvider_ == null)
                cb_setDragPreviewTemplateProvider_Lcom_devexpress_dxgrid_providers_DragPreviewTemplateProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDragPreviewTemplateProvider_Lcom_devexpress_dxgrid_providers_DragPreviewTemplateProvider_);
            return cb_setDragPreviewTemplateProvider_Lcom_devexpress_dxgrid_providers_DragPreviewTemplateProvider_;
        }

        static void n_SetDragPreviewTemplateProvider_Lcom_devexpress_dxgrid_providers_DragPreviewTemplateProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dragPreviewTemplateProvider)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the caller's reference without taking it over, then hands the wrapper to the
            // virtual setter.
            var dragPreviewTemplateProvider = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Providers.IDragPreviewTemplateProvider> (native_dragPreviewTemplateProvider, JniHandleOwnership.DoNotTransfer);
            __this.DragPreviewTemplateProvider = dragPreviewTemplateProvider;
        }
        /// <summary>
        /// Read-only from C#: there is no setter and no setter callback, so this flag can only be
        /// read here. A managed subclass can override only the read that Java makes.
        /// </summary>
        public virtual unsafe bool FixedGroupRowHeight {
            [global::Android.Runtime.Register ("getFixedGroupRowHeight", "()Z", "GetGetFixedGroupRowHeightHandler")]
            get {
                const string __id = "getFixedGroupRowHeight.()Z";
                try {
                    // Asks Java on every read, since nothing is stored on the managed side.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        private static Delegate cb_getFixedGroupRowHeight;
#pragma warning disable 0169
        static Delegate GetGetFixedGroupRowHeightHandler ()
        {
            if (cb_getFixedGroupRowHeight == null)
                cb_getFixedGroupRowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFixedGroupRowHeight);
            return cb_getFixedGroupRowHeight;
        }

        /// <summary>
        /// Callback for Java reads of getFixedGroupRowHeight when a managed subclass overrides the
        /// property.
        /// </summary>
        static bool n_GetFixedGroupRowHeight (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.FixedGroupRowHeight;
        }
        /// <summary>
        /// Read-only, like FixedGroupRowHeight, with its own Java getter. It is separate from
        /// RowHeight, which is an int with both accessors.
        /// </summary>
        public virtual unsafe bool FixedRowHeight {
            [global::Android.Runtime.Register ("getFixedRowHeight", "()Z", "GetGetFixedRowHeightHandler")]
            get {
                const string __id = "getFixedRowHeight.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        private static Delegate cb_getFixedRowHeight;
#pragma warning disable 0169
        static Delegate GetGetFixedRowHeightHandler ()
        {
            if (cb_getFixedRowHeight == null)
                cb_getFixedRowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFixedRowHeight);
            return cb_getFixedRowHeight;
        }

        /// <summary>
        /// Java reaches this only when a subclass overrides FixedRowHeight; the override's boolean
        /// is returned unchanged.
        /// </summary>
        static bool n_GetFixedRowHeight (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.FixedRowHeight;
        }
        /// <summary>
        /// An int read and written through getGridFooterHeight and setGridFooterHeight. No range or
        /// sign check is made here, so zero or a negative value reaches Java as given.
        /// </summary>
        public virtual unsafe int GridFooterHeight {
            [global::Android.Runtime.Register ("getGridFooterHeight", "()I", "GetGetGridFooterHeightHandler")]
            get {
                const string __id = "getGridFooterHeight.()I";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setGridFooterHeight", "(I)V", "GetSetGridFooterHeight_IHandler")]
            set {
                const string __id = "setGridFooterHeight.(I)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // The new height is the single argument, matching (I)V.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        private static Delegate cb_getGridFooterHeight;
#pragma warning disable 0169
        static Delegate GetGetGridFooterHeightHandler ()
        {
            if (cb_getGridFooterHeight == null)
                cb_getGridFooterHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGridFooterHeight);
            return cb_getGridFooterHeight;
        }

        /// <summary>
        /// Returns the managed override's int to Java as the JNI result.
        /// </summary>
        static int n_GetGridFooterHeight (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GridFooterHeight;
        }

        private static Delegate cb_setGridFooterHeight_I;
#pragma warning disable 0169
        static Delegate GetSetGridFooterHeight_IHandler ()
        {
            if (cb_setGridFooterHeight_I == null)
                cb_setGridFooterHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetGridFooterHeight_I);
            return cb_setGridFooterHeight_I;
        }

        /// <summary>
        /// gridFooterHeight is the raw int Java passed to setGridFooterHeight.
        /// </summary>
        static void n_SetGridFooterHeight_I (IntPtr jnienv, IntPtr native__this, int gridFooterHeight)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GridFooterHeight = gridFooterHeight;
        }
        /// <summary>
        /// Header counterpart of GridFooterHeight, with separate Java methods and separate delegate
        /// caches; setting one never touches the other here.
        /// </summary>
        public virtual unsafe int GridHeaderHeight {
            [global::Android.Runtime.Register ("getGridHeaderHeight", "()I", "GetGetGridHeaderHeightHandler")]
            get {
                const string __id = "getGridHeaderHeight.()I";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setGridHeaderHeight", "(I)V", "GetSetGridHeaderHeight_IHandler")]
            set {
                const string __id = "setGridHeaderHeight.(I)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        private static Delegate cb_getGridHeaderHeight;
#pragma warning disable 0169
        static Delegate GetGetGridHeaderHeightHandler ()
        {
            if (cb_getGridHeaderHeight == null)
                cb_getGridHeaderHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGridHeaderHeight);
            return cb_getGridHeaderHeight;
        }

        /// <summary>
        /// Callback for Java reads of getGridHeaderHeight on a managed subclass.
        /// </summary>
        static int n_GetGridHeaderHeight (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GridHeaderHeight;
        }

        private static Delegate cb_setGridHeaderHeight_I;
#pragma warning disable 0169
        static Delegate GetSetGridHeaderHeight_IHandler ()
        {
            if (cb_setGridHeaderHeight_I == null)
                cb_setGridHeaderHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetGridHeaderHeight_I);
            return cb_setGridHeaderHeight_I;
        }

        /// <summary>
        /// Routes a Java call to setGridHeaderHeight into the managed setter.
        /// </summary>
        static void n_SetGridHeaderHeight_I (IntPtr jnienv, IntPtr native__this, int gridHeaderHeight)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GridHeaderHeight = gridHeaderHeight;
        }
        /// <summary>
        /// Read-only, so C# code cannot replace this appearance through this class. The Java object
        /// is exposed through the IGridCellContainerAppearance interface.
        /// </summary>
        public virtual unsafe global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance GroupHeaderAppearance {
            [global::Android.Runtime.Register ("getGroupHeaderAppearance", "()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;", "GetGetGroupHeaderAppearanceHandler")]
            get {
                const string __id = "getGroupHeaderAppearance.()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetObject takes over the local reference. Because the result is typed as an
                    // interface, callers get either a managed implementation or an interface
                    // wrapper, never a concrete class.
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        private static Delegate cb_getGroupHeaderAppearance;
#pragma warning disable 0169
        static Delegate GetGetGroupHeaderAppearanceHandler ()
        {
            if (cb_getGroupHeaderAppearance == null)
                cb_getGroupHeaderAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupHeaderAppearance);
            return cb_getGroupHeaderAppearance;
        }

        /// <summary>
        /// Used when a subclass overrides the getter; a null from the override becomes a Java null.
        /// </summary>
        static IntPtr n_GetGroupHeaderAppearance (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GroupHeaderAppearance);
        }
        /// <summary>
        /// Read-only sibling of GroupHeaderAppearance that returns the text appearance as
        /// IGridTextAppearance, with its own Java getter and delegate cache.
        /// </summary>
        public virtual unsafe global::DevExpress.Android.Grid.Appearance.IGridTextAppearance GroupHeaderTextAppearance {
            [global::Android.Runtime.Register ("getGroupHeaderTextAppearance", "()Lcom/devexpress/dxgrid/appearance/GridTextAppearance;", "GetGetGroupHeaderTextAppearanceHandler")]
            get {
                const string __id = "getGroupHeaderTextAppearance.()Lcom/devexpress/dxgrid/appearance/GridTextAppearance;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridTextAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        private static Delegate cb_getGroupHeaderTextAppearance;
#pragma warning disable 0169
        static Delegate GetGetGroupHeaderTextAppearanceHandler ()
        {
            if (cb_getGroupHeaderTextAppearance == null)
                cb_getGroupHeaderTextAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupHeaderTextAppearance);
            return cb_getGroupHeaderTextAppearance;
        }

        /// <summary>
        /// Returns a fresh local reference to the override's result.
        /// </summary>
        static IntPtr n_GetGroupHeaderTextAppearance (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GroupHeaderTextAppearance);
        }
        /// <summary>
        /// Read-only here. Among the members shown, only the five-argument constructor accepts an
        /// AppearanceBase for group rows.
        /// </summary>
        public virtual unsafe global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase GroupRowAppearance {
            [global::Android.Runtime.Register ("getGroupRowAppearance", "()Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;", "GetGetGroupRowAppearanceHandler")]
            get {
                const string __id = "getGroupRowAppearance.()Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Unlike the two group header appearance properties, the result here is the
                    // concrete class AppearanceBase, not an interface.
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        private static Delegate cb_getGroupRowAppearance;
#pragma warning disable 0169
        static Delegate GetGetGroupRowAppearanceHandler ()
        {
            if (cb_getGroupRowAppearance == null)
                cb_getGroupRowAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupRowAppearance);
            return cb_getGroupRowAppearance;
        }

        /// <summary>
        /// Callback for Java reads of getGroupRowAppearance on a managed subclass.
        /// </summary>
        static IntPtr n_GetGroupRowAppearance (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GroupRowAppearance);
        }
        /// <summary>
        /// An int with both accessors, separate from RowHeight and from the read-only
        /// FixedGroupRowHeight flag; the value passes unchanged in each direction.
        /// </summary>
        public virtual unsafe int GroupRowHeight {
            [global::Android.Runtime.Register ("getGroupRowHeight", "()I", "GetGetGroupRowHeightHandler")]
            get {
                const string __id = "getGroupRowHeight.()I";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setGroupRowHeight", "(I)V", "GetSetGroupRowHeight_IHandler")]
            set {
                const string __id = "setGroupRowHeight.(I)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        private static Delegate cb_getGroupRowHeight;
#pragma warning disable 0169
        static Delegate GetGetGroupRowHeightHandler ()
        {
            if (cb_getGroupRowHeight == null)
                cb_getGroupRowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGroupRowHeight);
            return cb_getGroupRowHeight;
        }

        static int n_GetGroupRowHeight (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GroupRowHeight;
        }

        private static Delegate cb_setGroupRowHeight_I;
#pragma warning disable 0169
        static Delegate GetSetGroupRowHeight_IHandler ()
        {
            if (cb_setGroupRowHeight_I == null)
                cb_setGroupRowHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetGroupRowHeight_I);
            return cb_setGroupRowHeight_I;
        }

        /// <summary>
        /// groupRowHeight from Java goes straight to the virtual setter.
        /// </summary>
        static void n_SetGroupRowHeight_I (IntPtr jnienv, IntPtr native__this, int groupRowHeight)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GroupRowHeight = groupRowHeight;
        }
        /// <summary>
        /// Has the same managed type as GroupRowValueViewProvider, IGroupRowValueViewProvider, but
        /// different Java methods, so reading or writing one never calls the other's Java
        /// accessors.
        /// </summary>
        public virtual unsafe global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProvider GroupRowSummaryViewProvider {
            [global::Android.Runtime.Register ("getGroupRowSummaryViewProvider", "()Lcom/devexpress/dxgrid/providers/GroupRowValueViewProvider;", "GetGetGroupRowSummaryViewProviderHandler")]
            get {
                const string __id = "getGroupRowSummaryViewProvider.()Lcom/devexpress/dxgrid/providers/GroupRowValueViewProvider;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // The Java object is wrapped as IGroupRowValueViewProvider; if Java already
                    // holds a managed implementation, that same object is returned.
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setGroupRowSummaryViewProvider", "(Lcom/devexpress/dxgrid/providers/GroupRowValueViewProvider;)V", "GetSetGroupRowSummaryViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowValueViewProvider_Handler")]
            set {
                const string __id = "setGroupRowSummaryViewProvider.(Lcom/devexpress/dxgrid/providers/GroupRowValueViewProvider;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // A null provider becomes a Java null; any other value must be a
                    // Java.Lang.Object for the cast to succeed.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        private static Delegate cb_getGroupRowSummaryViewProvider;
#pragma warning disable 0169
        static Delegate GetGetGroupRowSummaryViewProviderHandler ()
        {
            if (cb_getGroupRowSummaryViewProvider == null)
                cb_getGroupRowSummaryViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupRowSummaryViewProvider);
            return cb_getGroupRowSummaryViewProvider;
        }

        /// <summary>
        /// The managed override's result goes back to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetGroupRowSummaryViewProvider (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GroupRowSummaryViewProvider);
        }

        private static Delegate cb_setGroupRowSummaryViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowValueViewProvider_;
#pragma warning disable 0169
        static Delegate GetSetGroupRowSummaryViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowValueViewProvider_Handler ()
        {
            if (cb_setGroupRowSummaryViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowValueViewProvider_ == null)
                cb_setGroupRowSummaryViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowValueViewProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGroupRowSummaryViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowValueViewProvider_);
            return cb_setGroupRowSummaryViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowValueViewProvider_;
        }

        static void n_SetGroupRowSummaryViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowValueViewProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupRowSummaryViewProvider)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java caller's provider is wrapped without taking over its reference.
            var groupRowSummaryViewProvider = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Providers.IGroupRowValueViewProvider> (native_groupRowSummaryViewProvider, JniHandleOwnership.DoNotTransfer);
            __this.GroupRowSummaryViewProvider = groupRowSummaryViewProvider;
        }
        /// <summary>
        /// Companion to GroupRowSummaryViewProvider, with the same types but calling
        /// getGroupRowValueViewProvider and setGroupRowValueViewProvider.
        /// </summary>
        public virtual unsafe global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProvider GroupRowValueViewProvider {
            [global::Android.Runtime.Register ("getGroupRowValueViewProvider", "()Lcom/devexpress/dxgrid/providers/GroupRowValueViewProvider;", "GetGetGroupRowValueViewProviderHandler")]
            get {
                const string __id = "getGroupRowValueViewProvider.()Lcom/devexpress/dxgrid/providers/GroupRowValueViewProvider;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setGroupRowValueViewProvider", "(Lcom/devexpress/dxgrid/providers/GroupRowValueViewProvider;)V", "GetSetGroupRowValueViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowValueViewProvider_Handler")]
            set {
                const string __id = "setGroupRowValueViewProvider.(Lcom/devexpress/dxgrid/providers/GroupRowValueViewProvider;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the provider's wrapper alive until setGroupRowValueViewProvider
                    // returns.
                    GC.KeepAlive (value);
                }
            }
        }

        private static Delegate cb_getGroupRowValueViewProvider;
#pragma warning disable 0169
        static Delegate GetGetGroupRowValueViewProviderHandler ()
        {
            if (cb_getGroupRowValueViewProvider == null)
                cb_getGroupRowValueViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupRowValueViewProvider);
            return cb_getGroupRowValueViewProvider;
        }

        static IntPtr n_GetGroupRowValueViewProvider (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GroupRowValueViewProvider);
        }

        private static Delegate cb_setGroupRowValueViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowValueViewProvider_;
#pragma warning disable 0169
        static Delegate GetSetGroupRowValueViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowValueViewProvider_Handler ()
        {
            if (cb_setGroupRowValueViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowValueViewProvider_ == null)
                cb_setGroupRowValueViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowValueViewProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGroupRowValueViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowValueViewProvider_);
            return cb_setGroupRowValueViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowValueViewProvider_;
        }

        static void n_SetGroupRowValueViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowValueViewProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupRowValueViewProvider)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var groupRowValueViewProvider = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Providers.IGroupRowValueViewProvider> (native_groupRowValueViewProvider, JniHandleOwnership.DoNotTransfer);
            // Passes the wrapped provider to the virtual setter, so an override sees it.
            __this.GroupRowValueViewProvider = groupRowValueViewProvider;
        }
        /// <summary>
        /// A provider typed as IGroupRowViewProvider, handled by the same rules as the other
        /// providers: its handle is passed on write, and a wrapper is built on read.
        /// </summary>
        public virtual unsafe global::DevExpress.Android.Grid.Providers.IGroupRowViewProvider GroupRowViewProvider {
            [global::Android.Runtime.Register ("getGroupRowViewProvider", "()Lcom/devexpress/dxgrid/providers/GroupRowViewProvider;", "GetGetGroupRowViewProviderHandler")]
            get {
                const string __id = "getGroupRowViewProvider.()Lcom/devexpress/dxgrid/providers/GroupRowViewProvider;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGroupRowViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setGroupRowViewProvider", "(Lcom/devexpress/dxgrid/providers/GroupRowViewProvider;)V", "GetSetGroupRowViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowViewProvider_Handler")]
            set {
                const string __id = "setGroupRowViewProvider.(Lcom/devexpress/dxgrid/providers/GroupRowViewProvider;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Holds the wrapper until Java is done with its handle.
                    GC.KeepAlive (value);
                }
            }
        }

        private static Delegate cb_getGroupRowViewProvider;
#pragma warning disable 0169
        static Delegate GetGetGroupRowViewProviderHandler ()
        {
            if (cb_getGroupRowViewProvider == null)
                cb_getGroupRowViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupRowViewProvider);
            return cb_getGroupRowViewProvider;
        }

        static IntPtr n_GetGroupRowViewProvider (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GroupRowViewProvider);
        }

        private static Delegate cb_setGroupRowViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowViewProvider_;
#pragma warning disable 0169
        static Delegate GetSetGroupRowViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowViewProvider_Handler ()
        {
            if (cb_setGroupRowViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowViewProvider_ == null)
                cb_setGroupRowViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowViewProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGroupRowViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowViewProvider_);
            return cb_setGroupRowViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowViewProvider_;
        }

        static void n_SetGroupRowViewProvider_Lcom_devexpress_dxgrid_providers_GroupRowViewProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupRowViewProvider)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var groupRowViewProvider = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Providers.IGroupRowViewProvider> (native_groupRowViewProvider, JniHandleOwnership.DoNotTransfer);
            // Delivers Java's provider to the managed setter.
            __this.GroupRowViewProvider = groupRowViewProvider;
        }
        /// <summary>
        /// A boolean passed as JNI Z in both directions, not an enum or visibility constant; Java
        /// decides what true and false do.
        /// </summary>
        public virtual unsafe bool HorizontalScrollBarVisibility {
            [global::Android.Runtime.Register ("getHorizontalScrollBarVisibility", "()Z", "GetGetHorizontalScrollBarVisibilityHandler")]
            get {
                const string __id = "getHorizontalScrollBarVisibility.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setHorizontalScrollBarVisibility", "(Z)V", "GetSetHorizontalScrollBarVisibility_ZHandler")]
            set {
                const string __id = "setHorizontalScrollBarVisibility.(Z)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        private static Delegate cb_getHorizontalScrollBarVisibility;
#pragma warning disable 0169
        static Delegate GetGetHorizontalScrollBarVisibilityHandler ()
        {
            if (cb_getHorizontalScrollBarVisibility == null)
                cb_getHorizontalScrollBarVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHorizontalScrollBarVisibility);
            return cb_getHorizontalScrollBarVisibility;
        }

        static bool n_GetHorizontalScrollBarVisibility (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HorizontalScrollBarVisibility;
        }

        private static Delegate cb_setHorizontalScrollBarVisibility_Z;
#pragma warning disable 0169
        static Delegate GetSetHorizontalScrollBarVisibility_ZHandler ()
        {
            if (cb_setHorizontalScrollBarVisibility_Z == null)
                cb_setHorizontalScrollBarVisibility_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHorizontalScrollBarVisibility_Z);
            return cb_setHorizontalScrollBarVisibility_Z;
        }

        /// <summary>
        /// horizontalScrollBarVisibility from Java reaches the managed setter unchanged.
        /// </summary>
        static void n_SetHorizontalScrollBarVisibility_Z (IntPtr jnienv, IntPtr native__this, bool horizontalScrollBarVisibility)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.HorizontalScrollBarVisibility = horizontalScrollBarVisibility;
        }
        /// <summary>
        /// A color held as a raw int, like BorderColor, with its own Java getter and setter.
        /// </summary>
        public virtual unsafe int IndicatorColor {
            [global::Android.Runtime.Register ("getIndicatorColor", "()I", "GetGetIndicatorColorHandler")]
            get {
                const string __id = "getIndicatorColor.()I";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setIndicatorColor", "(I)V", "GetSetIndicatorColor_IHandler")]
            set {
                const string __id = "setIndicatorColor.(I)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        private static Delegate cb_getIndicatorColor;
#pragma warning disable 0169
        static Delegate GetGetIndicatorColorHandler ()
        {
            if (cb_getIndicatorColor == null)
                cb_getIndicatorColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIndicatorColor);
            return cb_getIndicatorColor;
        }

        static int n_GetIndicatorColor (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IndicatorColor;
        }

        private static Delegate cb_setIndicatorColor_I;
#pragma warning disable 0169
        static Delegate GetSetIndicatorColor_IHandler ()
        {
            if (cb_setIndicatorColor_I == null)
                cb_setIndicatorColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetIndicatorColor_I);
            return cb_setIndicatorColor_I;
        }

        /// <summary>
        /// Forwards the int Java passed to setIndicatorColor into the managed setter.
        /// </summary>
        static void n_SetIndicatorColor_I (IntPtr jnienv, IntPtr native__this, int indicatorColor)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.IndicatorColor = indicatorColor;
        }
        /// <summary>
        /// A read-only boolean with no setter mapping, so only reads cross the boundary, in either
        /// direction.
        /// </summary>
        public virtual unsafe bool IsAdvancedLayout {
            [global::Android.Runtime.Register ("getIsAdvancedLayout", "()Z", "GetGetIsAdvancedLayoutHandler")]
            get {
                const string __id = "getIsAdvancedLayout.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        private static Delegate cb_getIsAdvancedLayout;
#pragma warning disable 0169
        static Delegate GetGetIsAdvancedLayoutHandler ()
        {
            if (cb_getIsAdvancedLayout == null)
                cb_getIsAdvancedLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsAdvancedLayout);
            return cb_getIsAdvancedLayout;
        }

        /// <summary>
        /// Callback for Java reads of getIsAdvancedLayout on a managed subclass.
        /// </summary>
        static bool n_GetIsAdvancedLayout (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAdvancedLayout;
        }
        /// <summary>
        /// A boolean with both accessors and its own Java methods, separate from
        /// IsCascadeUpdateEnabled.
        /// </summary>
        public virtual unsafe bool IsCascadeTreeCreationEnabled {
            [global::Android.Runtime.Register ("getIsCascadeTreeCreationEnabled", "()Z", "GetGetIsCascadeTreeCreationEnabledHandler")]
            get {
                const string __id = "getIsCascadeTreeCreationEnabled.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setIsCascadeTreeCreationEnabled", "(Z)V", "GetSetIsCascadeTreeCreationEnabled_ZHandler")]
            set {
                const string __id = "setIsCascadeTreeCreationEnabled.(Z)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        private static Delegate cb_getIsCascadeTreeCreationEnabled;
#pragma warning disable 0169
        static Delegate GetGetIsCascadeTreeCreationEnabledHandler ()
        {
            if (cb_getIsCascadeTreeCreationEnabled == null)
                cb_getIsCascadeTreeCreationEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsCascadeTreeCreationEnabled);
            return cb_getIsCascadeTreeCreationEnabled;
        }

        static bool n_GetIsCascadeTreeCreationEnabled (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCascadeTreeCreationEnabled;
        }

        private static Delegate cb_setIsCascadeTreeCreationEnabled_Z;
#pragma warning disable 0169
        static Delegate GetSetIsCascadeTreeCreationEnabled_ZHandler ()
        {
            if (cb_setIsCascadeTreeCreationEnabled_Z == null)
                cb_setIsCascadeTreeCreationEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsCascadeTreeCreationEnabled_Z);
            return cb_setIsCascadeTreeCreationEnabled_Z;
        }

        /// <summary>
        /// Although the parameter is named cascadeUpdateEnabled, the value is assigned only to
        /// IsCascadeTreeCreationEnabled.
        /// </summary>
        static void n_SetIsCascadeTreeCreationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool cascadeUpdateEnabled)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.IsCascadeTreeCreationEnabled = cascadeUpdateEnabled;
        }
        /// <summary>
        /// A boolean read and written through getIsCascadeUpdateEnabled and
        /// setIsCascadeUpdateEnabled, with no link here to the tree-creation flag.
        /// </summary>
        public virtual unsafe bool IsCascadeUpdateEnabled {
            [global::Android.Runtime.Register ("getIsCascadeUpdateEnabled", "()Z", "GetGetIsCascadeUpdateEnabledHandler")]
            get {
                const string __id = "getIsCascadeUpdateEnabled.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setIsCascadeUpdateEnabled", "(Z)V", "GetSetIsCascadeUpdateEnabled_ZHandler")]
            set {
                const string __id = "setIsCascadeUpdateEnabled.(Z)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        private static Delegate cb_getIsCascadeUpdateEnabled;
#pragma warning disable 0169
        static Delegate GetGetIsCascadeUpdateEnabledHandler ()
        {
            if (cb_getIsCascadeUpdateEnabled == null)
                cb_getIsCascadeUpdateEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsCascadeUpdateEnabled);
            return cb_getIsCascadeUpdateEnabled;
        }

        static bool n_GetIsCascadeUpdateEnabled (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCascadeUpdateEnabled;
        }

        private static Delegate cb_setIsCascadeUpdateEnabled_Z;
#pragma warning disable 0169
        static Delegate GetSetIsCascadeUpdateEnabled_ZHandler ()
        {
            if (cb_setIsCascadeUpdateEnabled_Z == null)
                cb_setIsCascadeUpdateEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsCascadeUpdateEnabled_Z);
            return cb_setIsCascadeUpdateEnabled_Z;
        }

        /// <summary>
        /// Assigns Java's value through the virtual IsCascadeUpdateEnabled setter.
        /// </summary>
        static void n_SetIsCascadeUpdateEnabled_Z (IntPtr jnienv, IntPtr native__this, bool cascadeUpdateEnabled)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.IsCascadeUpdateEnabled = cascadeUpdateEnabled;
        }
        /// <summary>
        /// A boolean with both accessors. GridFooterHeight is a separate int, and nothing here
        /// links setting one to the other.
        /// </summary>
        public virtual unsafe bool IsGridFooterVisible {
            [global::Android.Runtime.Register ("getIsGridFooterVisible", "()Z", "GetGetIsGridFooterVisibleHandler")]
            get {
                const string __id = "getIsGridFooterVisible.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setIsGridFooterVisible", "(Z)V", "GetSetIsGridFooterVisible_ZHandler")]
            set {
                const string __id = "setIsGridFooterVisible.(Z)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        private static Delegate cb_getIsGridFooterVisible;
#pragma warning disable 0169
        static Delegate GetGetIsGridFooterVisibleHandler ()
        {
            if (cb_getIsGridFooterVisible == null)
                cb_getIsGridFooterVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsGridFooterVisible);
            return cb_getIsGridFooterVisible;
        }

        static bool n_GetIsGridFooterVisible (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsGridFooterVisible;
        }

        private static Delegate cb_setIsGridFooterVisible_Z;
#pragma warning disable 0169
        static Delegate GetSetIsGridFooterVisible_ZHandler ()
        {
            if (cb_setIsGridFooterVisible_Z == null)
                cb_setIsGridFooterVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsGridFooterVisible_Z);
            return cb_setIsGridFooterVisible_Z;
        }

        /// <summary>
        /// Assigns the flag from Java through the virtual setter.
        /// </summary>
        static void n_SetIsGridFooterVisible_Z (IntPtr jnienv, IntPtr native__this, bool isGridFooterVisible)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.IsGridFooterVisible = isGridFooterVisible;
        }
        /// <summary>
        /// Header counterpart of IsGridFooterVisible, independent of GridHeaderHeight on the
        /// managed side.
        /// </summary>
        public virtual unsafe bool IsGridHeaderVisible {
            [global::Android.Runtime.Register ("getIsGridHeaderVisible", "()Z", "GetGetIsGridHeaderVisibleHandler")]
            get {
                const string __id = "getIsGridHeaderVisible.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setIsGridHeaderVisible", "(Z)V", "GetSetIsGridHeaderVisible_ZHandler")]
            set {
                const string __id = "setIsGridHeaderVisible.(Z)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        private static Delegate cb_getIsGridHeaderVisible;
#pragma warning disable 0169
        static Delegate GetGetIsGridHeaderVisibleHandler ()
        {
            if (cb_getIsGridHeaderVisible == null)
                cb_getIsGridHeaderVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsGridHeaderVisible);
            return cb_getIsGridHeaderVisible;
        }

        static bool n_GetIsGridHeaderVisible (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsGridHeaderVisible;
        }

        private static Delegate cb_setIsGridHeaderVisible_Z;
#pragma warning disable 0169
        static Delegate GetSetIsGridHeaderVisible_ZHandler ()
        {
            if (cb_setIsGridHeaderVisible_Z == null)
                cb_setIsGridHeaderVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsGridHeaderVisible_Z);
            return cb_setIsGridHeaderVisible_Z;
        }

        static void n_SetIsGridHeaderVisible_Z (IntPtr jnienv, IntPtr native__this, bool isGridHeaderVisible)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.IsGridHeaderVisible = isGridHeaderVisible;
        }
        /// <summary>
        /// A boolean passed straight to and from getIsHorizontalVirtualizationEnabled and
        /// setIsHorizontalVirtualizationEnabled.
        /// </summary>
        public virtual unsafe bool IsHorizontalVirtualizationEnabled {
            [global::Android.Runtime.Register ("getIsHorizontalVirtualizationEnabled", "()Z", "GetGetIsHorizontalVirtualizationEnabledHandler")]
            get {
                const string __id = "getIsHorizontalVirtualizationEnabled.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setIsHorizontalVirtualizationEnabled", "(Z)V", "GetSetIsHorizontalVirtualizationEnabled_ZHandler")]
            set {
                const string __id = "setIsHorizontalVirtualizationEnabled.(Z)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        private static Delegate cb_getIsHorizontalVirtualizationEnabled;
#pragma warning disable 0169
        static Delegate GetGetIsHorizontalVirtualizationEnabledHandler ()
        {
            if (cb_getIsHorizontalVirtualizationEnabled == null)
                cb_getIsHorizontalVirtualizationEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsHorizontalVirtualizationEnabled);
            return cb_getIsHorizontalVirtualizationEnabled;
        }

        static bool n_GetIsHorizontalVirtualizationEnabled (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsHorizontalVirtualizationEnabled;
        }

        private static Delegate cb_setIsHorizontalVirtualizationEnabled_Z;
#pragma warning disable 0169
        static Delegate GetSetIsHorizontalVirtualizationEnabled_ZHandler ()
        {
            if (cb_setIsHorizontalVirtualizationEnabled_Z == null)
                cb_setIsHorizontalVirtualizationEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsHorizontalVirtualizationEnabled_Z);
            return cb_setIsHorizontalVirtualizationEnabled_Z;
        }

        static void n_SetIsHorizontalVirtualizationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool horizontalVirtualizationEnabled)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.IsHorizontalVirtualizationEnabled = horizontalVirtualizationEnabled;
        }
        /// <summary>
        /// A boolean flag with both accessors; each read asks Java for the current value.
        /// </summary>
        public virtual unsafe bool IsLoadMoreEnabled {
            [global::Android.Runtime.Register ("getIsLoadMoreEnabled", "()Z", "GetGetIsLoadMoreEnabledHandler")]
            get {
                const string __id = "getIsLoadMoreEnabled.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setIsLoadMoreEnabled", "(Z)V", "GetSetIsLoadMoreEnabled_ZHandler")]
            set {
                const string __id = "setIsLoadMoreEnabled.(Z)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        private static Delegate cb_getIsLoadMoreEnabled;
#pragma warning disable 0169
        static Delegate GetGetIsLoadMoreEnabledHandler ()
        {
            if (cb_getIsLoadMoreEnabled == null)
                cb_getIsLoadMoreEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsLoadMoreEnabled);
            return cb_getIsLoadMoreEnabled;
        }

        static bool n_GetIsLoadMoreEnabled (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsLoadMoreEnabled;
        }

        private static Delegate cb_setIsLoadMoreEnabled_Z;
#pragma warning disable 0169
        static Delegate GetSetIsLoadMoreEnabled_ZHandler ()
        {
            if (cb_setIsLoadMoreEnabled_Z == null)
                cb_setIsLoadMoreEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsLoadMoreEnabled_Z);
            return cb_setIsLoadMoreEnabled_Z;
        }

        static void n_SetIsLoadMoreEnabled_Z (IntPtr jnienv, IntPtr native__this, bool isLoadMoreEnabled)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.IsLoadMoreEnabled = isLoadMoreEnabled;
        }
        /// <summary>
        /// A boolean flag with both accessors, mapped to getIsPullToRefreshEnabled and
        /// setIsPullToRefreshEnabled in Java.
        /// </summary>
        public virtual unsafe bool IsPullToRefreshEnabled {
            [global::Android.Runtime.Register ("getIsPullToRefreshEnabled", "()Z", "GetGetIsPullToRefreshEnabledHandler")]
            get {
                const string __id = "getIsPullToRefreshEnabled.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setIsPullToRefreshEnabled", "(Z)V", "GetSetIsPullToRefreshEnabled_ZHandler")]
            set {
                const string __id = "setIsPullToRefreshEnabled.(Z)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        private static Delegate cb_getIsPullToRefreshEnabled;
#pragma warning disable 0169
        static Delegate GetGetIsPullToRefreshEnabledHandler ()
        {
            if (cb_getIsPullToRefreshEnabled == null)
                cb_getIsPullToRefreshEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsPullToRefreshEnabled);
            return cb_getIsPullToRefreshEnabled;
        }

        static bool n_GetIsPullToRefreshEnabled (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsPullToRefreshEnabled;
        }

        private static Delegate cb_setIsPullToRefreshEnabled_Z;
#pragma warning disable 0169
        static Delegate GetSetIsPullToRefreshEnabled_ZHandler ()
        {
            if (cb_setIsPullToRefreshEnabled_Z == null)
                cb_setIsPullToRefreshEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsPullToRefreshEnabled_Z);
            return cb_setIsPullToRefreshEnabled_Z;
        }

        static void n_SetIsPullToRefreshEnabled_Z (IntPtr jnienv, IntPtr native__this, bool isPullToRefreshEnabled)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.IsPullToRefreshEnabled = isPullToRefreshEnabled;
        }
        /// <summary>
        /// A read-only int from getRowCount. It has no setter, and each read makes a new JNI call
        /// rather than using a stored count.
        /// </summary>
        public virtual unsafe int RowCount {
            [global::Android.Runtime.Register ("getRowCount", "()I", "GetGetRowCountHandler")]
            get {
                const string __id = "getRowCount.()I";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        private static Delegate cb_getRowCount;
#pragma warning disable 0169
        static Delegate GetGetRowCountHandler ()
        {
            if (cb_getRowCount == null)
                cb_getRowCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowCount);
            return cb_getRowCount;
        }

        /// <summary>
        /// A subclass can override RowCount; Java then receives the override's int through this
        /// callback.
        /// </summary>
        static int n_GetRowCount (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RowCount;
        }
        /// <summary>
        /// Another raw int color, with both accessors and no conversion.
        /// </summary>
        public virtual unsafe int RowDragPreviewShadowColor {
            [global::Android.Runtime.Register ("getRowDragPreviewShadowColor", "()I", "GetGetRowDragPreviewShadowColorHandler")]
            get {
                const string __id = "getRowDragPreviewShadowColor.()I";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setRowDragPreviewShadowColor", "(I)V", "GetSetRowDragPreviewShadowColor_IHandler")]
            set {
                const string __id = "setRowDragPreviewShadowColor.(I)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        private static Delegate cb_getRowDragPreviewShadowColor;
#pragma warning disable 0169
        static Delegate GetGetRowDragPreviewShadowColorHandler ()
        {
            if (cb_getRowDragPreviewShadowColor == null)
                cb_getRowDragPreviewShadowColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowDragPreviewShadowColor);
            return cb_getRowDragPreviewShadowColor;
        }

        static int n_GetRowDragPreviewShadowColor (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RowDragPreviewShadowColor;
        }

        private static Delegate cb_setRowDragPreviewShadowColor_I;
#pragma warning disable 0169
        static Delegate GetSetRowDragPreviewShadowColor_IHandler ()
        {
            if (cb_setRowDragPreviewShadowColor_I == null)
                cb_setRowDragPreviewShadowColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRowDragPreviewShadowColor_I);
            return cb_setRowDragPreviewShadowColor_I;
        }

        static void n_SetRowDragPreviewShadowColor_I (IntPtr jnienv, IntPtr native__this, int rowDragPreviewShadowColor)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RowDragPreviewShadowColor = rowDragPreviewShadowColor;
        }
        /// <summary>
        /// Row height as an int with both accessors; FixedRowHeight is a separate read-only flag.
        /// </summary>
        public virtual unsafe int RowHeight {
            [global::Android.Runtime.Register ("getRowHeight", "()I", "GetGetRowHeightHandler")]
            get {
                const string __id = "getRowHeight.()I";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setRowHeight", "(I)V", "GetSetRowHeight_IHandler")]
            set {
                const string __id = "setRowHeight.(I)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        private static Delegate cb_getRowHeight;
#pragma warning disable 0169
        static Delegate GetGetRowHeightHandler ()
        {
            if (cb_getRowHeight == null)
                cb_getRowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowHeight);
            return cb_getRowHeight;
        }

        static int n_GetRowHeight (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RowHeight;
        }

        private static Delegate cb_setRowHeight_I;
#pragma warning disable 0169
        static Delegate GetSetRowHeight_IHandler ()
        {
            if (cb_setRowHeight_I == null)
                cb_setRowHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRowHeight_I);
            return cb_setRowHeight_I;
        }

        static void n_SetRowHeight_I (IntPtr jnienv, IntPtr native__this, int rowHeight)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RowHeight = rowHeight;
        }
        /// <summary>
        /// A read-only CellAppearanceBase; the five-argument constructor is the only member shown
        /// that takes one, as its totalSummaryAppearance argument.
        /// </summary>
        public virtual unsafe global::DevExpress.Android.Grid.Models.Appearance.CellAppearanceBase TotalSummaryAppearance {
            [global::Android.Runtime.Register ("getTotalSummaryAppearance", "()Lcom/devexpress/dxgrid/models/appearance/CellAppearanceBase;", "GetGetTotalSummaryAppearanceHandler")]
            get {
                const string __id = "getTotalSummaryAppearance.()Lcom/devexpress/dxgrid/models/appearance/CellAppearanceBase;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Appearance.CellAppearanceBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        private static Delegate cb_getTotalSummaryAppearance;
#pragma warning disable 0169
        static Delegate GetGetTotalSummaryAppearanceHandler ()
        {
            if (cb_getTotalSummaryAppearance == null)
                cb_getTotalSummaryAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTotalSummaryAppearance);
            return cb_getTotalSummaryAppearance;
        }

        /// <summary>
        /// Callback for Java reads of getTotalSummaryAppearance; the override's result is returned
        /// as a new local reference.
        /// </summary>
        static IntPtr n_GetTotalSummaryAppearance (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.TotalSummaryAppearance);
        }
        /// <summary>
        /// A provider typed as ITotalSummaryViewProvider, with both accessors and the usual null
        /// and keep-alive handling on write.
        /// </summary>
        public virtual unsafe global::DevExpress.Android.Grid.Providers.ITotalSummaryViewProvider TotalSummaryViewProvider {
            [global::Android.Runtime.Register ("getTotalSummaryViewProvider", "()Lcom/devexpress/dxgrid/providers/TotalSummaryViewProvider;", "GetGetTotalSummaryViewProviderHandler")]
            get {
                const string __id = "getTotalSummaryViewProvider.()Lcom/devexpress/dxgrid/providers/TotalSummaryViewProvider;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.ITotalSummaryViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setTotalSummaryViewProvider", "(Lcom/devexpress/dxgrid/providers/TotalSummaryViewProvider;)V", "GetSetTotalSummaryViewProvider_Lcom_devexpress_dxgrid_providers_TotalSummaryViewProvider_Handler")]
            set {
                const string __id = "setTotalSummaryViewProvider.(Lcom/devexpress/dxgrid/providers/TotalSummaryViewProvider;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        private static Delegate cb_getTotalSummaryViewProvider;
#pragma warning disable 0169
        static Delegate GetGetTotalSummaryViewProviderHandler ()
        {
            if (cb_getTotalSummaryViewProvider == null)
                cb_getTotalSummaryViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTotalSummaryViewProvider);
            return cb_getTotalSummaryViewProvider;
        }

        static IntPtr n_GetTotalSummaryViewProvider (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.TotalSummaryViewProvider);
        }

        private static Delegate cb_setTotalSummaryViewProvider_Lcom_devexpress_dxgrid_providers_TotalSummaryViewProvider_;
#pragma warning disable 0169
        static Delegate GetSetTotalSummaryViewProvider_Lcom_devexpress_dxgrid_providers_TotalSummaryViewProvider_Handler ()
        {
            if (cb_setTotalSummaryViewProvider_Lcom_devexpress_dxgrid_providers_TotalSummaryViewProvider_ == null)
                cb_setTotalSummaryViewProvider_Lcom_devexpress_dxgrid_providers_TotalSummaryViewProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTotalSummaryViewProvider_Lcom_devexpress_dxgrid_providers_TotalSummaryViewProvider_);
            return cb_setTotalSummaryViewProvider_Lcom_devexpress_dxgrid_providers_TotalSummaryViewProvider_;
        }

        /// <summary>
        /// Wraps Java's provider without taking its reference and passes it to the virtual setter.
        /// </summary>
        static void n_SetTotalSummaryViewProvider_Lcom_devexpress_dxgrid_providers_TotalSummaryViewProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_totalSummaryViewProvider)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var totalSummaryViewProvider = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Providers.ITotalSummaryViewProvider> (native_totalSummaryViewProvider, JniHandleOwnership.DoNotTransfer);
            __this.TotalSummaryViewProvider = totalSummaryViewProvider;
        }
        /// <summary>
        /// Vertical counterpart of HorizontalScrollBarVisibility: a boolean with its own Java
        /// methods.
        /// </summary>
        public virtual unsafe bool VerticalScrollBarVisibility {
            [global::Android.Runtime.Register ("getVerticalScrollBarVisibility", "()Z", "GetGetVerticalScrollBarVisibilityHandler")]
            get {
                const string __id = "getVerticalScrollBarVisibility.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setVerticalScrollBarVisibility", "(Z)V", "GetSetVerticalScrollBarVisibility_ZHandler")]
            set {
                const string __id = "setVerticalScrollBarVisibility.(Z)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        private static Delegate cb_getVerticalScrollBarVisibility;
#pragma warning disable 0169
        static Delegate GetGetVerticalScrollBarVisibilityHandler ()
        {
            if (cb_getVerticalScrollBarVisibility == null)
                cb_getVerticalScrollBarVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetVerticalScrollBarVisibility);
            return cb_getVerticalScrollBarVisibility;
        }

        static bool n_GetVerticalScrollBarVisibility (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.VerticalScrollBarVisibility;
        }

        private static Delegate cb_setVerticalScrollBarVisibility_Z;
#pragma warning disable 0169
        static Delegate GetSetVerticalScrollBarVisibility_ZHandler ()
        {
            if (cb_setVerticalScrollBarVisibility_Z == null)
                cb_setVerticalScrollBarVisibility_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVerticalScrollBarVisibility_Z);
            return cb_setVerticalScrollBarVisibility_Z;
        }

        static void n_SetVerticalScrollBarVisibility_Z (IntPtr jnienv, IntPtr native__this, bool verticalScrollBarVisibility)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.VerticalScrollBarVisibility = verticalScrollBarVisibility;
        }
        /// <summary>
        /// getCellErrorText takes a String field name and an int row and returns a String, which is
        /// what (Ljava/lang/String;I)Ljava/lang/String; spells out.
        /// </summary>
        [global::Android.Runtime.Register ("getCellErrorText", "(Ljava/lang/String;I)Ljava/lang/String;", "GetGetCellErrorText_Ljava_lang_String_IHandler")]
        public virtual unsafe string GetCellErrorText (string fieldName, int rowIndex)
        {
            // The field name is copied into a new Java string before the call. That local
            // reference is owned here and deleted in finally, so calls made in a loop do not build
            // up local references until the enclosing JNI frame ends.
            IntPtr native_fieldName = JNIEnv.NewString (fieldName);
            try {
                const string __id = "getCellErrorText.(Ljava/lang/String;I)Ljava/lang/String;";
                // Two slots, in signature order: the field-name handle first, then the row index.
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_fieldName);
                __args [1] = new JniArgumentValue (rowIndex);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetString copies the Java result into a C# string and releases the returned
                // local reference; a Java null result comes back as null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even if the Java call throws, so the field-name string is always released.
                JNIEnv.DeleteLocalRef (native_fieldName);
            }
        }

        static Delegate cb_getCellErrorText_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetGetCellErrorText_Ljava_lang_String_IHandler ()
        {
            if (cb_getCellErrorText_Ljava_lang_String_I == null)
                cb_getCellErrorText_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetCellErrorText_Ljava_lang_String_I);
            return cb_getCellErrorText_Ljava_lang_String_I;
        }

        /// <summary>
        /// Java's call arrives with a Java string for fieldName and a plain int for rowIndex.
        /// </summary>
        static IntPtr n_GetCellErrorText_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, int rowIndex)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java field name into a C# string without releasing the caller's
            // reference.
            var fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a new Java string. Its local reference is not deleted
            // here, because Java takes it as the return value.
            IntPtr __ret = JNIEnv.NewString (__this.GetCellErrorText (fieldName, rowIndex));
            return __ret;
        }

        /// <summary>
        /// Returns a Java array of GridLength, which the leading [ in the signature marks.
        /// </summary>
        [global::Android.Runtime.Register ("getColumnDefinitions", "()[Lcom/devexpress/dxgrid/models/GridLength;", "GetGetColumnDefinitionsHandler")]
        public virtual unsafe global::DevExpress.Android.Grid.Models.GridLength[] GetColumnDefinitions ()
        {
            const string __id = "getColumnDefinitions.()[Lcom/devexpress/dxgrid/models/GridLength;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetArray builds a new managed array with one wrapper per Java element and
                // releases the local array reference. Replacing entries in the returned C# array
                // does not change the Java array; SetColumnDefinitions is the way back.
                return (DevExpress.Android.Grid.Models.GridLength[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Grid.Models.GridLength));
            } finally {
            }
        }

        static Delegate cb_getColumnDefinitions;
#pragma warning disable 0169
        static Delegate GetGetColumnDefinitionsHandler ()
        {
            if (cb_getColumnDefinitions == null)
                cb_getColumnDefinitions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColumnDefinitions);
            return cb_getColumnDefinitions;
        }

        static IntPtr n_GetColumnDefinitions (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray builds a Java array from the override's result and returns its local
            // reference, which Java takes over.
            return JNIEnv.NewArray (__this.GetColumnDefinitions ());
        }

        /// <summary>
        /// This overload takes a value object as well as a field name and row. The two
        /// GetDisplayText overloads have distinct id strings and connectors, so overriding one
        /// leaves Java calls to the other on the Java implementation.
        /// </summary>
        [global::Android.Runtime.Register ("getDisplayText", "(Ljava/lang/Object;Ljava/lang/String;I)Ljava/lang/String;", "GetGetDisplayText_Ljava_lang_Object_Ljava_lang_String_IHandler")]
        public virtual unsafe string GetDisplayText (global::Java.Lang.Object value, string fieldName, int rowIndex)
        {
            // The field name becomes a Java string first. It is the only reference created here,
            // so it is the only one deleted in finally.
            IntPtr native_fieldName = JNIEnv.NewString (fieldName);
            try {
                const string __id = "getDisplayText.(Ljava/lang/Object;Ljava/lang/String;I)Ljava/lang/String;";
                var __args = stackalloc JniArgumentValue [3];
                // A null value is sent as a Java null; a non-null one passes its existing handle,
                // with no new reference.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                __args [1] = new JniArgumentValue (native_fieldName);
                __args [2] = new JniArgumentValue (rowIndex);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_fieldName);
                // Holds value until after the call, so its handle stayed valid for as long as Java
                // used it.
                GC.KeepAlive (value);
            }
        }

        static Delegate cb_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetGetDisplayText_Ljava_lang_Object_Ljava_lang_String_IHandler ()
        {
            if (cb_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I == null)
                cb_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_GetDisplayText_Ljava_lang_Object_Ljava_lang_String_I);
            return cb_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I;
        }

        static IntPtr n_GetDisplayText_Ljava_lang_Object_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native_fieldName, int rowIndex)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // value may be any Java object. It is typed here only as Java.Lang.Object, with no
            // conversion to a CLR value.
            var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
            var fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
            // The override's string becomes a new Java string returned to the caller.
            IntPtr __ret = JNIEnv.NewString (__this.GetDisplayText (value, fieldName, rowIndex));
            return __ret;
        }

        /// <summary>
        /// Two-argument overload taking only a field name and a row, named row here rather than
        /// rowIndex. It has its own id string and callback, separate from the overload that takes a
        /// value.
        /// </summary>
        [global::Android.Runtime.Register ("getDisplayText", "(Ljava/lang/String;I)Ljava/lang/String;", "GetGetDisplayText_Ljava_lang_String_IHandler")]
        public virtual unsafe string GetDisplayText (string fieldName, int row)
        {
            IntPtr native_fieldName = JNIEnv.NewString (fieldName);
            try {
                const string __id = "getDisplayText.(Ljava/lang/String;I)Ljava/lang/String;";
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_fieldName);
                __args [1] = new JniArgumentValue (row);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_fieldName);
            }
        }

        static Delegate cb_getDisplayText_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetGetDisplayText_Ljava_lang_String_IHandler ()
        {
            if (cb_getDisplayText_Ljava_lang_String_I == null)
                cb_getDisplayText_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetDisplayText_Ljava_lang_String_I);
            return cb_getDisplayText_Ljava_lang_String_I;
        }

        /// <summary>
        /// Callback for the two-argument getDisplayText: the field name is copied from Java, and
        /// row is used as given.
        /// </summary>
        static IntPtr n_GetDisplayText_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, int row)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewString (__this.GetDisplayText (fieldName, row));
            return __ret;
        }

        /// <summary>
        /// Reads the column models as a new managed array of GridColumnModel wrappers. As with
        /// GetColumnDefinitions, the array itself is a copy.
        /// </summary>
        [global::Android.Runtime.Register ("getGridColumns", "()[Lcom/devexpress/dxgrid/models/columns/GridColumnModel;", "GetGetGridColumnsHandler")]
        public virtual unsafe global::DevExpress.Android.Grid.Models.Columns.GridColumnModel[] GetGridColumns ()
        {
            const string __id = "getGridColumns.()[Lcom/devexpress/dxgrid/models/columns/GridColumnModel;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return (DevExpress.Android.Grid.Models.Columns.GridColumnModel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel));
            } finally {
            }
        }

        static Delegate cb_getGridColumns;
#pragma warning disable 0169
        static Delegate GetGetGridColumnsHandler ()
        {
            if (cb_getGridColumns == null)
                cb_getGridColumns = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGridColumns);
            return cb_getGridColumns;
        }

        static IntPtr n_GetGridColumns (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the override's array into a Java array for the caller.
            return JNIEnv.NewArray (__this.GetGridColumns ());
        }

        /// <summary>
        /// Asks Java for the GroupInfo of one row. The index is passed as is, with no range check
        /// here, so an out-of-range index is left to Java.
        /// </summary>
        [global::Android.Runtime.Register ("getGroupInfo", "(I)Lcom/devexpress/dxgrid/models/GroupInfo;", "GetGetGroupInfo_IHandler")]
        public virtual unsafe global::DevExpress.Android.Grid.Models.GroupInfo GetGroupInfo (int rowIndex)
        {
            const string __id = "getGroupInfo.(I)Lcom/devexpress/dxgrid/models/GroupInfo;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (rowIndex);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned GroupInfo and releases the local reference; a null from Java
                // becomes null.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GroupInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static Delegate cb_getGroupInfo_I;
#pragma warning disable 0169
        static Delegate GetGetGroupInfo_IHandler ()
        {
            if (cb_getGroupInfo_I == null)
                cb_getGroupInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetGroupInfo_I);
            return cb_getGroupInfo_I;
        }

        static IntPtr n_GetGroupInfo_I (IntPtr jnienv, IntPtr native__this, int rowIndex)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the override's GroupInfo as a fresh local reference, or a Java null for
            // null.
            return JNIEnv.ToLocalJniHandle (__this.GetGroupInfo (rowIndex));
        }

        /// <summary>
        /// Row counterpart of GetColumnDefinitions: the same GridLength array handling, through a
        /// different Java method.
        /// </summary>
        [global::Android.Runtime.Register ("getRowDefinitions", "()[Lcom/devexpress/dxgrid/models/GridLength;", "GetGetRowDefinitionsHandler")]
        public virtual unsafe global::DevExpress.Android.Grid.Models.GridLength[] GetRowDefinitions ()
        {
            const string __id = "getRowDefinitions.()[Lcom/devexpress/dxgrid/models/GridLength;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return (DevExpress.Android.Grid.Models.GridLength[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Grid.Models.GridLength));
            } finally {
            }
        }

        static Delegate cb_getRowDefinitions;
#pragma warning disable 0169
        static Delegate GetGetRowDefinitionsHandler ()
        {
            if (cb_getRowDefinitions == null)
                cb_getRowDefinitions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRowDefinitions);
            return cb_getRowDefinitions;
        }

        static IntPtr n_GetRowDefinitions (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetRowDefinitions ());
        }

        /// <summary>
        /// Returns the swipe buttons as a managed copy of the Java array. The three- and
        /// five-argument constructors are the members shown that accept swipe buttons.
        /// </summary>
        [global::Android.Runtime.Register ("getSwipeButtons", "()[Lcom/devexpress/dxgrid/models/SwipeButtonModel;", "GetGetSwipeButtonsHandler")]
        public virtual unsafe global::DevExpress.Android.Grid.Models.SwipeButtonModel[] GetSwipeButtons ()
        {
            const string __id = "getSwipeButtons.()[Lcom/devexpress/dxgrid/models/SwipeButtonModel;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return (DevExpress.Android.Grid.Models.SwipeButtonModel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Grid.Models.SwipeButtonModel));
            } finally {
            }
        }

        static Delegate cb_getSwipeButtons;
#pragma warning disable 0169
        static Delegate GetGetSwipeButtonsHandler ()
        {
            if (cb_getSwipeButtons == null)
                cb_getSwipeButtons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSwipeButtons);
            return cb_getSwipeButtons;
        }

        static IntPtr n_GetSwipeButtons (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetSwipeButtons ());
        }

        /// <summary>
        /// Takes a column index, not a field name, and returns that column's summary string. No
        /// string argument is created, so nothing needs deleting in finally.
        /// </summary>
        [global::Android.Runtime.Register ("getTotalSummary", "(I)Ljava/lang/String;", "GetGetTotalSummary_IHandler")]
        public virtual unsafe string GetTotalSummary (int columnIndex)
        {
            const string __id = "getTotalSummary.(I)Ljava/lang/String;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (columnIndex);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static Delegate cb_getTotalSummary_I;
#pragma warning disable 0169
        static Delegate GetGetTotalSummary_IHandler ()
        {
            if (cb_getTotalSummary_I == null)
                cb_getTotalSummary_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTotalSummary_I);
            return cb_getTotalSummary_I;
        }

        static IntPtr n_GetTotalSummary_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The override's string goes back to Java as a new local string reference.
            return JNIEnv.NewString (__this.GetTotalSummary (columnIndex));
        }

        /// <summary>
        /// Returns a cell value as a plain Java.Lang.Object, because the Java method's result type
        /// is Object; callers cast or convert it themselves.
        /// </summary>
        [global::Android.Runtime.Register ("getValue", "(Ljava/lang/String;I)Ljava/lang/Object;", "GetGetValue_Ljava_lang_String_IHandler")]
        public virtual unsafe global::Java.Lang.Object GetValue (string fieldName, int row)
        {
            IntPtr native_fieldName = JNIEnv.NewString (fieldName);
            try {
                const string __id = "getValue.(Ljava/lang/String;I)Ljava/lang/Object;";
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_fieldName);
                __args [1] = new JniArgumentValue (row);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes over the returned local reference and wraps it without conversion; a Java
                // null becomes null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_fieldName);
            }
        }

        static Delegate cb_getValue_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetGetValue_Ljava_lang_String_IHandler ()
        {
            if (cb_getValue_Ljava_lang_String_I == null)
                cb_getValue_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetValue_Ljava_lang_String_I);
            return cb_getValue_Ljava_lang_String_I;
        }

        static IntPtr n_GetValue_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, int row)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
            // Java receives a new local reference to the override's object, or a Java null.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetValue (fieldName, row));
            return __ret;
        }

        /// <summary>
        /// A per-row boolean query; (I)Z means one int argument and a boolean result.
        /// </summary>
        [global::Android.Runtime.Register ("isGroupRow", "(I)Z", "GetIsGroupRow_IHandler")]
        public virtual unsafe bool IsGroupRow (int rowIndex)
        {
            const string __id = "isGroupRow.(I)Z";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (rowIndex);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
            }
        }

        static Delegate cb_isGroupRow_I;
#pragma warning disable 0169
        static Delegate GetIsGroupRow_IHandler ()
        {
            if (cb_isGroupRow_I == null)
                cb_isGroupRow_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsGroupRow_I);
            return cb_isGroupRow_I;
        }

        static bool n_IsGroupRow_I (IntPtr jnienv, IntPtr native__this, int rowIndex)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The override's answer is returned directly as the JNI boolean.
            return __this.IsGroupRow (rowIndex);
        }

        /// <summary>
        /// Although it sets a value, the Java method returns a String: the Ljava/lang/String; after
        /// the parameter list is that result. The row index sits between the field name and the
        /// value in the argument order.
        /// </summary>
        [global::Android.Runtime.Register ("setCellValue", "(Ljava/lang/String;ILjava/lang/Object;)Ljava/lang/String;", "GetSetCellValue_Ljava_lang_String_ILjava_lang_Object_Handler")]
        public virtual unsafe string SetCellValue (string fieldName, int rowIndex, global::Java.Lang.Object value)
        {
            IntPtr native_fieldName = JNIEnv.NewString (fieldName);
            try {
                const string __id = "setCellValue.(Ljava/lang/String;ILjava/lang/Object;)Ljava/lang/String;";
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_fieldName);
                __args [1] = new JniArgumentValue (rowIndex);
                // The new value is passed by its handle, or as a Java null when value is null.
                __args [2] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The Java string result is copied and its local reference released; a Java null
                // becomes null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_fieldName);
                // The field-name string is deleted and value kept alive until the Java call is
                // over, whether or not it threw.
                GC.KeepAlive (value);
            }
        }

        static Delegate cb_setCellValue_Ljava_lang_String_ILjava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetSetCellValue_Ljava_lang_String_ILjava_lang_Object_Handler ()
        {
            if (cb_setCellValue_Ljava_lang_String_ILjava_lang_Object_ == null)
                cb_setCellValue_Ljava_lang_String_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_L) n_SetCellValue_Ljava_lang_String_ILjava_lang_Object_);
            return cb_setCellValue_Ljava_lang_String_ILjava_lang_Object_;
        }

        static IntPtr n_SetCellValue_Ljava_lang_String_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, int rowIndex, IntPtr native_value)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
            var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
            // The override's string result goes back to Java as a new local string reference.
            IntPtr __ret = JNIEnv.NewString (__this.SetCellValue (fieldName, rowIndex, value));
            return __ret;
        }

        /// <summary>
        /// Sends a GridLength array to Java as a new Java array built from the managed elements,
        /// then copies the Java array's contents back into the caller's array. If Java replaces an
        /// element of the array it was given, the caller's array sees the replacement.
        /// </summary>
        [global::Android.Runtime.Register ("setColumnDefinitions", "([Lcom/devexpress/dxgrid/models/GridLength;)V", "GetSetColumnDefinitions_arrayLcom_devexpress_dxgrid_models_GridLength_Handler")]
        public virtual unsafe void SetColumnDefinitions (global::DevExpress.Android.Grid.Models.GridLength[] columnDefinitions)
        {
            const string __id = "setColumnDefinitions.([Lcom/devexpress/dxgrid/models/GridLength;)V";
            // Created before the try, so if NewArray throws, no Java array exists yet and the
            // finally block does not run.
            var native_columnDefinitions = JNIEnv.NewArray (columnDefinitions);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_columnDefinitions);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Copy-back and deletion run only for a non-null array; with a null array nothing
                // is copied or released.
                if (columnDefinitions != null) {
                    // Copy-back happens before the local reference is deleted, because reading the
                    // Java array after deletion would use a released reference.
                    JNIEnv.CopyArray (native_columnDefinitions, columnDefinitions);
                    JNIEnv.DeleteLocalRef (native_columnDefinitions);
                }
                // Keeps the array, and so its element wrappers, reachable until the end, so the
                // handles stored in the Java array stayed valid during the call.
                GC.KeepAlive (columnDefinitions);
            }
        }

        static Delegate cb_setColumnDefinitions_arrayLcom_devexpress_dxgrid_models_GridLength_;
#pragma warning disable 0169
        static Delegate GetSetColumnDefinitions_arrayLcom_devexpress_dxgrid_models_GridLength_Handler ()
        {
            if (cb_setColumnDefinitions_arrayLcom_devexpress_dxgrid_models_GridLength_ == null)
                cb_setColumnDefinitions_arrayLcom_devexpress_dxgrid_models_GridLength_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetColumnDefinitions_arrayLcom_devexpress_dxgrid_models_GridLength_);
            return cb_setColumnDefinitions_arrayLcom_devexpress_dxgrid_models_GridLength_;
        }

        static void n_SetColumnDefinitions_arrayLcom_devexpress_dxgrid_models_GridLength_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnDefinitions)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java's array becomes a managed array of wrappers before the override runs, leaving
            // the caller's reference alone.
            var columnDefinitions = (global::DevExpress.Android.Grid.Models.GridLength[]) JNIEnv.GetArray (native_columnDefinitions, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Grid.Models.GridLength));
            __this.SetColumnDefinitions (columnDefinitions);
            // After the override returns, any element it replaced in the managed array is written
            // back into Java's array, so the Java caller sees the change. A null array skips this.
            if (columnDefinitions != null)
                JNIEnv.CopyArray (columnDefinitions, native_columnDefinitions);
        }

        /// <summary>
        /// The same array round trip as SetColumnDefinitions, for GridColumnModel elements: Java
        /// gets a new array, and its contents are copied back into columns afterwards.
        /// </summary>
        [global::Android.Runtime.Register ("setGridColumns", "([Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V", "GetSetGridColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler")]
        public virtual unsafe void SetGridColumns (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel[] columns)
        {
            const string __id = "setGridColumns.([Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V";
            var native_columns = JNIEnv.NewArray (columns);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_columns);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // A null columns array skips both copy-back and deletion.
                if (columns != null) {
                    JNIEnv.CopyArray (native_columns, columns);
                    JNIEnv.DeleteLocalRef (native_columns);
                }
                GC.KeepAlive (columns);
            }
        }

        static Delegate cb_setGridColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_;
#pragma warning disable 0169
        static Delegate GetSetGridColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
        {
            if (cb_setGridColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_ == null)
                cb_setGridColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGridColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_);
            return cb_setGridColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_;
        }

        static void n_SetGridColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columns)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var columns = (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel[]) JNIEnv.GetArray (native_columns, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel));
            __this.SetGridColumns (columns);
            // Writes back any element the override replaced before control returns to Java.
            if (columns != null)
                JNIEnv.CopyArray (columns, native_columns);
        }

        /// <summary>
        /// Row counterpart of SetColumnDefinitions, with identical array handling.
        /// </summary>
        [global::Android.Runtime.Register ("setRowDefinitions", "([Lcom/devexpress/dxgrid/models/GridLength;)V", "GetSetRowDefinitions_arrayLcom_devexpress_dxgrid_models_GridLength_Handler")]
        public virtual unsafe void SetRowDefinitions (global::DevExpress.Android.Grid.Models.GridLength[] rowDefinitions)
        {
            const string __id = "setRowDefinitions.([Lcom/devexpress/dxgrid/models/GridLength;)V";
            var native_rowDefinitions = JNIEnv.NewArray (rowDefinitions);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_rowDefinitions);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                if (rowDefinitions != null) {
                    JNIEnv.CopyArray (native_rowDefinitions, rowDefinitions);
                    JNIEnv.DeleteLocalRef (native_rowDefinitions);
                }
                GC.KeepAlive (rowDefinitions);
            }
        }

        static Delegate cb_setRowDefinitions_arrayLcom_devexpress_dxgrid_models_GridLength_;
#pragma warning disable 0169
        static Delegate GetSetRowDefinitions_arrayLcom_devexpress_dxgrid_models_GridLength_Handler ()
        {
            if (cb_setRowDefinitions_arrayLcom_devexpress_dxgrid_models_GridLength_ == null)
                cb_setRowDefinitions_arrayLcom_devexpress_dxgrid_models_GridLength_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRowDefinitions_arrayLcom_devexpress_dxgrid_models_GridLength_);
            return cb_setRowDefinitions_arrayLcom_devexpress_dxgrid_models_GridLength_;
        }

        static void n_SetRowDefinitions_arrayLcom_devexpress_dxgrid_models_GridLength_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rowDefinitions)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.GridControlModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var rowDefinitions = (global::DevExpress.Android.Grid.Models.GridLength[]) JNIEnv.GetArray (native_rowDefinitions, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Grid.Models.GridLength));
            __this.SetRowDefinitions (rowDefinitions);
            // Copies the override's managed array back into Java's array when it is not null.
            if (rowDefinitions != null)
                JNIEnv.CopyArray (rowDefinitions, native_rowDefinitions);
        }
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridControlModel']/constructor[@name='GridControlModel' and count(parameter)=2 and parameter[1][@type='com.devexpress.dxgrid.providers.DataProvider'] and parameter[2][@type='com.devexpress.dxgrid.models.columns.GridColumnModel[]']]"
        [Register (".ctor", "(Lcom/devexpress/dxgrid/providers/DataProvider;[Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V", "")]
        public unsafe GridControlModel (global::DevExpress.Android.Grid.Providers.IDataProvider dataProvider, global::DevExpress.Android.Grid.Models.Columns.GridColumnModel[] columns)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set only when the runtime is running this constructor for a Java
            // object that already exists, as when Java code created an instance of a managed
            // subclass. Returning here keeps that object instead of making a second one.
            if (Handle != IntPtr.Zero)
                return;

            // The managed columns become a Java array before the try; its local reference is
            // released in finally, after the contents are copied back.
            IntPtr __args = JNIEnv.NewArray (columns);
            try {
                // Constructor signature: a DataProvider, then a GridColumnModel array, returning
                // void as every JNI constructor does.
                const string __id = "(Lcom/devexpress/dxgrid/providers/DataProvider;[Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V";
                var __args1 = stackalloc JniArgumentValue [2];
                // dataProvider must be a Java.Lang.Object for this cast to succeed; a null
                // provider is passed as a Java null.
                __args1 [0] = new JniArgumentValue ((dataProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataProvider).Handle);
                __args1 [1] = new JniArgumentValue (__args);
                // StartCreateInstance is given the runtime type, not GridControlModel, so a
                // managed subclass gets an object of its own Java class. For GridControlModel
                // itself, the Java constructor runs here.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args1);
                // The handle is bound before FinishCreateInstance so that, for a subclass, Java
                // calls made from inside the Java constructor can already find this managed
                // object. TransferLocalRef lets the wrapper take over the local reference.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction; for a managed subclass, this is where the Java
                // constructor runs, with the same argument buffer.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args1);
            } finally {
                if (columns != null) {
                    // Copies the Java array back into columns, so any element the Java constructor
                    // replaced is visible to the caller.
                    JNIEnv.CopyArray (__args, columns);
                    JNIEnv.DeleteLocalRef (__args);
                }

                // The provider and the columns stay reachable until here, so their handles were
                // valid for the whole constructor call.
                GC.KeepAlive (dataProvider);
                GC.KeepAlive (columns);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridControlModel']/constructor[@name='GridControlModel' and count(parameter)=3 and parameter[1][@type='com.devexpress.dxgrid.providers.DataProvider'] and parameter[2][@type='com.devexpress.dxgrid.models.columns.GridColumnModel[]'] and parameter[3][@type='com.devexpress.dxgrid.models.SwipeButtonModel[]']]"
        [Register (".ctor", "(Lcom/devexpress/dxgrid/providers/DataProvider;[Lcom/devexpress/dxgrid/models/columns/GridColumnModel;[Lcom/devexpress/dxgrid/models/SwipeButtonModel;)V", "")]
        public unsafe GridControlModel (global::DevExpress.Android.Grid.Providers.IDataProvider dataProvider, global::DevExpress.Android.Grid.Models.Columns.GridColumnModel[] columns, global::DevExpress.Android.Grid.Models.SwipeButtonModel[] swipeButtons)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the two-argument constructor when the handle already exists.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr __args = JNIEnv.NewArray (columns);
            // The swipe buttons get their own Java array, created before the try alongside the
            // columns array.
            IntPtr native_swipeButtons = JNIEnv.NewArray (swipeButtons);
            try {
                const string __id = "(Lcom/devexpress/dxgrid/providers/DataProvider;[Lcom/devexpress/dxgrid/models/columns/GridColumnModel;[Lcom/devexpress/dxgrid/models/SwipeButtonModel;)V";
                var __args1 = stackalloc JniArgumentValue [3];
                __args1 [0] = new JniArgumentValue ((dataProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataProvider).Handle);
                __args1 [1] = new JniArgumentValue (__args);
                // The third slot is the swipe-button array, in the order the signature lists it.
                __args1 [2] = new JniArgumentValue (native_swipeButtons);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args1);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args1);
            } finally {
                if (columns != null) {
                    JNIEnv.CopyArray (__args, columns);
                    JNIEnv.DeleteLocalRef (__args);
                }

                // Each array is copied back and released only if it was not null, and the two
                // checks are independent, so a null swipe-button array with non-null columns still
                // releases the columns array.
                if (swipeButtons != null) {
                    JNIEnv.CopyArray (native_swipeButtons, swipeButtons);
                    JNIEnv.DeleteLocalRef (native_swipeButtons);
                }

                // All three arguments stay reachable until the Java constructor has finished with
                // their handles.
                GC.KeepAlive (dataProvider);
                GC.KeepAlive (columns);
                GC.KeepAlive (swipeButtons);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridControlModel']/constructor[@name='GridControlModel' and count(parameter)=5 and parameter[1][@type='com.devexpress.dxgrid.providers.DataProvider'] and parameter[2][@type='com.devexpress.dxgrid.models.columns.GridColumnModel[]'] and parameter[3][@type='com.devexpress.dxgrid.models.SwipeButtonModel[]'] and parameter[4][@type='com.devexpress.dxgrid.models.appearance.CellAppearanceBase'] and parameter[5][@type='com.devexpress.dxgrid.models.appearance.AppearanceBase']]"
        [Register (".ctor", "(Lcom/devexpress/dxgrid/providers/DataProvider;[Lcom/devexpress/dxgrid/models/columns/GridColumnModel;[Lcom/devexpress/dxgrid/models/SwipeButtonModel;Lcom/devexpress/dxgrid/models/appearance/CellAppearanceBase;Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;)V", "")]
        public unsafe GridControlModel (global::DevExpress.Android.Grid.Providers.IDataProvider dataProvider, global::DevExpress.Android.Grid.Models.Columns.GridColumnModel[] columns, global::DevExpress.Android.Grid.Models.SwipeButtonModel[] swipeButtons, global::DevExpress.Android.Grid.Models.Appearance.CellAppearanceBase totalSummaryAppearance, global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase groupRowAppearance)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return when the runtime has already bound a Java object to this instance.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr __args = JNIEnv.NewArray (columns);
            IntPtr native_swipeButtons = JNIEnv.NewArray (swipeButtons);
            try {
                // Five-parameter signature; the two appearance objects follow the two arrays.
                const string __id = "(Lcom/devexpress/dxgrid/providers/DataProvider;[Lcom/devexpress/dxgrid/models/columns/GridColumnModel;[Lcom/devexpress/dxgrid/models/SwipeButtonModel;Lcom/devexpress/dxgrid/models/appearance/CellAppearanceBase;Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;)V";
                var __args1 = stackalloc JniArgumentValue [5];
                __args1 [0] = new JniArgumentValue ((dataProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataProvider).Handle);
                __args1 [1] = new JniArgumentValue (__args);
                __args1 [2] = new JniArgumentValue (native_swipeButtons);
                // The appearance objects are passed by handle, or as Java null when null. No array
                // copying applies to them, so they need no cleanup beyond being kept alive.
                __args1 [3] = new JniArgumentValue ((totalSummaryAppearance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) totalSummaryAppearance).Handle);
                __args1 [4] = new JniArgumentValue ((groupRowAppearance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) groupRowAppearance).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args1);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args1);
            } finally {
                if (columns != null) {
                    JNIEnv.CopyArray (__args, columns);
                    JNIEnv.DeleteLocalRef (__args);
                }

                if (swipeButtons != null) {
                    JNIEnv.CopyArray (native_swipeButtons, swipeButtons);
                    JNIEnv.DeleteLocalRef (native_swipeButtons);
                }

                GC.KeepAlive (dataProvider);
                GC.KeepAlive (columns);
                GC.KeepAlive (swipeButtons);
                // The two appearance objects are kept reachable until the Java constructor has
                // finished with their handles.
                GC.KeepAlive (totalSummaryAppearance);
                GC.KeepAlive (groupRowAppearance);
            }
        }

    }
}
