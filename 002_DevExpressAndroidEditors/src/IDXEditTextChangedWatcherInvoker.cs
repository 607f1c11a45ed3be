/*
 * Lets managed code call a Java DXEditTextChangedWatcher object, and lets Java call a managed
 * implementation of the same interface. Each of the five callbacks has three pieces: a static
 * delegate cache with its Get...Handler method, a static n_ method, and an instance method. The n_
 * method resolves the managed peer and forwards the Java call to it. The instance method looks up
 * and caches the Java method ID, packs the arguments into stack JValue slots and calls into Java.
 * Every instance call depends on class_ref, which the constructor sets from the wrapped object's
 * class and Dispose releases.
 */
using Android.Runtime;
using Java.Interop;
using System;

#nullable enable

namespace DevExpress.Android.Editors {
    /// <summary>
    /// Wraps existing Java objects only; the attribute keeps the runtime from producing a Java
    /// wrapper class for this type.
    /// </summary>
    [Register("com/devexpress/editors/DXEditTextChangedWatcher", DoNotGenerateAcw = true)]
    internal class IDXEditTextChangedWatcherInvoker : Java.Lang.Object, IDXEditTextChangedWatcher {
        /// <summary>
        /// Global reference to the wrapped object's own class. Every GetMethodID below resolves
        /// against it, so it must be set before the first call, and it is cleared on Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Handle of the Java interface type, used by Validate to check incoming handles.
        /// </summary>
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports the wrapped object's class, and on the next property the managed peer type, to
        /// the binding runtime.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => class_ref;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Maps a Java handle to its managed peer, either reusing an existing wrapper or creating
        /// one. The transfer argument states who owns the passed reference.
        /// </summary>
        public static new IDXEditTextChangedWatcher? GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IDXEditTextChangedWatcher>(handle, transfer);
        }

        /// <summary>
        /// Called inside the base-constructor argument, so a handle of the wrong Java type throws
        /// InvalidCastException before the wrapper takes ownership of it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.devexpress.editors.DXEditTextChangedWatcher'.");
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Deletes the class reference only if one is held, then zeroes it, so a repeated
            // Dispose never deletes it twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IDXEditTextChangedWatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference from GetObjectClass dies with the current JNI frame. A
            // global copy is therefore kept, and the local one is deleted right away.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Shared by every instance; GetOnBeginBatchEditHandler creates it on first request and
        /// reuses it after that.
        /// </summary>
        static Delegate? cb_onBeginBatchEdit;
#pragma warning disable 0169
        static Delegate GetOnBeginBatchEditHandler ()
        {
            if (cb_onBeginBatchEdit == null)
                cb_onBeginBatchEdit = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_OnBeginBatchEdit);
            return cb_onBeginBatchEdit;
        }

        /// <summary>
        /// Runs when Java invokes onBeginBatchEdit on a managed implementation. The managed object
        /// is found from native__this without taking ownership of the reference, and the call is
        /// passed on.
        /// </summary>
        static void n_OnBeginBatchEdit (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.IDXEditTextChangedWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnBeginBatchEdit ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Looked up once per instance on first call. ()V means no arguments and no return value,
        /// so no argument buffer is needed.
        /// </summary>
        IntPtr id_onBeginBatchEdit;
        public void OnBeginBatchEdit ()
        {
            if (id_onBeginBatchEdit == IntPtr.Zero)
                id_onBeginBatchEdit = JNIEnv.GetMethodID (class_ref, "onBeginBatchEdit", "()V");
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBeginBatchEdit);
        }

        static Delegate? cb_onSelectionChanged_II;
#pragma warning disable 0169
        static Delegate GetOnSelectionChanged_IIHandler ()
        {
            if (cb_onSelectionChanged_II == null)
                cb_onSelectionChanged_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_V) n_OnSelectionChanged_II);
            return cb_onSelectionChanged_II;
        }

        /// <summary>
        /// selStart and selEnd arrive as plain ints and are forwarded unchanged and in the same
        /// order.
        /// </summary>
        static void n_OnSelectionChanged_II (IntPtr jnienv, IntPtr native__this, int selStart, int selEnd)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.IDXEditTextChangedWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnSelectionChanged (selStart, selEnd);
        }
#pragma warning restore 0169

        IntPtr id_onSelectionChanged_II;
        public unsafe void OnSelectionChanged (int selStart, int selEnd)
        {
            if (id_onSelectionChanged_II == IntPtr.Zero)
                id_onSelectionChanged_II = JNIEnv.GetMethodID (class_ref, "onSelectionChanged", "(II)V");
            // Two stack slots in the order of (II)V; for example, OnSelectionChanged(2, 7) sends
            // [2, 7].
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (selStart);
            __args [1] = new JValue (selEnd);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSelectionChanged_II, __args);
        }

        static Delegate? cb_afterTextChanged_Landroid_text_Editable_;
