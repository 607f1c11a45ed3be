/*
 * Exposes a Java list-layout class to .NET through JNI as the abstract managed peer
 * ComplexItemsLayout, so managed code can call its Java methods and managed subclasses can
 * override them. A managed-to-Java call packs its arguments into a JniArgumentValue buffer and
 * invokes the Java method named by a "name.descriptor" id on the shared _members table. A
 * Java-to-managed call arrives at a static n_ method, which is reached through a delegate cached
 * in a cb_ field; it wraps the raw handles and calls the virtual managed member, so any override
 * runs. Abstract members make no Java call from the managed side, so a managed subclass must
 * supply them, and Java reaches them only through their n_ entry points. The Recycle event is
 * built on SetRecycleListener and shares its single Java listener slot.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Layouts {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']"
    [global::Android.Runtime.Register("com/devexpress/dxlistview/layouts/ComplexItemsLayout", DoNotGenerateAcw=true)]
    public abstract partial class ComplexItemsLayout : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.Core.IItemsViewAdapterListener {
        /// <summary>
        /// Wraps an existing Java object instead of creating one. The runtime uses this constructor
        /// when a Java instance of this class, or of a subclass, first reaches managed code;
        /// transfer says whether the given reference is taken over or only copied.
        /// </summary>
        protected ComplexItemsLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/constructor[@name='ComplexItemsLayout' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        protected unsafe ComplexItemsLayout () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI descriptor of the parameterless Java constructor: an empty argument list and V
            // for a void result. Both StartCreateInstance and FinishCreateInstance use this same
            // id to find it.
            const string __id = "()V";

            // A non-zero Handle means a Java object is already bound, for example set by a derived
            // constructor or by the runtime's activation path. Creating a second Java instance
            // here would leave one of the two objects unbound.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // The try with an empty finally has nothing to release here, because the constructor
            // takes no object arguments that would need GC.KeepAlive.
            try {
                // Passing the runtime type rather than typeof(ComplexItemsLayout) lets a managed
                // subclass be allocated as its own Java counterpart type, so Java calls on it can
                // reach the subclass overrides.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                // TransferLocalRef hands the new local reference to this peer, which keeps its own
                // lasting reference and lets the local one go. The handle is set between the start
                // and finish steps, so the peer is bound before the Java constructor runs.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the object allocated by StartCreateInstance. The
                // null argument pointer matches the empty ()V descriptor.
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Delegate given to JNI registration for Java's getAdapter when a managed subclass
        /// overrides Adapter. It is created on first request and reused, and holding it in a static
        /// field keeps it from being collected while Java still holds the native entry point.
        /// </summary>
        static Delegate cb_getAdapter;
        /// <summary>
        /// The Register attribute on the Adapter getter names this method, and the runtime calls it
        /// by that name while registering native methods, so a rename must change both. In
        /// _JniMarshal_PP_L, PP stands for the JNI environment and this, and L after the underscore
        /// stands for an object result.
        /// </summary>
        static Delegate GetGetAdapterHandler ()
        {
            if (cb_getAdapter == null)
                cb_getAdapter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdapter);
            return cb_getAdapter;
        }

        /// <summary>
        /// Java calls this for getAdapter on a managed subclass. DoNotTransfer is used because the
        /// reference to this belongs to the Java caller. The value comes through the virtual
        /// Adapter property, so an override runs, and ToLocalJniHandle returns a fresh local
        /// reference, or zero for null, for Java to own.
        /// </summary>
        static IntPtr n_GetAdapter (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Adapter);
        }

        /// <summary>
        /// Cached connector delegate for Java's setAdapter, used when a managed subclass overrides
        /// the Adapter setter.
        /// </summary>
        static Delegate cb_setAdapter_Lcom_devexpress_dxlistview_core_DXAsyncViewAdapter_;
        /// <summary>
        /// _JniMarshal_PPL_V is the shape of a call with one object argument after the environment
        /// and this, and a void result.
        /// </summary>
        static Delegate GetSetAdapter_Lcom_devexpress_dxlistview_core_DXAsyncViewAdapter_Handler ()
        {
            if (cb_setAdapter_Lcom_devexpress_dxlistview_core_DXAsyncViewAdapter_ == null)
                cb_setAdapter_Lcom_devexpress_dxlistview_core_DXAsyncViewAdapter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdapter_Lcom_devexpress_dxlistview_core_DXAsyncViewAdapter_);
            return cb_setAdapter_Lcom_devexpress_dxlistview_core_DXAsyncViewAdapter_;
        }

        /// <summary>
        /// native_adapter is wrapped without taking ownership because the Java caller still owns
        /// that reference. A zero handle yields null, so Java clearing the adapter reaches the
        /// setter as null.
        /// </summary>
        static void n_SetAdapter_Lcom_devexpress_dxlistview_core_DXAsyncViewAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var adapter = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXAsyncViewAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
            __this.Adapter = adapter;
        }

        /// <summary>
        /// Read-write property backed by the Java getAdapter and setAdapter pair. Each accessor has
        /// its own Register attribute and connector, so a subclass may override either accessor on
        /// its own.
        /// </summary>
        public unsafe virtual global::DevExpress.Android.CollectionView.Core.DXAsyncViewAdapter Adapter {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getAdapter' and count(parameter)=0]"
            [global::Android.Runtime.Register("getAdapter", "()Lcom/devexpress/dxlistview/core/DXAsyncViewAdapter;", "GetGetAdapterHandler")]
            get {
                // Method name and descriptor joined with a dot. The descriptor says the method
                // takes no arguments and returns the adapter class, and the pair is the key
                // _members uses to look up and cache the Java method id.
                const string __id = "getAdapter.()Lcom/devexpress/dxlistview/core/DXAsyncViewAdapter;";
                try {

                    // InvokeVirtualObjectMethod makes a virtual Java call when this object is
                    // exactly ComplexItemsLayout and a non-virtual one otherwise. As a result, a
                    // subclass override that calls base.Adapter reaches the Java implementation
                    // instead of coming back to itself.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef lets the wrapper take over the local reference the call
                    // returned, and a zero handle comes back as null, so a Java null adapter reads
                    // as null here.
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXAsyncViewAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // The setter registers under setAdapter with a void descriptor, and its own connector
            // lets Java calls to setAdapter reach an overriding setter.
            [global::Android.Runtime.Register("setAdapter", "(Lcom/devexpress/dxlistview/core/DXAsyncViewAdapter;)V", "GetSetAdapter_Lcom_devexpress_dxlistview_core_DXAsyncViewAdapter_Handler")]
            set {
                // The id pairs setAdapter with its one-object, void-returning descriptor, which
                // must match the Java method exactly or the lookup fails.
                const string __id = "setAdapter.(Lcom/devexpress/dxlistview/core/DXAsyncViewAdapter;)V";
                try {
                    // One argument slot. The stackalloc buffer lives only for this call and must
                    // not be stored anywhere.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent as a zero handle, which Java receives as null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the managed wrapper reachable until the Java call has finished;
                    // otherwise it could be collected and its handle released while Java still
                    // uses it.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Connector delegate for Java's getAdditionalAreaSizeFromEnd. It is created lazily on
        /// first registration and then reused.
        /// </summary>
        static Delegate cb_getAdditionalAreaSizeFromEnd;
        /// <summary>
        /// _JniMarshal_PP_I takes no arguments beyond the environment and this, and returns an int.
        /// </summary>
        static Delegate GetGetAdditionalAreaSizeFromEndHandler ()
        {
            if (cb_getAdditionalAreaSizeFromEnd == null)
                cb_getAdditionalAreaSizeFromEnd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdditionalAreaSizeFromEnd);
            return cb_getAdditionalAreaSizeFromEnd;
        }

        /// <summary>
        /// An int result crosses JNI as a plain value, so unlike the object getters no local
        /// reference is created for the return.
        /// </summary>
        static int n_GetAdditionalAreaSizeFromEnd (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AdditionalAreaSizeFromEnd;
        }

        /// <summary>
        /// Get-only property: only a getter is registered, so there is no Java setter for a
        /// subclass to take over.
        /// </summary>
        public unsafe virtual int AdditionalAreaSizeFromEnd {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getAdditionalAreaSizeFromEnd' and count(parameter)=0]"
            [global::Android.Runtime.Register("getAdditionalAreaSizeFromEnd", "()I", "GetGetAdditionalAreaSizeFromEndHandler")]
            get {
                const string __id = "getAdditionalAreaSizeFromEnd.()I";
                try {

                    // InvokeVirtualInt32Method returns the int directly, so there is nothing to
                    // wrap or release, and the empty finally has no work.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector delegate for Java's getAdditionalAreaSizeFromStart, the start-side twin of the
        /// end-side getter above.
        /// </summary>
        static Delegate cb_getAdditionalAreaSizeFromStart;
        /// <summary>
        /// Same PP_I shape as the end-side handler, but it points at its own n_ method, so the two
        /// values never share a callback.
        /// </summary>
        static Delegate GetGetAdditionalAreaSizeFromStartHandler ()
        {
            if (cb_getAdditionalAreaSizeFromStart == null)
                cb_getAdditionalAreaSizeFromStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAdditionalAreaSizeFromStart);
            return cb_getAdditionalAreaSizeFromStart;
        }

        /// <summary>
        /// Reads the overridable AdditionalAreaSizeFromStart property and gives the int back to
        /// Java unchanged.
        /// </summary>
        static int n_GetAdditionalAreaSizeFromStart (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AdditionalAreaSizeFromStart;
        }

        /// <summary>
        /// Read-only like its end-side twin. A subclass can override the getter, and Java calls
        /// will then see the override.
        /// </summary>
        public unsafe virtual int AdditionalAreaSizeFromStart {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getAdditionalAreaSizeFromStart' and count(parameter)=0]"
            [global::Android.Runtime.Register("getAdditionalAreaSizeFromStart", "()I", "GetGetAdditionalAreaSizeFromStartHandler")]
            get {
                // The descriptor is identical to the end-side getter's, so only the method name
                // tells the two ids apart in the _members cache.
                const string __id = "getAdditionalAreaSizeFromStart.()I";
                try {

                    // Virtual or non-virtual dispatch is chosen the same way as for Adapter,
                    // depending on whether this object is exactly ComplexItemsLayout.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector delegate for Java's getIsForceSyncLayoutRequested, used only when a managed
        /// subclass overrides the property.
        /// </summary>
        static Delegate cb_getIsForceSyncLayoutRequested;
        /// <summary>
        /// _JniMarshal_PP_Z marks a boolean result, Z being JNI's boolean code.
        /// </summary>
        static Delegate GetGetIsForceSyncLayoutRequestedHandler ()
        {
            if (cb_getIsForceSyncLayoutRequested == null)
                cb_getIsForceSyncLayoutRequested = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsForceSyncLayoutRequested);
            return cb_getIsForceSyncLayoutRequested;
        }

        /// <summary>
        /// The bool from the virtual property is handed straight back to Java as a JNI boolean.
        /// </summary>
        static bool n_GetIsForceSyncLayoutRequested (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsForceSyncLayoutRequested;
        }

        /// <summary>
        /// Get-only boolean property. ForceSyncLayout further down is a separate Java method with
        /// its own id; nothing in this class ties the two together.
        /// </summary>
        public unsafe virtual bool IsForceSyncLayoutRequested {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getIsForceSyncLayoutRequested' and count(parameter)=0]"
            [global::Android.Runtime.Register("getIsForceSyncLayoutRequested", "()Z", "GetGetIsForceSyncLayoutRequestedHandler")]
            get {
                // Z in the descriptor is a JNI boolean result with no arguments.
                const string __id = "getIsForceSyncLayoutRequested.()Z";
                try {

                    // InvokeVirtualBooleanMethod returns the Java boolean already converted to
                    // bool.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/field[@name='isUpdateLocked']"
        [global::Android.Runtime.Register("isUpdateLocked")]
        public bool IsUpdateLocked {
            // Reads the Java field isUpdateLocked directly rather than calling a Java method, so a
            // Java getter or override is never involved.
            get {
                // "isUpdateLocked.Z" is the field name and its JNI type, boolean. The read goes
                // straight to the field on this object's Java instance.
                return _members.InstanceFields.GetBooleanValue ("isUpdateLocked.Z", this);
            }
            // The property is not virtual and has no connector, so Java code that changes the
            // field is not seen by managed code until the next read, and a subclass cannot
            // intercept either direction.
            set {
                try {
                    // Writes the boolean into the Java field. No Java setter runs, so any logic a
                    // Java setter would carry is skipped.
                    _members.InstanceFields.SetValue ("isUpdateLocked.Z", this, value);
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector delegate for Java's getLayouts.
        /// </summary>
        static Delegate cb_getLayouts;
        /// <summary>
        /// Lazily builds the PP_L delegate for the object-returning getLayouts, then returns the
        /// cached instance.
        /// </summary>
        static Delegate GetGetLayoutsHandler ()
        {
            if (cb_getLayouts == null)
                cb_getLayouts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayouts);
            return cb_getLayouts;
        }

        /// <summary>
        /// Returns a new local reference to the SparseArray from the virtual Layouts property, or
        /// zero when it is null.
        /// </summary>
        static IntPtr n_GetLayouts (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Layouts);
        }

        /// <summary>
        /// Read-only property returning an Android SparseArray. The element type is not visible
        /// through this signature, so callers receive the untyped collection.
        /// </summary>
        public unsafe virtual global::Android.Util.SparseArray Layouts {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getLayouts' and count(parameter)=0]"
            [global::Android.Runtime.Register("getLayouts", "()Landroid/util/SparseArray;", "GetGetLayoutsHandler")]
            get {
                // The descriptor names android.util.SparseArray as the return type and takes no
                // arguments.
                const string __id = "getLayouts.()Landroid/util/SparseArray;";
                try {

                    // Dispatches virtually or non-virtually as for Adapter, so a subclass override
                    // that calls base reaches Java.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // The result is wrapped while taking over the returned local reference, and a
                    // Java null comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector delegate for Java's getOwner.
        /// </summary>
        static Delegate cb_getOwner;
        static Delegate GetGetOwnerHandler ()
        {
            if (cb_getOwner == null)
                cb_getOwner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOwner);
            return cb_getOwner;
        }

        /// <summary>
        /// Entry point for Java's getOwner on a managed subclass. It reads the overridable Owner
        /// property and hands back a new local reference.
        /// </summary>
        static IntPtr n_GetOwner (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Owner);
        }

        /// <summary>
        /// Connector delegate for Java's setOwner, which takes an IVirtualScrollLayoutOwner.
        /// </summary>
        static Delegate cb_setOwner_Lcom_devexpress_dxlistview_IVirtualScrollLayoutOwner_;
        static Delegate GetSetOwner_Lcom_devexpress_dxlistview_IVirtualScrollLayoutOwner_Handler ()
        {
            if (cb_setOwner_Lcom_devexpress_dxlistview_IVirtualScrollLayoutOwner_ == null)
                cb_setOwner_Lcom_devexpress_dxlistview_IVirtualScrollLayoutOwner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOwner_Lcom_devexpress_dxlistview_IVirtualScrollLayoutOwner_);
            return cb_setOwner_Lcom_devexpress_dxlistview_IVirtualScrollLayoutOwner_;
        }

        /// <summary>
        /// Wraps the owner handle as the IVirtualScrollLayoutOwner interface without taking
        /// ownership, then assigns it through the virtual setter. A zero handle arrives as null.
        /// </summary>
        static void n_SetOwner_Lcom_devexpress_dxlistview_IVirtualScrollLayoutOwner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_owner)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var owner = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollLayoutOwner> (native_owner, JniHandleOwnership.DoNotTransfer);
            __this.Owner = owner;
        }

        /// <summary>
        /// Read-write property typed as an interface. A managed implementation passed to the setter
        /// must also be a Java.Lang.Object, because the setter casts to that type to get a handle,
        /// and any other implementation fails that cast.
        /// </summary>
        public unsafe virtual global::DevExpress.Android.CollectionView.IVirtualScrollLayoutOwner Owner {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getOwner' and count(parameter)=0]"
            [global::Android.Runtime.Register("getOwner", "()Lcom/devexpress/dxlistview/IVirtualScrollLayoutOwner;", "GetGetOwnerHandler")]
            get {
                // The descriptor returns the IVirtualScrollLayoutOwner type and takes no
                // arguments.
                const string __id = "getOwner.()Lcom/devexpress/dxlistview/IVirtualScrollLayoutOwner;";
                try {

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Wrapping as the interface type yields an object that forwards interface
                    // calls back to Java, unless the handle already belongs to a managed peer.
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollLayoutOwner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Register entry for Java's setOwner together with the name of the connector method
            // above.
            [global::Android.Runtime.Register("setOwner", "(Lcom/devexpress/dxlistview/IVirtualScrollLayoutOwner;)V", "GetSetOwner_Lcom_devexpress_dxlistview_IVirtualScrollLayoutOwner_Handler")]
            set {
                const string __id = "setOwner.(Lcom/devexpress/dxlistview/IVirtualScrollLayoutOwner;)V";
                try {
                    // One argument slot, holding the owner's handle.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The cast to Java.Lang.Object is how an interface value gives up its JNI
                    // handle; null is sent as a zero handle.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the owner wrapper alive across the JNI call so its handle stays valid.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Connector delegate for Java's getUpdatedLayouts, which a managed subclass can override.
        /// </summary>
        static Delegate cb_getUpdatedLayouts;
        static Delegate GetGetUpdatedLayoutsHandler ()
        {
            if (cb_getUpdatedLayouts == null)
                cb_getUpdatedLayouts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdatedLayouts);
            return cb_getUpdatedLayouts;
        }

        /// <summary>
        /// Returns a local reference to the SparseArray from the overridable UpdatedLayouts
        /// property.
        /// </summary>
        static IntPtr n_GetUpdatedLayouts (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.UpdatedLayouts);
        }

        /// <summary>
        /// Protected counterpart of Layouts, reachable only from subclasses, yet still overridable
        /// and still called from Java through its connector.
        /// </summary>
        protected virtual unsafe global::Android.Util.SparseArray UpdatedLayouts {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getUpdatedLayouts' and count(parameter)=0]"
            [global::Android.Runtime.Register("getUpdatedLayouts", "()Landroid/util/SparseArray;", "GetGetUpdatedLayoutsHandler")]
            get {
                // Same descriptor as getLayouts; only the name separates the two ids.
                const string __id = "getUpdatedLayouts.()Landroid/util/SparseArray;";
                try {

                    // Calls getUpdatedLayouts on the Java side, choosing virtual or non-virtual
                    // dispatch as the other getters do.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Takes over the returned local reference while wrapping it; null maps to
                    // null.
                    return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Connector delegate for the five-argument addElementByIndex. The other overload has its
        /// own field and handler, because JNI tells them apart by descriptor.
        /// </summary>
        static Delegate cb_addElementByIndex_IZLandroid_graphics_Rect_II;
        /// <summary>
        /// _JniMarshal_PPIZLII_L spells the five arguments (int, boolean, object, int, int)
        /// followed by an object result.
        /// </summary>
        static Delegate GetAddElementByIndex_IZLandroid_graphics_Rect_IIHandler ()
        {
            if (cb_addElementByIndex_IZLandroid_graphics_Rect_II == null)
                cb_addElementByIndex_IZLandroid_graphics_Rect_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZLII_L) n_AddElementByIndex_IZLandroid_graphics_Rect_II);
            return cb_addElementByIndex_IZLandroid_graphics_Rect_II;
        }

        /// <summary>
        /// Unpacks the Java call for the five-argument overload. Only viewport needs wrapping,
        /// since index, end, currentOffset and avgItemHeight arrive as plain values. The
        /// LayoutElement result from the virtual overload is returned as a new local reference.
        /// </summary>
        static IntPtr n_AddElementByIndex_IZLandroid_graphics_Rect_II (IntPtr jnienv, IntPtr native__this, int index, bool end, IntPtr native_viewport, int currentOffset, int avgItemHeight)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var viewport = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewport, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddElementByIndex (index, end, viewport, currentOffset, avgItemHeight));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='addElementByIndex' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='android.graphics.Rect'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [global::Android.Runtime.Register("addElementByIndex", "(IZLandroid/graphics/Rect;II)Lcom/devexpress/dxlistview/layouts/LayoutElement;", "GetAddElementByIndex_IZLandroid_graphics_Rect_IIHandler")]
        protected virtual unsafe global::DevExpress.Android.CollectionView.Layouts.LayoutElement AddElementByIndex (int index, bool end, global::Android.Graphics.Rect viewport, int currentOffset, int avgItemHeight)
        {
            // The descriptor lists int, boolean, Rect, int, int and returns a LayoutElement. It
            // must match the parameter order used to fill the argument slots below.
            const string __id = "addElementByIndex.(IZLandroid/graphics/Rect;II)Lcom/devexpress/dxlistview/layouts/LayoutElement;";
            try {
                // Five slots in the same order as the descriptor. Filling them in any other order
                // would pass values to the wrong Java parameters without any error.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (index);
                // The boolean goes into the JNI buffer as a Java boolean.
                __args [1] = new JniArgumentValue (end);
                // A null viewport is sent to Java as null via a zero handle.
                __args [2] = new JniArgumentValue ((viewport == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewport).Handle);
                __args [3] = new JniArgumentValue (currentOffset);
                __args [4] = new JniArgumentValue (avgItemHeight);
                // The Java method id is resolved once per id string and cached by _members.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned element is wrapped while taking over the local reference; a null
                // element from Java gives null.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only viewport is an object argument, so it is the only one kept alive until the
                // call has returned.
                GC.KeepAlive (viewport);
            }
        }

        /// <summary>
        /// Connector delegate for the three-argument addElementByIndex overload (int, int, Rect).
        /// </summary>
        static Delegate cb_addElementByIndex_IILandroid_graphics_Rect_;
        /// <summary>
        /// Uses the PPIIL_L shape: two ints and one object in, one object out.
        /// </summary>
        static Delegate GetAddElementByIndex_IILandroid_graphics_Rect_Handler ()
        {
            if (cb_addElementByIndex_IILandroid_graphics_Rect_ == null)
                cb_addElementByIndex_IILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_AddElementByIndex_IILandroid_graphics_Rect_);
            return cb_addElementByIndex_IILandroid_graphics_Rect_;
        }

        /// <summary>
        /// Unpacks index, viewType and the Rect handle and forwards them to the virtual
        /// three-argument overload, then returns its LayoutElement as a new local reference.
        /// </summary>
        static IntPtr n_AddElementByIndex_IILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, int index, int viewType, IntPtr native_rect)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_rect, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddElementByIndex (index, viewType, rect));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='addElementByIndex' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Rect']]"
        [global::Android.Runtime.Register("addElementByIndex", "(IILandroid/graphics/Rect;)Lcom/devexpress/dxlistview/layouts/LayoutElement;", "GetAddElementByIndex_IILandroid_graphics_Rect_Handler")]
        protected virtual unsafe global::DevExpress.Android.CollectionView.Layouts.LayoutElement AddElementByIndex (int index, int viewType, global::Android.Graphics.Rect rect)
        {
            // Shares the Java name addElementByIndex with the five-argument overload; this
            // descriptor (II plus Rect) is what selects the three-argument Java method.
            const string __id = "addElementByIndex.(IILandroid/graphics/Rect;)Lcom/devexpress/dxlistview/layouts/LayoutElement;";
            try {
                // Three argument slots, matching int, int, Rect in the descriptor.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (index);
                __args [1] = new JniArgumentValue (viewType);
                // A null rect is passed as a zero handle.
                __args [2] = new JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
                // Calls the three-argument Java method, dispatching virtually or non-virtually by
                // the runtime type of this object.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps rect from being collected until the Java call has finished.
                GC.KeepAlive (rect);
            }
        }

        /// <summary>
        /// Connector delegate for Java's addElementByIndexToCache.
        /// </summary>
        static Delegate cb_addElementByIndexToCache_IZI;
        /// <summary>
        /// The PPIZI_L shape is int, boolean, int in and an object out.
        /// </summary>
        static Delegate GetAddElementByIndexToCache_IZIHandler ()
        {
            if (cb_addElementByIndexToCache_IZI == null)
                cb_addElementByIndexToCache_IZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZI_L) n_AddElementByIndexToCache_IZI);
            return cb_addElementByIndexToCache_IZI;
        }

        /// <summary>
        /// All three arguments are primitives, so only this needs wrapping before the virtual
        /// AddElementByIndexToCache is called.
        /// </summary>
        static IntPtr n_AddElementByIndexToCache_IZI (IntPtr jnienv, IntPtr native__this, int index, bool end, int currentOffset)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AddElementByIndexToCache (index, end, currentOffset));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='addElementByIndexToCache' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register("addElementByIndexToCache", "(IZI)Lcom/devexpress/dxlistview/layouts/LayoutElement;", "GetAddElementByIndexToCache_IZIHandler")]
        public unsafe virtual global::DevExpress.Android.CollectionView.Layouts.LayoutElement AddElementByIndexToCache (int index, bool end, int currentOffset)
        {
            // The descriptor (IZI) takes int, boolean, int and returns a LayoutElement.
            const string __id = "addElementByIndexToCache.(IZI)Lcom/devexpress/dxlistview/layouts/LayoutElement;";
            try {
                // Three slots for index, end and currentOffset.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (index);
                __args [1] = new JniArgumentValue (end);
                __args [2] = new JniArgumentValue (currentOffset);
                // No object arguments are passed, so the finally block below has nothing to keep
                // alive.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned LayoutElement, taking over its local reference.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Connector delegate for Java's applyAdditionalLayoutAreaSize.
        /// </summary>
        static Delegate cb_applyAdditionalLayoutAreaSize_IZ;
        static Delegate GetApplyAdditionalLayoutAreaSize_IZHandler ()
        {
            if (cb_applyAdditionalLayoutAreaSize_IZ == null)
                cb_applyAdditionalLayoutAreaSize_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_ApplyAdditionalLayoutAreaSize_IZ);
            return cb_applyAdditionalLayoutAreaSize_IZ;
        }

        /// <summary>
        /// Forwards size and toEnd unchanged to the virtual ApplyAdditionalLayoutAreaSize. Nothing
        /// is returned to Java.
        /// </summary>
        static void n_ApplyAdditionalLayoutAreaSize_IZ (IntPtr jnienv, IntPtr native__this, int size, bool toEnd)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ApplyAdditionalLayoutAreaSize (size, toEnd);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='applyAdditionalLayoutAreaSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register("applyAdditionalLayoutAreaSize", "(IZ)V", "GetApplyAdditionalLayoutAreaSize_IZHandler")]
        public unsafe virtual void ApplyAdditionalLayoutAreaSize (int size, bool toEnd)
        {
            // The descriptor (IZ)V takes an int and a boolean and returns nothing.
            const string __id = "applyAdditionalLayoutAreaSize.(IZ)V";
            try {
                // Two slots, filled in descriptor order: size first, then toEnd.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (size);
                __args [1] = new JniArgumentValue (toEnd);
                // A void call, so no result needs wrapping or releasing.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Connector delegate for Java's calculateAnchor.
        /// </summary>
        static Delegate cb_calculateAnchor_Landroid_graphics_Rect_IZ;
        /// <summary>
        /// The PPLIZ_L shape is object, int, boolean in and an object out.
        /// </summary>
        static Delegate GetCalculateAnchor_Landroid_graphics_Rect_IZHandler ()
        {
            if (cb_calculateAnchor_Landroid_graphics_Rect_IZ == null)
                cb_calculateAnchor_Landroid_graphics_Rect_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_L) n_CalculateAnchor_Landroid_graphics_Rect_IZ);
            return cb_calculateAnchor_Landroid_graphics_Rect_IZ;
        }

        /// <summary>
        /// Wraps the viewport Rect without taking ownership, passes the two primitives through, and
        /// returns the LayoutAnchor from the virtual CalculateAnchor as a local reference.
        /// </summary>
        static IntPtr n_CalculateAnchor_Landroid_graphics_Rect_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort, int avgItemSize, bool isScrollingToEnd)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateAnchor (viewPort, avgItemSize, isScrollingToEnd));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='calculateAnchor' and count(parameter)=3 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
        [global::Android.Runtime.Register("calculateAnchor", "(Landroid/graphics/Rect;IZ)Lcom/devexpress/dxlistview/layouts/LayoutAnchor;", "GetCalculateAnchor_Landroid_graphics_Rect_IZHandler")]
        protected virtual unsafe global::DevExpress.Android.CollectionView.Layouts.LayoutAnchor CalculateAnchor (global::Android.Graphics.Rect viewPort, int avgItemSize, bool isScrollingToEnd)
        {
            // The descriptor takes a Rect, an int and a boolean and returns a LayoutAnchor.
            const string __id = "calculateAnchor.(Landroid/graphics/Rect;IZ)Lcom/devexpress/dxlistview/layouts/LayoutAnchor;";
            try {
                // Three slots; the Rect comes first here, unlike the addElementByIndex overloads
                // where it is in the middle or last.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
                __args [1] = new JniArgumentValue (avgItemSize);
                __args [2] = new JniArgumentValue (isScrollingToEnd);
                // Dispatches virtually when this object is exactly ComplexItemsLayout, otherwise
                // non-virtually.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes over the local reference of the returned anchor while wrapping it.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutAnchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // viewPort stays reachable until Java has finished using its handle.
                GC.KeepAlive (viewPort);
            }
        }

        /// <summary>
        /// Connector delegate for the abstract calculateFrameWithCurrentOffset.
        /// </summary>
        static Delegate cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_;
        static Delegate GetCalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_Handler ()
        {
            if (cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_ == null)
                cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_CalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_);
            return cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_;
        }

        /// <summary>
        /// The only route from Java into CalculateFrameWithCurrentOffset. The member is abstract,
        /// so there is no managed-to-Java wrapper, and the call always lands in the subclass
        /// implementation. The parameters are named p0 to p2 and carry no meaning in this code.
        /// </summary>
        static IntPtr n_CalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p2, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateFrameWithCurrentOffset (p0, p1, p2));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='calculateFrameWithCurrentOffset' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Rect']]"
        [global::Android.Runtime.Register("calculateFrameWithCurrentOffset", "(IILandroid/graphics/Rect;)Landroid/graphics/Rect;", "GetCalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_Handler")]
        protected abstract global::Android.Graphics.Rect CalculateFrameWithCurrentOffset (int p0, int p1, global::Android.Graphics.Rect p2);

        /// <summary>
        /// Connector delegate for the abstract calculateLayoutContentSize, which takes three ints
        /// and a Rect.
        /// </summary>
        static Delegate cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_;
        static Delegate GetCalculateLayoutContentSize_IIILandroid_graphics_Rect_Handler ()
        {
            if (cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_ == null)
                cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_L) n_CalculateLayoutContentSize_IIILandroid_graphics_Rect_);
            return cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps only p3, the Rect, passes the three ints through, and returns the subclass's
        /// DXSize as a new local reference.
        /// </summary>
        static IntPtr n_CalculateLayoutContentSize_IIILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p3 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p3, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateLayoutContentSize (p0, p1, p2, p3));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='calculateLayoutContentSize' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.graphics.Rect']]"
        [global::Android.Runtime.Register("calculateLayoutContentSize", "(IIILandroid/graphics/Rect;)Lcom/devexpress/dxlistview/core/DXSize;", "GetCalculateLayoutContentSize_IIILandroid_graphics_Rect_Handler")]
        protected abstract global::DevExpress.Android.CollectionView.Core.DXSize CalculateLayoutContentSize (int p0, int p1, int p2, global::Android.Graphics.Rect p3);

        /// <summary>
        /// Connector delegate for Java's calculateLayoutResult.
        /// </summary>
        static Delegate cb_calculateLayoutResult_Landroid_graphics_Rect_I;
        static Delegate GetCalculateLayoutResult_Landroid_graphics_Rect_IHandler ()
        {
            if (cb_calculateLayoutResult_Landroid_graphics_Rect_I == null)
                cb_calculateLayoutResult_Landroid_graphics_Rect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_CalculateLayoutResult_Landroid_graphics_Rect_I);
            return cb_calculateLayoutResult_Landroid_graphics_Rect_I;
        }

        /// <summary>
        /// Wraps the viewport and forwards it with avgItemSize to the virtual
        /// CalculateLayoutResult, returning the LayoutResult to Java as a local reference.
        /// </summary>
        static IntPtr n_CalculateLayoutResult_Landroid_graphics_Rect_I (IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort, int avgItemSize)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateLayoutResult (viewPort, avgItemSize));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='calculateLayoutResult' and count(parameter)=2 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("calculateLayoutResult", "(Landroid/graphics/Rect;I)Lcom/devexpress/dxlistview/layouts/LayoutResult;", "GetCalculateLayoutResult_Landroid_graphics_Rect_IHandler")]
        protected virtual unsafe global::DevExpress.Android.CollectionView.Layouts.LayoutResult CalculateLayoutResult (global::Android.Graphics.Rect viewPort, int avgItemSize)
        {
            // The descriptor takes a Rect and an int and returns a LayoutResult.
            const string __id = "calculateLayoutResult.(Landroid/graphics/Rect;I)Lcom/devexpress/dxlistview/layouts/LayoutResult;";
            try {
                // Two slots: the viewport handle, then avgItemSize.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
                __args [1] = new JniArgumentValue (avgItemSize);
                // Calls calculateLayoutResult on the Java side, choosing virtual or non-virtual
                // dispatch by the runtime type of this object.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps viewPort alive across the call.
                GC.KeepAlive (viewPort);
            }
        }

        /// <summary>
        /// Connector delegate for Java's clear.
        /// </summary>
        static Delegate cb_clear;
        /// <summary>
        /// PP_V takes nothing beyond the environment and this, and returns nothing.
        /// </summary>
        static Delegate GetClearHandler ()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
            return cb_clear;
        }

        /// <summary>
        /// Forwards a Java clear call to the virtual managed Clear.
        /// </summary>
        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Clear ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='clear' and count(parameter)=0]"
        [global::Android.Runtime.Register("clear", "()V", "GetClearHandler")]
        public unsafe virtual void Clear ()
        {
            // ()V takes no arguments and returns nothing.
            const string __id = "clear.()V";
            try {
                // With no arguments, a null buffer is passed.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Connector delegate for Java's clearCachedElements, kept apart from Clear, which has its
        /// own id.
        /// </summary>
        static Delegate cb_clearCachedElements;
        static Delegate GetClearCachedElementsHandler ()
        {
            if (cb_clearCachedElements == null)
                cb_clearCachedElements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearCachedElements);
            return cb_clearCachedElements;
        }

        /// <summary>
        /// Forwards Java's clearCachedElements to the virtual managed method.
        /// </summary>
        static void n_ClearCachedElements (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearCachedElements ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='clearCachedElements' and count(parameter)=0]"
        [global::Android.Runtime.Register("clearCachedElements", "()V", "GetClearCachedElementsHandler")]
        public unsafe virtual void ClearCachedElements ()
        {
            // The id differs from Clear's only in name; both are argument-less void methods.
            const string __id = "clearCachedElements.()V";
            try {
                // Invokes the Java method with no arguments.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Connector delegate for the abstract createEmptySize.
        /// </summary>
        static Delegate cb_createEmptySize_Landroid_graphics_Rect_;
        static Delegate GetCreateEmptySize_Landroid_graphics_Rect_Handler ()
        {
            if (cb_createEmptySize_Landroid_graphics_Rect_ == null)
                cb_createEmptySize_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateEmptySize_Landroid_graphics_Rect_);
            return cb_createEmptySize_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Java's route into the abstract CreateEmptySize. The Rect is wrapped without ownership
        /// and the subclass's DXSize is returned as a local reference.
        /// </summary>
        static IntPtr n_CreateEmptySize_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateEmptySize (p0));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='createEmptySize' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
        [global::Android.Runtime.Register("createEmptySize", "(Landroid/graphics/Rect;)Lcom/devexpress/dxlistview/core/DXSize;", "GetCreateEmptySize_Landroid_graphics_Rect_Handler")]
        protected abstract global::DevExpress.Android.CollectionView.Core.DXSize CreateEmptySize (global::Android.Graphics.Rect p0);

        /// <summary>
        /// Connector delegate for the abstract createPadding, which takes one int and returns a
        /// Thickness.
        /// </summary>
        static Delegate cb_createPadding_I;
        static Delegate GetCreatePadding_IHandler ()
        {
            if (cb_createPadding_I == null)
                cb_createPadding_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CreatePadding_I);
            return cb_createPadding_I;
        }

        /// <summary>
        /// Passes the int through to the subclass's CreatePadding and returns its Thickness to
        /// Java; a null result becomes a zero handle.
        /// </summary>
        static IntPtr n_CreatePadding_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CreatePadding (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='createPadding' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("createPadding", "(I)Lcom/devexpress/dxlistview/layouts/Thickness;", "GetCreatePadding_IHandler")]
        protected abstract global::DevExpress.Android.CollectionView.Layouts.Thickness CreatePadding (int p0);

        /// <summary>
        /// Connector delegate for the abstract getEndBound.
        /// </summary>
        static Delegate cb_getEndBound_Landroid_graphics_Rect_;
        /// <summary>
        /// PPL_I is one object in and an int out.
        /// </summary>
        static Delegate GetGetEndBound_Landroid_graphics_Rect_Handler ()
        {
            if (cb_getEndBound_Landroid_graphics_Rect_ == null)
                cb_getEndBound_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetEndBound_Landroid_graphics_Rect_);
            return cb_getEndBound_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the Rect, asks the subclass's GetEndBound for an int, and returns that int to Java
        /// without creating a reference.
        /// </summary>
        static int n_GetEndBound_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetEndBound (p0);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getEndBound' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
        [global::Android.Runtime.Register("getEndBound", "(Landroid/graphics/Rect;)I", "GetGetEndBound_Landroid_graphics_Rect_Handler")]
        protected abstract int GetEndBound (global::Android.Graphics.Rect p0);

        /// <summary>
        /// Connector delegate for Java's createElementByIndex.
        /// </summary>
        static Delegate cb_createElementByIndex_IILandroid_graphics_Rect_;
        static Delegate GetCreateElementByIndex_IILandroid_graphics_Rect_Handler ()
        {
            if (cb_createElementByIndex_IILandroid_graphics_Rect_ == null)
                cb_createElementByIndex_IILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_CreateElementByIndex_IILandroid_graphics_Rect_);
            return cb_createElementByIndex_IILandroid_graphics_Rect_;
        }

        /// <summary>
        /// Unpacks index, viewType and the Rect handle, then returns the element from the virtual
        /// CreateElementByIndex as a local reference.
        /// </summary>
        static IntPtr n_CreateElementByIndex_IILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, int index, int viewType, IntPtr native_rect)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_rect, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateElementByIndex (index, viewType, rect));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='createElementByIndex' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Rect']]"
        [global::Android.Runtime.Register("createElementByIndex", "(IILandroid/graphics/Rect;)Lcom/devexpress/dxlistview/layouts/LayoutElement;", "GetCreateElementByIndex_IILandroid_graphics_Rect_Handler")]
        protected virtual unsafe global::DevExpress.Android.CollectionView.Layouts.LayoutElement CreateElementByIndex (int index, int viewType, global::Android.Graphics.Rect rect)
        {
            // Same descriptor shape as the three-argument addElementByIndex, but a different Java
            // name, so the two ids never collide.
            const string __id = "createElementByIndex.(IILandroid/graphics/Rect;)Lcom/devexpress/dxlistview/layouts/LayoutElement;";
            try {
                // Three slots in descriptor order: index, viewType, rect.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (index);
                __args [1] = new JniArgumentValue (viewType);
                __args [2] = new JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
                // Calls createElementByIndex on the Java side, choosing virtual or non-virtual
                // dispatch as elsewhere in this class.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps rect alive until the call has returned.
                GC.KeepAlive (rect);
            }
        }

        /// <summary>
        /// Connector delegate for Java's findElementBy.
        /// </summary>
        static Delegate cb_findElementBy_Landroid_graphics_Point_;
        static Delegate GetFindElementBy_Landroid_graphics_Point_Handler ()
        {
            if (cb_findElementBy_Landroid_graphics_Point_ == null)
                cb_findElementBy_Landroid_graphics_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindElementBy_Landroid_graphics_Point_);
            return cb_findElementBy_Landroid_graphics_Point_;
        }

        /// <summary>
        /// Wraps the Android Point, calls the virtual FindElementBy, and returns its result or a
        /// zero handle for null.
        /// </summary>
        static IntPtr n_FindElementBy_Landroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var point = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native_point, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindElementBy (point));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='findElementBy' and count(parameter)=1 and parameter[1][@type='android.graphics.Point']]"
        [global::Android.Runtime.Register("findElementBy", "(Landroid/graphics/Point;)Lcom/devexpress/dxlistview/layouts/LayoutElement;", "GetFindElementBy_Landroid_graphics_Point_Handler")]
        public unsafe virtual global::DevExpress.Android.CollectionView.Layouts.LayoutElement FindElementBy (global::Android.Graphics.Point point)
        {
            // The descriptor takes an android.graphics.Point and returns a LayoutElement.
            const string __id = "findElementBy.(Landroid/graphics/Point;)Lcom/devexpress/dxlistview/layouts/LayoutElement;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null point is sent as a zero handle, leaving the Java method to deal with a
                // null argument.
                __args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // A Java null result, such as no element being returned, comes back to managed
                // code as null.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps point alive across the JNI call.
                GC.KeepAlive (point);
            }
        }

        /// <summary>
        /// Connector delegate for Java's forceSyncLayout.
        /// </summary>
        static Delegate cb_forceSyncLayout_Z;
        static Delegate GetForceSyncLayout_ZHandler ()
        {
            if (cb_forceSyncLayout_Z == null)
                cb_forceSyncLayout_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ForceSyncLayout_Z);
            return cb_forceSyncLayout_Z;
        }

        /// <summary>
        /// Forwards the boolean to the virtual ForceSyncLayout.
        /// </summary>
        static void n_ForceSyncLayout_Z (IntPtr jnienv, IntPtr native__this, bool force)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ForceSyncLayout (force);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='forceSyncLayout' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register("forceSyncLayout", "(Z)V", "GetForceSyncLayout_ZHandler")]
        public unsafe virtual void ForceSyncLayout (bool force)
        {
            // (Z)V takes one boolean and returns nothing.
            const string __id = "forceSyncLayout.(Z)V";
            try {
                // A single boolean slot.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (force);
                // A void Java call, so there is no result to handle.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Connector delegate for Java's getActualViewPort.
        /// </summary>
        static Delegate cb_getActualViewPort_Landroid_graphics_Rect_;
        static Delegate GetGetActualViewPort_Landroid_graphics_Rect_Handler ()
        {
            if (cb_getActualViewPort_Landroid_graphics_Rect_ == null)
                cb_getActualViewPort_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetActualViewPort_Landroid_graphics_Rect_);
            return cb_getActualViewPort_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the incoming Rect, calls the virtual GetActualViewPort, and returns the resulting
        /// Rect as a new local reference.
        /// </summary>
        static IntPtr n_GetActualViewPort_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetActualViewPort (viewPort));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getActualViewPort' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
        [global::Android.Runtime.Register("getActualViewPort", "(Landroid/graphics/Rect;)Landroid/graphics/Rect;", "GetGetActualViewPort_Landroid_graphics_Rect_Handler")]
        protected virtual unsafe global::Android.Graphics.Rect GetActualViewPort (global::Android.Graphics.Rect viewPort)
        {
            // Both the argument and the result are android.graphics.Rect. Whether the result is
            // the same Java object as the argument is up to the implementation.
            const string __id = "getActualViewPort.(Landroid/graphics/Rect;)Landroid/graphics/Rect;";
            try {
                // One slot for the viewPort handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned Rect while taking over its local reference.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps viewPort alive across the call.
                GC.KeepAlive (viewPort);
            }
        }

        /// <summary>
        /// Connector delegate for the public abstract getMeasureHeight.
        /// </summary>
        static Delegate cb_getMeasureHeight_II;
        /// <summary>
        /// PPII_I is two ints in and an int out.
        /// </summary>
        static Delegate GetGetMeasureHeight_IIHandler ()
        {
            if (cb_getMeasureHeight_II == null)
                cb_getMeasureHeight_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_GetMeasureHeight_II);
            return cb_getMeasureHeight_II;
        }

        /// <summary>
        /// Java's only route into GetMeasureHeight. It passes p0 and p1 straight to the subclass
        /// and returns its int.
        /// </summary>
        static int n_GetMeasureHeight_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetMeasureHeight (p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getMeasureHeight' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("getMeasureHeight", "(II)I", "GetGetMeasureHeight_IIHandler")]
        public abstract int GetMeasureHeight (int p0, int p1);

        /// <summary>
        /// Connector delegate for the abstract getMeasuredSizeForElement, which takes a
        /// LayoutElement, a Rect and a boolean.
        /// </summary>
        static Delegate cb_getMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z;
        /// <summary>
        /// PPLLZ_I is two objects and a boolean in, and an int out.
        /// </summary>
        static Delegate GetGetMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_ZHandler ()
        {
            if (cb_getMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z == null)
                cb_getMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_I) n_GetMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z);
            return cb_getMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z;
        }

        /// <summary>
        /// Wraps both object handles without taking ownership, passes the boolean through, and
        /// returns the subclass's int result to Java.
        /// </summary>
        static int n_GetMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutElement> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p1, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetMeasuredSizeForElement (p0, p1, p2);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getMeasuredSizeForElement' and count(parameter)=3 and parameter[1][@type='com.devexpress.dxlistview.layouts.LayoutElement'] and parameter[2][@type='android.graphics.Rect'] and parameter[3][@type='boolean']]"
        [global::Android.Runtime.Register("getMeasuredSizeForElement", "(Lcom/devexpress/dxlistview/layouts/LayoutElement;Landroid/graphics/Rect;Z)I", "GetGetMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_ZHandler")]
        protected abstract int GetMeasuredSizeForElement (global::DevExpress.Android.CollectionView.Layouts.LayoutElement p0, global::Android.Graphics.Rect p1, bool p2);

        /// <summary>
        /// Connector delegate for Java's getItemSizeRangeByViewType.
        /// </summary>
        static Delegate cb_getItemSizeRangeByViewType_I;
        static Delegate GetGetItemSizeRangeByViewType_IHandler ()
        {
            if (cb_getItemSizeRangeByViewType_I == null)
                cb_getItemSizeRangeByViewType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetItemSizeRangeByViewType_I);
            return cb_getItemSizeRangeByViewType_I;
        }

        /// <summary>
        /// Forwards viewType to the virtual GetItemSizeRangeByViewType and returns the
        /// ItemSizeRange as a local reference, or zero for null.
        /// </summary>
        static IntPtr n_GetItemSizeRangeByViewType_I (IntPtr jnienv, IntPtr native__this, int viewType)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetItemSizeRangeByViewType (viewType));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getItemSizeRangeByViewType' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("getItemSizeRangeByViewType", "(I)Lcom/devexpress/dxlistview/layouts/ItemSizeRange;", "GetGetItemSizeRangeByViewType_IHandler")]
        public virtual unsafe global::DevExpress.Android.CollectionView.Layouts.ItemSizeRange GetItemSizeRangeByViewType (int viewType)
        {
            // The descriptor takes an int and returns an ItemSizeRange; SetItemSizeRangeByViewType
            // further down is the matching setter.
            const string __id = "getItemSizeRangeByViewType.(I)Lcom/devexpress/dxlistview/layouts/ItemSizeRange;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (viewType);
                // Calls getItemSizeRangeByViewType on the Java side, virtually or non-virtually
                // depending on the runtime type of this object.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes over the local reference of the returned range; null maps to null.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ItemSizeRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Connector delegate for the public abstract getMeasureWidth.
        /// </summary>
        static Delegate cb_getMeasureWidth_II;
        static Delegate GetGetMeasureWidth_IIHandler ()
        {
            if (cb_getMeasureWidth_II == null)
                cb_getMeasureWidth_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_GetMeasureWidth_II);
            return cb_getMeasureWidth_II;
        }

        /// <summary>
        /// Java's only route into the subclass's GetMeasureWidth; both int arguments and the int
        /// result pass unchanged.
        /// </summary>
        static int n_GetMeasureWidth_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetMeasureWidth (p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getMeasureWidth' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("getMeasureWidth", "(II)I", "GetGetMeasureWidth_IIHandler")]
        public abstract int GetMeasureWidth (int p0, int p1);

        /// <summary>
        /// Connector delegate for Java's getPaddingByViewType.
        /// </summary>
        static Delegate cb_getPaddingByViewType_I;
        static Delegate GetGetPaddingByViewType_IHandler ()
        {
            if (cb_getPaddingByViewType_I == null)
                cb_getPaddingByViewType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetPaddingByViewType_I);
            return cb_getPaddingByViewType_I;
        }

        /// <summary>
        /// Returns the Thickness chosen by the virtual GetPaddingByViewType for the given viewType
        /// as a new local reference.
        /// </summary>
        static IntPtr n_GetPaddingByViewType_I (IntPtr jnienv, IntPtr native__this, int viewType)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetPaddingByViewType (viewType));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getPaddingByViewType' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("getPaddingByViewType", "(I)Lcom/devexpress/dxlistview/layouts/Thickness;", "GetGetPaddingByViewType_IHandler")]
        public virtual unsafe global::DevExpress.Android.CollectionView.Layouts.Thickness GetPaddingByViewType (int viewType)
        {
            // The descriptor takes an int and returns a Thickness.
            const string __id = "getPaddingByViewType.(I)Lcom/devexpress/dxlistview/layouts/Thickness;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (viewType);
                // Dispatches to getPaddingByViewType on the Java side.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the Thickness and takes over its local reference; a Java null gives null.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.Thickness> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Connector delegate for the abstract getSize.
        /// </summary>
        static Delegate cb_getSize_Landroid_graphics_Rect_;
        static Delegate GetGetSize_Landroid_graphics_Rect_Handler ()
        {
            if (cb_getSize_Landroid_graphics_Rect_ == null)
                cb_getSize_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetSize_Landroid_graphics_Rect_);
            return cb_getSize_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the Rect and returns the int from the subclass's GetSize directly to Java.
        /// </summary>
        static int n_GetSize_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetSize (p0);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getSize' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
        [global::Android.Runtime.Register("getSize", "(Landroid/graphics/Rect;)I", "GetGetSize_Landroid_graphics_Rect_Handler")]
        protected abstract int GetSize (global::Android.Graphics.Rect p0);

        /// <summary>
        /// Connector delegate for Java's getSizeMeasureSpec.
        /// </summary>
        static Delegate cb_getSizeMeasureSpec_I;
        static Delegate GetGetSizeMeasureSpec_IHandler ()
        {
            if (cb_getSizeMeasureSpec_I == null)
                cb_getSizeMeasureSpec_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetSizeMeasureSpec_I);
            return cb_getSizeMeasureSpec_I;
        }

        /// <summary>
        /// Forwards viewType to the virtual GetSizeMeasureSpec and hands the int back to Java.
        /// </summary>
        static int n_GetSizeMeasureSpec_I (IntPtr jnienv, IntPtr native__this, int viewType)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetSizeMeasureSpec (viewType);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getSizeMeasureSpec' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("getSizeMeasureSpec", "(I)I", "GetGetSizeMeasureSpec_IHandler")]
        protected virtual unsafe int GetSizeMeasureSpec (int viewType)
        {
            const string __id = "getSizeMeasureSpec.(I)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (viewType);
                // The int comes back as a plain value, so no reference handling is needed.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Connector delegate for the abstract getStartBound, the counterpart of getEndBound.
        /// </summary>
        static Delegate cb_getStartBound_Landroid_graphics_Rect_;
        static Delegate GetGetStartBound_Landroid_graphics_Rect_Handler ()
        {
            if (cb_getStartBound_Landroid_graphics_Rect_ == null)
                cb_getStartBound_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetStartBound_Landroid_graphics_Rect_);
            return cb_getStartBound_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the Rect and returns the subclass's GetStartBound value directly.
        /// </summary>
        static int n_GetStartBound_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetStartBound (p0);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getStartBound' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
        [global::Android.Runtime.Register("getStartBound", "(Landroid/graphics/Rect;)I", "GetGetStartBound_Landroid_graphics_Rect_Handler")]
        protected abstract int GetStartBound (global::Android.Graphics.Rect p0);

        /// <summary>
        /// Connector delegate for Java's layoutSubviews.
        /// </summary>
        static Delegate cb_layoutSubviews_Landroid_graphics_Rect_;
        static Delegate GetLayoutSubviews_Landroid_graphics_Rect_Handler ()
        {
            if (cb_layoutSubviews_Landroid_graphics_Rect_ == null)
                cb_layoutSubviews_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LayoutSubviews_Landroid_graphics_Rect_);
            return cb_layoutSubviews_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the viewport, calls the virtual LayoutSubviews, and returns its LayoutResult as a
        /// new local reference.
        /// </summary>
        static IntPtr n_LayoutSubviews_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LayoutSubviews (viewPort));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='layoutSubviews' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
        [global::Android.Runtime.Register("layoutSubviews", "(Landroid/graphics/Rect;)Lcom/devexpress/dxlistview/layouts/LayoutResult;", "GetLayoutSubviews_Landroid_graphics_Rect_Handler")]
        public virtual unsafe global::DevExpress.Android.CollectionView.Layouts.LayoutResult LayoutSubviews (global::Android.Graphics.Rect viewPort)
        {
            // The descriptor takes a Rect and returns a LayoutResult, the same result type as
            // calculateLayoutResult and updateLayoutAnchor.
            const string __id = "layoutSubviews.(Landroid/graphics/Rect;)Lcom/devexpress/dxlistview/layouts/LayoutResult;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null viewPort is passed to Java as null.
                __args [0] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
                // Calls layoutSubviews on the Java side, choosing virtual or non-virtual dispatch
                // by the runtime type of this object.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps viewPort alive until the call has returned.
                GC.KeepAlive (viewPort);
            }
        }

        /// <summary>
        /// Connector delegate for the abstract makeLayoutCorrection.
        /// </summary>
        static Delegate cb_makeLayoutCorrection_I;
        static Delegate GetMakeLayoutCorrection_IHandler ()
        {
            if (cb_makeLayoutCorrection_I == null)
                cb_makeLayoutCorrection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_MakeLayoutCorrection_I);
            return cb_makeLayoutCorrection_I;
        }

        /// <summary>
        /// Passes the int to the subclass's MakeLayoutCorrection and returns its Point as a new
        /// local reference. MoveLayoutItems below accepts a Point of the same type.
        /// </summary>
        static IntPtr n_MakeLayoutCorrection_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.MakeLayoutCorrection (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='makeLayoutCorrection' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("makeLayoutCorrection", "(I)Landroid/graphics/Point;", "GetMakeLayoutCorrection_IHandler")]
        protected abstract global::Android.Graphics.Point MakeLayoutCorrection (int p0);

        /// <summary>
        /// Connector delegate for the abstract measureView, which takes an int, a View and a DXSize
        /// and returns nothing.
        /// </summary>
        static Delegate cb_measureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_;
        static Delegate GetMeasureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_Handler ()
        {
            if (cb_measureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_ == null)
                cb_measureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_MeasureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_);
            return cb_measureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_;
        }

        /// <summary>
        /// Wraps the View and the DXSize without taking ownership, then calls the subclass's
        /// MeasureView. Any result can only come from changes to those objects, because nothing is
        /// returned.
        /// </summary>
        static void n_MeasureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXSize> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.MeasureView (p0, p1, p2);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='measureView' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.view.View'] and parameter[3][@type='com.devexpress.dxlistview.core.DXSize']]"
        [global::Android.Runtime.Register("measureView", "(ILandroid/view/View;Lcom/devexpress/dxlistview/core/DXSize;)V", "GetMeasureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_Handler")]
        protected abstract void MeasureView (int p0, global::Android.Views.View p1, global::DevExpress.Android.CollectionView.Core.DXSize p2);

        /// <summary>
        /// Connector delegate for Java's moveLayoutItems.
        /// </summary>
        static Delegate cb_moveLayoutItems_Landroid_graphics_Point_;
        static Delegate GetMoveLayoutItems_Landroid_graphics_Point_Handler ()
        {
            if (cb_moveLayoutItems_Landroid_graphics_Point_ == null)
                cb_moveLayoutItems_Landroid_graphics_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MoveLayoutItems_Landroid_graphics_Point_);
            return cb_moveLayoutItems_Landroid_graphics_Point_;
        }

        /// <summary>
        /// Wraps the correction Point and passes it to the virtual MoveLayoutItems.
        /// </summary>
        static void n_MoveLayoutItems_Landroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_correction)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var correction = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native_correction, JniHandleOwnership.DoNotTransfer);
            __this.MoveLayoutItems (correction);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='moveLayoutItems' and count(parameter)=1 and parameter[1][@type='android.graphics.Point']]"
        [global::Android.Runtime.Register("moveLayoutItems", "(Landroid/graphics/Point;)V", "GetMoveLayoutItems_Landroid_graphics_Point_Handler")]
        protected virtual unsafe void MoveLayoutItems (global::Android.Graphics.Point correction)
        {
            // The descriptor takes a Point and returns nothing.
            const string __id = "moveLayoutItems.(Landroid/graphics/Point;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null correction is sent as a zero handle.
                __args [0] = new JniArgumentValue ((correction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) correction).Handle);
                // A void call on the Java side, dispatched virtually or non-virtually as elsewhere
                // in this class.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps correction alive until Java has finished with it.
                GC.KeepAlive (correction);
            }
        }

        /// <summary>
        /// Connector delegate for Java's removeElement.
        /// </summary>
        static Delegate cb_removeElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_;
        static Delegate GetRemoveElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Handler ()
        {
            if (cb_removeElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_ == null)
                cb_removeElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_);
            return cb_removeElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_;
        }

        /// <summary>
        /// Wraps the LayoutElement handle and passes it to the virtual RemoveElement.
        /// </summary>
        static void n_RemoveElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var item = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutElement> (native_item, JniHandleOwnership.DoNotTransfer);
            __this.RemoveElement (item);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='removeElement' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxlistview.layouts.LayoutElement']]"
        [global::Android.Runtime.Register("removeElement", "(Lcom/devexpress/dxlistview/layouts/LayoutElement;)V", "GetRemoveElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Handler")]
        protected virtual unsafe void RemoveElement (global::DevExpress.Android.CollectionView.Layouts.LayoutElement item)
        {
            // The descriptor takes a LayoutElement and returns nothing.
            const string __id = "removeElement.(Lcom/devexpress/dxlistview/layouts/LayoutElement;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null item reaches Java as null.
                __args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
                // Calls removeElement on the Java side with the element's handle.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps item alive across the call so its handle stays valid.
                GC.KeepAlive (item);
            }
        }

        /// <summary>
        /// Connector delegate for Java's removeInvisibleItems.
        /// </summary>
        static Delegate cb_removeInvisibleItems_Landroid_graphics_Rect_;
        static Delegate GetRemoveInvisibleItems_Landroid_graphics_Rect_Handler ()
        {
            if (cb_removeInvisibleItems_Landroid_graphics_Rect_ == null)
                cb_removeInvisibleItems_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveInvisibleItems_Landroid_graphics_Rect_);
            return cb_removeInvisibleItems_Landroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the viewport and hands it to the virtual RemoveInvisibleItems.
        /// </summary>
        static void n_RemoveInvisibleItems_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
            __this.RemoveInvisibleItems (viewPort);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='removeInvisibleItems' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
        [global::Android.Runtime.Register("removeInvisibleItems", "(Landroid/graphics/Rect;)V", "GetRemoveInvisibleItems_Landroid_graphics_Rect_Handler")]
        protected virtual unsafe void RemoveInvisibleItems (global::Android.Graphics.Rect viewPort)
        {
            // The descriptor takes a Rect and returns nothing.
            const string __id = "removeInvisibleItems.(Landroid/graphics/Rect;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // One slot with the viewPort handle, or zero for null.
                __args [0] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
                // A void Java call; nothing comes back.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps viewPort alive until the call has completed.
                GC.KeepAlive (viewPort);
            }
        }

        /// <summary>
        /// Connector delegate for Java's reset.
        /// </summary>
        static Delegate cb_reset;
        static Delegate GetResetHandler ()
        {
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
            return cb_reset;
        }

        /// <summary>
        /// Forwards Java's reset to the virtual managed Reset.
        /// </summary>
        static void n_Reset (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Reset ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='reset' and count(parameter)=0]"
        [global::Android.Runtime.Register("reset", "()V", "GetResetHandler")]
        public unsafe virtual void Reset ()
        {
            // An argument-less void id, with the same shape as clear and updateItems().
            const string __id = "reset.()V";
            try {
                // No arguments, so a null buffer is passed.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Connector delegate for Java's resetAdditionalLayoutAreaSize.
        /// </summary>
        static Delegate cb_resetAdditionalLayoutAreaSize;
        static Delegate GetResetAdditionalLayoutAreaSizeHandler ()
        {
            if (cb_resetAdditionalLayoutAreaSize == null)
                cb_resetAdditionalLayoutAreaSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetAdditionalLayoutAreaSize);
            return cb_resetAdditionalLayoutAreaSize;
        }

        /// <summary>
        /// Forwards the call to the virtual ResetAdditionalLayoutAreaSize.
        /// </summary>
        static void n_ResetAdditionalLayoutAreaSize (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResetAdditionalLayoutAreaSize ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='resetAdditionalLayoutAreaSize' and count(parameter)=0]"
        [global::Android.Runtime.Register("resetAdditionalLayoutAreaSize", "()V", "GetResetAdditionalLayoutAreaSizeHandler")]
        public unsafe virtual void ResetAdditionalLayoutAreaSize ()
        {
            // Takes no arguments and returns nothing.
            const string __id = "resetAdditionalLayoutAreaSize.()V";
            try {
                // Invokes the Java method with a null argument buffer.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Connector delegate for Java's setItemSizeRangeByViewType.
        /// </summary>
        static Delegate cb_setItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_;
        /// <summary>
        /// PPIL_V is an int and an object in, and nothing out.
        /// </summary>
        static Delegate GetSetItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_Handler ()
        {
            if (cb_setItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_ == null)
                cb_setItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_);
            return cb_setItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_;
        }

        /// <summary>
        /// Wraps the range handle without taking ownership and passes it, with viewType, to the
        /// virtual SetItemSizeRangeByViewType.
        /// </summary>
        static void n_SetItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_ (IntPtr jnienv, IntPtr native__this, int viewType, IntPtr native_range)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var range = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ItemSizeRange> (native_range, JniHandleOwnership.DoNotTransfer);
            __this.SetItemSizeRangeByViewType (viewType, range);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='setItemSizeRangeByViewType' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.dxlistview.layouts.ItemSizeRange']]"
        [global::Android.Runtime.Register("setItemSizeRangeByViewType", "(ILcom/devexpress/dxlistview/layouts/ItemSizeRange;)V", "GetSetItemSizeRangeByViewType_ILcom_devexpress_dxlistview_layouts_ItemSizeRange_Handler")]
        public virtual unsafe void SetItemSizeRangeByViewType (int viewType, global::DevExpress.Android.CollectionView.Layouts.ItemSizeRange range)
        {
            // The descriptor takes an int and an ItemSizeRange and returns nothing.
            const string __id = "setItemSizeRangeByViewType.(ILcom/devexpress/dxlistview/layouts/ItemSizeRange;)V";
            try {
                // Two slots: viewType first, then the range handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (viewType);
                // A null range is sent as a zero handle.
                __args [1] = new JniArgumentValue ((range == null) ? IntPtr.Zero : ((global::Java.Lang.Object) range).Handle);
                // A void call on the Java side.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps range alive until Java has finished with its handle.
                GC.KeepAlive (range);
            }
        }

        /// <summary>
        /// Connector delegate for Java's setRecycleListener.
        /// </summary>
        static Delegate cb_setRecycleListener_Lcom_devexpress_dxlistview_swipes_RecycleListener_;
        static Delegate GetSetRecycleListener_Lcom_devexpress_dxlistview_swipes_RecycleListener_Handler ()
        {
            if (cb_setRecycleListener_Lcom_devexpress_dxlistview_swipes_RecycleListener_ == null)
                cb_setRecycleListener_Lcom_devexpress_dxlistview_swipes_RecycleListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRecycleListener_Lcom_devexpress_dxlistview_swipes_RecycleListener_);
            return cb_setRecycleListener_Lcom_devexpress_dxlistview_swipes_RecycleListener_;
        }

        /// <summary>
        /// Wraps the incoming listener as the IRecycleListener interface and passes it to the
        /// virtual SetRecycleListener.
        /// </summary>
        static void n_SetRecycleListener_Lcom_devexpress_dxlistview_swipes_RecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_recycleListener)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var recycleListener = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.IRecycleListener> (native_recycleListener, JniHandleOwnership.DoNotTransfer);
            __this.SetRecycleListener (recycleListener);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='setRecycleListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxlistview.swipes.RecycleListener']]"
        [global::Android.Runtime.Register("setRecycleListener", "(Lcom/devexpress/dxlistview/swipes/RecycleListener;)V", "GetSetRecycleListener_Lcom_devexpress_dxlistview_swipes_RecycleListener_Handler")]
        public virtual unsafe void SetRecycleListener (global::DevExpress.Android.CollectionView.Swipes.IRecycleListener recycleListener)
        {
            // The descriptor takes a RecycleListener and returns nothing.
            const string __id = "setRecycleListener.(Lcom/devexpress/dxlistview/swipes/RecycleListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The listener must be a Java.Lang.Object in order to supply a handle; null clears
                // the listener on the Java side.
                __args [0] = new JniArgumentValue ((recycleListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recycleListener).Handle);
                // The Java object keeps a single listener here, so this call replaces whatever
                // listener the Recycle event below had installed.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps recycleListener alive across the call.
                GC.KeepAlive (recycleListener);
            }
        }

        /// <summary>
        /// Connector delegate for Java's updateGroupItemPadding.
        /// </summary>
        static Delegate cb_updateGroupItemPadding_I;
        static Delegate GetUpdateGroupItemPadding_IHandler ()
        {
            if (cb_updateGroupItemPadding_I == null)
                cb_updateGroupItemPadding_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UpdateGroupItemPadding_I);
            return cb_updateGroupItemPadding_I;
        }

        /// <summary>
        /// Forwards itemSpacing to the virtual UpdateGroupItemPadding.
        /// </summary>
        static void n_UpdateGroupItemPadding_I (IntPtr jnienv, IntPtr native__this, int itemSpacing)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateGroupItemPadding (itemSpacing);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='updateGroupItemPadding' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("updateGroupItemPadding", "(I)V", "GetUpdateGroupItemPadding_IHandler")]
        public virtual unsafe void UpdateGroupItemPadding (int itemSpacing)
        {
            // (I)V takes one int and returns nothing.
            const string __id = "updateGroupItemPadding.(I)V";
            try {
                // One int slot for itemSpacing.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (itemSpacing);
                // A void Java call with a primitive argument, so the finally block has nothing to
                // keep alive.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Connector delegate for Java's updateItemPadding, which is separate from
        /// updateGroupItemPadding despite having the same descriptor.
        /// </summary>
        static Delegate cb_updateItemPadding_I;
        static Delegate GetUpdateItemPadding_IHandler ()
        {
            if (cb_updateItemPadding_I == null)
                cb_updateItemPadding_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UpdateItemPadding_I);
            return cb_updateItemPadding_I;
        }

        /// <summary>
        /// Forwards itemSpacing to the virtual UpdateItemPadding.
        /// </summary>
        static void n_UpdateItemPadding_I (IntPtr jnienv, IntPtr native__this, int itemSpacing)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateItemPadding (itemSpacing);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='updateItemPadding' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("updateItemPadding", "(I)V", "GetUpdateItemPadding_IHandler")]
        public virtual unsafe void UpdateItemPadding (int itemSpacing)
        {
            // Same (I)V shape as updateGroupItemPadding; only the name tells the two ids apart.
            const string __id = "updateItemPadding.(I)V";
            try {
                // One int slot for itemSpacing.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (itemSpacing);
                // Invokes updateItemPadding on the Java side.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Connector delegate for the argument-less updateItems. The two overloads below each have
        /// their own field and handler.
        /// </summary>
        static Delegate cb_updateItems;
        static Delegate GetUpdateItemsHandler ()
        {
            if (cb_updateItems == null)
                cb_updateItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateItems);
            return cb_updateItems;
        }

        /// <summary>
        /// Forwards Java's argument-less updateItems to the matching managed overload.
        /// </summary>
        static void n_UpdateItems (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateItems ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='updateItems' and count(parameter)=0]"
        [global::Android.Runtime.Register("updateItems", "()V", "GetUpdateItemsHandler")]
        public unsafe virtual void UpdateItems ()
        {
            // The ()V descriptor selects the argument-less Java updateItems among the three
            // overloads.
            const string __id = "updateItems.()V";
            try {
                // A null argument buffer, matching the empty descriptor.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Connector delegate for the single-boolean updateItems overload.
        /// </summary>
        static Delegate cb_updateItems_Z;
        static Delegate GetUpdateItems_ZHandler ()
        {
            if (cb_updateItems_Z == null)
                cb_updateItems_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_UpdateItems_Z);
            return cb_updateItems_Z;
        }

        /// <summary>
        /// Forwards fromStartToEnd to the one-argument managed UpdateItems.
        /// </summary>
        static void n_UpdateItems_Z (IntPtr jnienv, IntPtr native__this, bool fromStartToEnd)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateItems (fromStartToEnd);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='updateItems' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register("updateItems", "(Z)V", "GetUpdateItems_ZHandler")]
        public unsafe virtual void UpdateItems (bool fromStartToEnd)
        {
            // The (Z)V descriptor selects the one-boolean Java overload.
            const string __id = "updateItems.(Z)V";
            try {
                // One boolean slot.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (fromStartToEnd);
                // Invokes the one-argument Java updateItems.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Connector delegate for the two-boolean updateItems overload.
        /// </summary>
        static Delegate cb_updateItems_ZZ;
        /// <summary>
        /// PPZZ_V is two booleans in and nothing out.
        /// </summary>
        static Delegate GetUpdateItems_ZZHandler ()
        {
            if (cb_updateItems_ZZ == null)
                cb_updateItems_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_V) n_UpdateItems_ZZ);
            return cb_updateItems_ZZ;
        }

        /// <summary>
        /// Forwards toEnd and allowCalculation, in that order, to the two-argument managed
        /// UpdateItems.
        /// </summary>
        static void n_UpdateItems_ZZ (IntPtr jnienv, IntPtr native__this, bool toEnd, bool allowCalculation)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateItems (toEnd, allowCalculation);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='updateItems' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register("updateItems", "(ZZ)V", "GetUpdateItems_ZZHandler")]
        public unsafe virtual void UpdateItems (bool toEnd, bool allowCalculation)
        {
            // The (ZZ)V descriptor selects the two-boolean Java overload.
            const string __id = "updateItems.(ZZ)V";
            try {
                // Two slots, toEnd then allowCalculation. Swapping them would go unnoticed, since
                // both are booleans.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (toEnd);
                __args [1] = new JniArgumentValue (allowCalculation);
                // Invokes the two-argument Java updateItems.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Connector delegate for Java's updateLayoutAnchor.
        /// </summary>
        static Delegate cb_updateLayoutAnchor_ILandroid_graphics_Rect_;
        static Delegate GetUpdateLayoutAnchor_ILandroid_graphics_Rect_Handler ()
        {
            if (cb_updateLayoutAnchor_ILandroid_graphics_Rect_ == null)
                cb_updateLayoutAnchor_ILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_UpdateLayoutAnchor_ILandroid_graphics_Rect_);
            return cb_updateLayoutAnchor_ILandroid_graphics_Rect_;
        }

        /// <summary>
        /// Wraps the viewport, calls the virtual UpdateLayoutAnchor with the index, and returns its
        /// LayoutResult as a new local reference.
        /// </summary>
        static IntPtr n_UpdateLayoutAnchor_ILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_viewport)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var viewport = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewport, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UpdateLayoutAnchor (index, viewport));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='updateLayoutAnchor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.Rect']]"
        [global::Android.Runtime.Register("updateLayoutAnchor", "(ILandroid/graphics/Rect;)Lcom/devexpress/dxlistview/layouts/LayoutResult;", "GetUpdateLayoutAnchor_ILandroid_graphics_Rect_Handler")]
        public virtual unsafe global::DevExpress.Android.CollectionView.Layouts.LayoutResult UpdateLayoutAnchor (int index, global::Android.Graphics.Rect viewport)
        {
            // The descriptor takes an int and a Rect and returns a LayoutResult.
            const string __id = "updateLayoutAnchor.(ILandroid/graphics/Rect;)Lcom/devexpress/dxlistview/layouts/LayoutResult;";
            try {
                // Two slots: index, then the viewport handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (index);
                __args [1] = new JniArgumentValue ((viewport == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewport).Handle);
                // Calls updateLayoutAnchor on the Java side, virtually or non-virtually depending
                // on the runtime type of this object.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Takes over the returned local reference while wrapping it; null maps to null.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps viewport alive until the call has returned.
                GC.KeepAlive (viewport);
            }
        }

        /// <summary>
        /// Connector delegate for Java's updateLayoutElement.
        /// </summary>
        static Delegate cb_updateLayoutElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_ZLandroid_graphics_Rect_I;
        /// <summary>
        /// PPLZLI_V is object, boolean, object, int in and nothing out.
        /// </summary>
        static Delegate GetUpdateLayoutElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_ZLandroid_graphics_Rect_IHandler ()
        {
            if (cb_updateLayoutElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_ZLandroid_graphics_Rect_I == null)
                cb_updateLayoutElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_ZLandroid_graphics_Rect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZLI_V) n_UpdateLayoutElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_ZLandroid_graphics_Rect_I);
            return cb_updateLayoutElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_ZLandroid_graphics_Rect_I;
        }

        /// <summary>
        /// Wraps both the element and the viewport without taking ownership, then forwards all four
        /// arguments to the virtual UpdateLayoutElement.
        /// </summary>
        static void n_UpdateLayoutElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_ZLandroid_graphics_Rect_I (IntPtr jnienv, IntPtr native__this, IntPtr native_element, bool end, IntPtr native_viewport, int currentOffset)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var element = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutElement> (native_element, JniHandleOwnership.DoNotTransfer);
            var viewport = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewport, JniHandleOwnership.DoNotTransfer);
            __this.UpdateLayoutElement (element, end, viewport, currentOffset);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='updateLayoutElement' and count(parameter)=4 and parameter[1][@type='com.devexpress.dxlistview.layouts.LayoutElement'] and parameter[2][@type='boolean'] and parameter[3][@type='android.graphics.Rect'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register("updateLayoutElement", "(Lcom/devexpress/dxlistview/layouts/LayoutElement;ZLandroid/graphics/Rect;I)V", "GetUpdateLayoutElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_ZLandroid_graphics_Rect_IHandler")]
        protected virtual unsafe void UpdateLayoutElement (global::DevExpress.Android.CollectionView.Layouts.LayoutElement element, bool end, global::Android.Graphics.Rect viewport, int currentOffset)
        {
            // The descriptor takes a LayoutElement, a boolean, a Rect and an int, and returns
            // nothing.
            const string __id = "updateLayoutElement.(Lcom/devexpress/dxlistview/layouts/LayoutElement;ZLandroid/graphics/Rect;I)V";
            try {
                // Four slots in descriptor order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // A null element is sent as a zero handle.
                __args [0] = new JniArgumentValue ((element == null) ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
                __args [1] = new JniArgumentValue (end);
                // A null viewport is sent as a zero handle.
                __args [2] = new JniArgumentValue ((viewport == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewport).Handle);
                __args [3] = new JniArgumentValue (currentOffset);
                // A void call on the Java side.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both object arguments have to stay alive until Java returns, so each gets its
                // own KeepAlive.
                GC.KeepAlive (element);
                GC.KeepAlive (viewport);
            }
        }

        /// <summary>
        /// Connector delegate for Java's viewDidUpdate.
        /// </summary>
        static Delegate cb_viewDidUpdate_Landroid_view_View_I;
        static Delegate GetViewDidUpdate_Landroid_view_View_IHandler ()
        {
            if (cb_viewDidUpdate_Landroid_view_View_I == null)
                cb_viewDidUpdate_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ViewDidUpdate_Landroid_view_View_I);
            return cb_viewDidUpdate_Landroid_view_View_I;
        }

        /// <summary>
        /// Wraps the Android View and passes it with its index to the virtual ViewDidUpdate.
        /// </summary>
        static void n_ViewDidUpdate_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int index)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
            __this.ViewDidUpdate (view, index);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='viewDidUpdate' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("viewDidUpdate", "(Landroid/view/View;I)V", "GetViewDidUpdate_Landroid_view_View_IHandler")]
        public virtual unsafe void ViewDidUpdate (global::Android.Views.View view, int index)
        {
            // The descriptor takes a View and an int and returns nothing.
            const string __id = "viewDidUpdate.(Landroid/view/View;I)V";
            try {
                // Two slots: the view handle, then index.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                __args [1] = new JniArgumentValue (index);
                // Invokes viewDidUpdate on the Java side.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps view alive until the Java call has finished.
                GC.KeepAlive (view);
            }
        }

        /// <summary>
        /// Member table for the Java class com/devexpress/dxlistview/layouts/ComplexItemsLayout,
        /// shared by all instances. It resolves each "name.descriptor" id to a Java method or field
        /// id on first use and caches it, and it records the managed type used to choose virtual or
        /// non-virtual dispatch.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/layouts/ComplexItemsLayout", typeof (ComplexItemsLayout));

        /// <summary>
        /// Handle of the Java class reference held by _members. It is declared new because the base
        /// class has a member with the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hidden from the debugger and from code completion, since it is runtime plumbing rather
        /// than part of the layout API.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Hands the runtime this class's member table, so base-class code resolves ids against
            // ComplexItemsLayout and not against Java.Lang.Object.
            get { return _members; }
        }

        /// <summary>
        /// Hidden from the debugger and from code completion in the same way.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // The Java class this peer binds. The runtime compares it with an instance's actual
            // class when deciding between virtual and non-virtual Java calls.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hidden from the debugger and from code completion in the same way.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // The managed type paired with the Java class. An instance whose runtime type differs
            // from it is treated as a subclass, which turns managed-to-Java calls non-virtual.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Weak reference to the listener object that collects Recycle handlers. Being weak, it
        /// does not by itself keep that object alive; EventHelper creates a new one when the
        /// reference is empty or dead.
        /// </summary>
        WeakReference weak_implementor_SetRecycleListener;
        /// <summary>
        /// Event form of SetRecycleListener. Handlers are gathered on one listener object, and that
        /// object is installed as the single Java recycle listener.
        /// </summary>
        public event EventHandler<global::DevExpress.Android.CollectionView.Swipes.RecycleEventArgs> Recycle {
            add {
                // On add, EventHelper reuses the existing listener if the weak reference still
                // holds one. Otherwise it builds one with __CreateIRecycleListenerImplementor and
                // installs it through SetRecycleListener, then attaches value to its Handler.
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.CollectionView.Swipes.IRecycleListener, global::DevExpress.Android.CollectionView.Swipes.IRecycleListenerImplementor> (
                        ref weak_implementor_SetRecycleListener,
                        __CreateIRecycleListenerImplementor,
                        SetRecycleListener,
                        __h => __h.Handler += value);
            }
            remove {
                // On remove, value is detached from the listener's Handler. Once __IsEmpty reports
                // that no handlers remain, SetRecycleListener(null) clears the Java listener.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.CollectionView.Swipes.IRecycleListener, global::DevExpress.Android.CollectionView.Swipes.IRecycleListenerImplementor> (
                        ref weak_implementor_SetRecycleListener,
                        global::DevExpress.Android.CollectionView.Swipes.IRecycleListenerImplementor.__IsEmpty,
                        __v => SetRecycleListener (null),
                        __h => __h.Handler -= value);
            }
        }
        /// <summary>
        /// Factory EventHelper calls when no live listener exists. Passing this ties the listener
        /// object to this layout.
        /// </summary>
        global::DevExpress.Android.CollectionView.Swipes.IRecycleListenerImplementor __CreateIRecycleListenerImplementor ()
        {
            return new global::DevExpress.Android.CollectionView.Swipes.IRecycleListenerImplementor (this);
        }
    }
}