#pragma warning disable 0169
        static Delegate GetAfterTextChanged_Landroid_text_Editable_Handler ()
        {
            if (cb_afterTextChanged_Landroid_text_Editable_ == null)
                cb_afterTextChanged_Landroid_text_Editable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_AfterTextChanged_Landroid_text_Editable_);
            return cb_afterTextChanged_Landroid_text_Editable_;
        }

        /// <summary>
        /// The Editable is resolved as a borrowed reference. The null-forgiving mark only silences
        /// nullability checks, so a null from Java reaches AfterTextChanged as null.
        /// </summary>
        static void n_AfterTextChanged_Landroid_text_Editable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_s)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.IDXEditTextChangedWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var s = global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (native_s, JniHandleOwnership.DoNotTransfer)!;
            __this.AfterTextChanged (s);
        }
#pragma warning restore 0169

        IntPtr id_afterTextChanged_Landroid_text_Editable_;
        public unsafe void AfterTextChanged (global::Android.Text.IEditable s)
        {
            if (id_afterTextChanged_Landroid_text_Editable_ == IntPtr.Zero)
                id_afterTextChanged_Landroid_text_Editable_ = JNIEnv.GetMethodID (class_ref, "afterTextChanged", "(Landroid/text/Editable;)V");
            JValue* __args = stackalloc JValue [1];
            // A null Editable is sent as a zero handle, which Java receives as null; otherwise the
            // wrapped object's handle is passed.
            __args [0] = new JValue (s == null ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_afterTextChanged_Landroid_text_Editable_, __args);
        }

        static Delegate? cb_beforeTextChanged_Ljava_lang_CharSequence_III;
#pragma warning disable 0169
        static Delegate GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler ()
        {
            if (cb_beforeTextChanged_Ljava_lang_CharSequence_III == null)
                cb_beforeTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIII_V) n_BeforeTextChanged_Ljava_lang_CharSequence_III);
            return cb_beforeTextChanged_Ljava_lang_CharSequence_III;
        }

        /// <summary>
        /// The text and the three ints start, count and after are forwarded in the order they
        /// arrive.
        /// </summary>
        static void n_BeforeTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_s, int start, int count, int after)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.IDXEditTextChangedWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var s = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_s, JniHandleOwnership.DoNotTransfer)!;
            __this.BeforeTextChanged (s, start, count, after);
        }
#pragma warning restore 0169

        IntPtr id_beforeTextChanged_Ljava_lang_CharSequence_III;
        public unsafe void BeforeTextChanged (Java.Lang.ICharSequence? s, int start, int count, int after)
        {
            if (id_beforeTextChanged_Ljava_lang_CharSequence_III == IntPtr.Zero)
                id_beforeTextChanged_Ljava_lang_CharSequence_III = JNIEnv.GetMethodID (class_ref, "beforeTextChanged", "(Ljava/lang/CharSequence;III)V");
            // Slot order matches (Ljava/lang/CharSequence;III)V: the text handle, then start,
            // count and after. For example, BeforeTextChanged(s, 3, 2, 5) sends [s handle, 3, 2,
            // 5].
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (s == null ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
            __args [1] = new JValue (start);
            __args [2] = new JValue (count);
            __args [3] = new JValue (after);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_beforeTextChanged_Ljava_lang_CharSequence_III, __args);
        }

        static Delegate? cb_onTextChanged_Ljava_lang_CharSequence_III;
#pragma warning disable 0169
        static Delegate GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler ()
        {
            if (cb_onTextChanged_Ljava_lang_CharSequence_III == null)
                cb_onTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIII_V) n_OnTextChanged_Ljava_lang_CharSequence_III);
            return cb_onTextChanged_Ljava_lang_CharSequence_III;
        }

        /// <summary>
        /// Here the three ints arrive as start, before and count, an order that differs from the
        /// start, count, after order of the BeforeTextChanged path.
        /// </summary>
        static void n_OnTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_s, int start, int before, int count)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.IDXEditTextChangedWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var s = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_s, JniHandleOwnership.DoNotTransfer)!;
            __this.OnTextChanged (s, start, before, count);
        }
#pragma warning restore 0169

        IntPtr id_onTextChanged_Ljava_lang_CharSequence_III;
        public unsafe void OnTextChanged (Java.Lang.ICharSequence? s, int start, int before, int count)
        {
            if (id_onTextChanged_Ljava_lang_CharSequence_III == IntPtr.Zero)
                id_onTextChanged_Ljava_lang_CharSequence_III = JNIEnv.GetMethodID (class_ref, "onTextChanged", "(Ljava/lang/CharSequence;III)V");
            // Same four-slot layout as BeforeTextChanged, but the ints are start, before and
            // count. OnTextChanged(s, 3, 2, 5) sends [s handle, 3, 2, 5], so the 2 means before
            // here and count in BeforeTextChanged.
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (s == null ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
            __args [1] = new JValue (start);
            __args [2] = new JValue (before);
            __args [3] = new JValue (count);
            JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTextChanged_Ljava_lang_CharSequence_III, __args);
        }

        /// <summary>
        /// Describes the Java interface and its managed peer type. java_class_ref, JniPeerMembers
        /// and ThresholdType all read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DXEditTextChangedWatcher", typeof (IDXEditTextChangedWatcherInvoker));
    }
}
