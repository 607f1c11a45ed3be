/*
 * Binds three Java editor listener interfaces, and one object that holds a selection listener, to
 * .NET so that calls can cross between the two in either direction. Each Invoker wraps an existing
 * Java object: it keeps a global reference to that object's class, looks up each Java method ID on
 * first use, and calls it through JNI. Its static n_ methods are entry points that Java calls;
 * they find the managed peer and forward the arguments to it. Each Implementor is a Java object
 * owned from .NET that turns incoming callbacks into EventHandler calls, passing an EventArgs that
 * carries the arguments and the sender given at construction.
 */
#nullable enable
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors
{
    [global::Android.Runtime.Register ("com/devexpress/editors/OnEditActionListener", DoNotGenerateAcw=true)]
    internal partial class IOnEditActionListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.IOnEditActionListener
    {
        /// <summary>
        /// Global reference to the Java class of the wrapped instance. The constructor creates it
        /// and Dispose releases it. Method IDs are looked up against it, and it is returned as
        /// ThresholdClass.
        /// </summary>
        nint class_ref;

        /// <summary>
        /// Handle of the Java interface class itself, taken from _members. Validate uses it for the
        /// instance check. This object does not own it, so Dispose never deletes it.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Exposes the shared peer description, so the base Java.Lang.Object resolves members
        /// against the Java interface this class binds.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override nint ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Looks up an existing managed peer for the handle, or creates one, through the runtime.
        /// transfer says whether the caller's reference is handed over. The new modifier hides the
        /// base GetObject so that the result is typed as the interface.
        /// </summary>
        public static new global::DevExpress.Android.Editors.IOnEditActionListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IOnEditActionListener> (handle, transfer);
        }

        /// <summary>
        /// Runs as the argument to the base constructor, so a handle whose Java object does not
        /// implement the interface throws InvalidCastException before any wrapper state is set up.
        /// The message names the object's actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                            global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.OnEditActionListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the class reference only if it is still set and then zeroes it, so a second
        /// Dispose does not delete the same global reference twice. The base call then releases the
        /// instance handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference, which is only valid in the current JNI frame.
        /// It is promoted to a global reference so later calls can use it, and the local reference
        /// is deleted at once so it does not take a slot in the local reference table.
        /// </summary>
        public IOnEditActionListenerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            var lref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (lref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (lref);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed callback. It is kept in a static field so it
        /// stays alive for as long as Java may call it.
        /// </summary>
        static Delegate? cb_onEditorAction_I;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate once, on the first request. The cast to _JniMarshal_PPI_Z picks the
        /// native shape: two pointers and an int in, a bool out. JNINativeWrapper.CreateDelegate
        /// wraps n_OnEditorAction_I before it is exposed.
        /// </summary>
        static Delegate GetOnEditorAction_IHandler ()
        {
            if (cb_onEditorAction_I is null)
                cb_onEditorAction_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_OnEditorAction_I);
            return cb_onEditorAction_I;
        }

        /// <summary>
        /// Called from Java. It finds the managed listener for native__this without taking
        /// ownership of that reference, casts the raw int to ImeAction, and returns the listener's
        /// bool to Java. The cast does no range check, so an int with no named ImeAction member is
        /// still passed through unchanged.
        /// </summary>
        static bool n_OnEditorAction_I (nint jnienv, nint native__this, int native_actionId)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IOnEditActionListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var actionId = (global::Android.Views.InputMethods.ImeAction) native_actionId;
            bool __ret = __this.OnEditorAction (actionId);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cached per instance. It is looked up against class_ref on the first call,
        /// using the JNI signature (I)Z: one int in, a boolean out.
        /// </summary>
        IntPtr id_onEditorAction_I;
        public unsafe bool OnEditorAction ([global::Android.Runtime.GeneratedEnum] global::Android.Views.InputMethods.ImeAction actionId)
        {
            if (id_onEditorAction_I == IntPtr.Zero)
                id_onEditorAction_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onEditorAction", "(I)Z");
            try {
				// A single stack-allocated JValue carries the action id as a plain int. The
				// boolean that Java returns is passed straight back to the caller.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((int) actionId);
				var __rm = global::Android.Runtime.JNIEnv.CallBooleanMethod  (Handle, id_onEditorAction_I, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Ties the Java type name to this managed type. java_class_ref, JniPeerMembers and
        /// ThresholdType all read from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/OnEditActionListener", typeof (IOnEditActionListenerInvoker));
    }
    
    /// <summary>
    /// Carries the IME action into handlers. Handled can be written, and its value after the
    /// handlers run becomes the result returned to Java.
    /// </summary>
    public class EditActionEventArgs : global::System.EventArgs
    {

        bool handled;
        global::Android.Views.InputMethods.ImeAction actionId;

        public bool Handled {
            get { return handled; }
            set { handled = value; }
        }

        /// <summary>
        /// The initial Handled value is chosen by the caller. The Implementor below passes true, so
        /// a handler that leaves it alone reports the action as handled.
        /// </summary>
        public EditActionEventArgs (bool handled, global::Android.Views.InputMethods.ImeAction actionId)
        {


            this.handled = handled;
            this.actionId = actionId;
        }

        public global::Android.Views.InputMethods.ImeAction ActionId { get { return actionId; } }
    }

    [global::Android.Runtime.Register ("mono/com/devexpress/editors/OnEditActionListenerImplementor")]
    internal sealed partial class IOnEditActionListenerImplementor : global::Java.Lang.Object, global::DevExpress.Android.Editors.IOnEditActionListener {
        /// <summary>
        /// Passed as the sender argument to every Handler invocation.
        /// </summary>
        object sender;

        /// <summary>
        /// StartCreateInstance creates the Java object from its registered class, using the
        /// no-argument constructor. Ownership of the local reference goes to the base.
        /// FinishCreateInstance then completes construction on the handle the base now holds.
        /// </summary>
        public IOnEditActionListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/OnEditActionListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// Public multicast delegate. Null means there are no subscribers, and OnEditorAction then
        /// reports the action as unhandled.
        /// </summary>
        public global::System.EventHandler<global::DevExpress.Android.Editors.EditActionEventArgs>? Handler;

        /// <summary>
        /// Copies Handler to a local first, so a subscriber removed between the check and the call
        /// cannot leave a null to invoke. With no handler it returns false. Otherwise every
        /// subscriber shares one args object that starts at Handled = true, so the last assignment
        /// wins. If the first handler sets false and the second sets true, Java receives true.
        /// </summary>
        public bool OnEditorAction ([global::Android.Runtime.GeneratedEnum] global::Android.Views.InputMethods.ImeAction actionId)
        {
            var __h = Handler;
            if (__h == null)
                return false;
            var __e = new global::DevExpress.Android.Editors.EditActionEventArgs (true, actionId);
            __h (sender, __e);
            return __e.Handled;
        }

        /// <summary>
        /// Reports whether any subscriber remains on the given implementor.
        /// </summary>
        internal static bool __IsEmpty (IOnEditActionListenerImplementor value)
        {
            return value.Handler == null;
        }
    }

    public static partial class IOnTextChangedListenerExtensions {
        /// <summary>
        /// Wraps a .NET string in a Java.Lang.String so it fits the ICharSequence overload; a null
        /// string is passed as null. The wrapper is disposed right after the call, so a listener
        /// that keeps the reference past the call holds a disposed object.
        /// </summary>
        public static void OnTextChanged (this global::DevExpress.Android.Editors.IOnTextChangedListener self, global::DevExpress.Android.Editors.TextEditBase edit, string? text)
        {
            var jls_text = text == null ? null : new global::Java.Lang.String (text);
            self.OnTextChanged (edit, jls_text);
            jls_text?.Dispose ();
        }
    }
    
    [global::Android.Runtime.Register ("com/devexpress/editors/OnTextChangedListener", DoNotGenerateAcw=true)]
    internal partial class IOnTextChangedListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.IOnTextChangedListener
    {
        /// <summary>
        /// Global class reference for the wrapped text listener, with the same lifetime rules as in
        /// the edit-action invoker.
        /// </summary>
        nint class_ref;

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override nint ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static new global::DevExpress.Android.Editors.IOnTextChangedListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IOnTextChangedListener> (handle, transfer);
        }

        /// <summary>
        /// Same pre-construction interface check as in the edit-action invoker, here against
        /// OnTextChangedListener.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                            global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.OnTextChangedListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Promotes the instance's class to a global reference and frees the local reference, as
        /// the edit-action invoker does.
        /// </summary>
        public IOnTextChangedListenerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            var lref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (lref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (lref);
        }

        /// <summary>
        /// Static cache for the callback delegate, created once and kept alive.
        /// </summary>
        static Delegate? cb_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_;
#pragma warning disable 0169
        static Delegate GetOnTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_Handler ()
        {
            if (cb_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_ is null)
                cb_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_);
            return cb_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_;
        }

        /// <summary>
        /// Java entry point. The listener, the edit and the text are all looked up with
        /// DoNotTransfer, so Java keeps its own references, and the edit and text are then passed
        /// to the managed OnTextChanged.
        /// </summary>
        static void n_OnTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_ (nint jnienv, nint native__this, nint native_edit, nint native_text)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IOnTextChangedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var edit = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.TextEditBase> (native_edit, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnTextChanged (edit, text);
        }
#pragma warning restore 0169

        IntPtr id_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_;
        /// <summary>
        /// The method ID for the (TextEditBase, CharSequence) void signature is cached on first
        /// use.
        /// </summary>
        public unsafe void OnTextChanged (global::DevExpress.Android.Editors.TextEditBase edit, global::Java.Lang.ICharSequence text)
        {
            if (id_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_ == IntPtr.Zero)
                id_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onTextChanged", "(Lcom/devexpress/editors/TextEditBase;Ljava/lang/CharSequence;)V");
            // ToLocalJniHandle makes a new local reference for the text. The finally block deletes
            // it whether CallVoidMethod returns or throws.
            IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
            try {
				JValue* __args = stackalloc JValue [2];
				// A null edit is sent as a zero handle, which Java sees as null. Otherwise the
				// handle of the underlying Java object is passed.
				__args [0] = new JValue ((edit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				__args [1] = new JValue (native_text);
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_onTextChanged_Lcom_devexpress_editors_TextEditBase_Ljava_lang_CharSequence_, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
            }
        }

        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/OnTextChangedListener", typeof (IOnTextChangedListenerInvoker));
    }
    
    /// <summary>
    /// Immutable pair of the editor that changed and its new text. Text may be null.
    /// </summary>
    public class TextChangedEventArgs : global::System.EventArgs
    {
        

        TextEditBase edit;
        global::Java.Lang.ICharSequence? text;

        public TextChangedEventArgs (TextEditBase edit, global::Java.Lang.ICharSequence? text)
        {
            

            this.edit = edit;
            this.text = text;
        }

        public TextEditBase Edit { get { return edit; } }

        public global::Java.Lang.ICharSequence? Text { get { return text; } }
    }

    [global::Android.Runtime.Register ("mono/com/devexpress/editors/OnTextChangedListenerImplementor")]
    internal sealed partial class IOnTextChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Android.Editors.IOnTextChangedListener {
        /// <summary>
        /// Sender supplied by whoever built the listener, passed unchanged to handlers.
        /// </summary>
        object sender;

        /// <summary>
        /// Same two-step Java construction as the edit-action implementor, using the text-changed
        /// implementor class.
        /// </summary>
        public IOnTextChangedListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/OnTextChangedListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }

        public global::System.EventHandler<global::DevExpress.Android.Editors.TextChangedEventArgs>? Handler;

        /// <summary>
        /// Builds a new args object for each call and invokes a snapshot of Handler. The callback
        /// returns nothing, so handlers have no way to report back, unlike edit actions.
        /// </summary>
        public void OnTextChanged (global::DevExpress.Android.Editors.TextEditBase edit, global::Java.Lang.ICharSequence? text)
        {
            var __h = Handler;
            if (__h != null)
                __h (sender, new global::DevExpress.Android.Editors.TextChangedEventArgs (edit, text));
        }

        /// <summary>
        /// True when no text-changed subscriber is attached.
        /// </summary>
        internal static bool __IsEmpty (IOnTextChangedListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
    
    [global::Android.Runtime.Register ("com/devexpress/editors/SelectionChangedListenable", DoNotGenerateAcw=true)]
    internal partial class ISelectionChangedListenableInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.ISelectionChangedListenable
    {
        /// <summary>
        /// Class reference for an object that exposes a get/set pair for its selection listener. It
        /// is kept until Dispose.
        /// </summary>
        nint class_ref;

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override nint ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static new global::DevExpress.Android.Editors.ISelectionChangedListenable? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ISelectionChangedListenable> (handle, transfer);
        }

        /// <summary>
        /// Checks that the handle implements SelectionChangedListenable before the base constructor
        /// runs.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                            global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.SelectionChangedListenable"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Promotes the object's class to a global reference, as the other invokers do.
        /// </summary>
        public ISelectionChangedListenableInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            var lref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (lref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (lref);
        }

        /// <summary>
        /// Delegate cache for the getter callback.
        /// </summary>
        static Delegate? cb_getSelectionChangedListener;
#pragma warning disable 0169
        static Delegate GetGetSelectionChangedListenerHandler ()
        {
            if (cb_getSelectionChangedListener is null)
                cb_getSelectionChangedListener = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectionChangedListener);
            return cb_getSelectionChangedListener;
        }

        /// <summary>
        /// Java entry point for the getter. It reads the managed property and returns it as a new
        /// local JNI handle, which the Java side receives as the method's result.
        /// </summary>
        static IntPtr n_GetSelectionChangedListener (nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ISelectionChangedListenable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SelectionChangedListener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the setter callback.
        /// </summary>
        static Delegate? cb_setSelectionChangedListener_Lcom_devexpress_editors_SelectionChangedListener_;
#pragma warning disable 0169
        static Delegate GetSetSelectionChangedListener_Lcom_devexpress_editors_SelectionChangedListener_Handler ()
        {
            if (cb_setSelectionChangedListener_Lcom_devexpress_editors_SelectionChangedListener_ is null)
                cb_setSelectionChangedListener_Lcom_devexpress_editors_SelectionChangedListener_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectionChangedListener_Lcom_devexpress_editors_SelectionChangedListener_);
            return cb_setSelectionChangedListener_Lcom_devexpress_editors_SelectionChangedListener_;
        }

        /// <summary>
        /// Java entry point for the setter. It wraps the incoming listener handle without taking
        /// ownership and assigns it to the managed property.
        /// </summary>
        static void n_SetSelectionChangedListener_Lcom_devexpress_editors_SelectionChangedListener_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_value)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ISelectionChangedListenable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var value = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ISelectionChangedListener> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SelectionChangedListener = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// The getter and the setter each cache their own method ID, and each is looked up only
        /// when first used.
        /// </summary>
        IntPtr id_getSelectionChangedListener;
        IntPtr id_setSelectionChangedListener_Lcom_devexpress_editors_SelectionChangedListener_;
        /// <summary>
        /// The getter calls the Java method and hands the returned local reference to GetObject
        /// with TransferLocalRef, so the runtime takes ownership of it. The setter sends a null
        /// value as a zero handle, which clears the listener on the Java side.
        /// </summary>
        public unsafe global::DevExpress.Android.Editors.ISelectionChangedListener SelectionChangedListener {
            get {
                if (id_getSelectionChangedListener == IntPtr.Zero)
                    id_getSelectionChangedListener = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getSelectionChangedListener", "()Lcom/devexpress/editors/SelectionChangedListener;");
                try {

                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ISelectionChangedListener> (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getSelectionChangedListener), JniHandleOwnership.TransferLocalRef)!;
                } finally {
                }
            }
            set {
                if (id_setSelectionChangedListener_Lcom_devexpress_editors_SelectionChangedListener_ == IntPtr.Zero)
                    id_setSelectionChangedListener_Lcom_devexpress_editors_SelectionChangedListener_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setSelectionChangedListener", "(Lcom/devexpress/editors/SelectionChangedListener;)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setSelectionChangedListener_Lcom_devexpress_editors_SelectionChangedListener_, __args);
                } finally {
                }
            }
        }

        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/SelectionChangedListenable", typeof (ISelectionChangedListenableInvoker));
    }
    
    [global::Android.Runtime.Register ("com/devexpress/editors/SelectionChangedListener", DoNotGenerateAcw=true)]
    internal partial class ISelectionChangedListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.ISelectionChangedListener
    {
        /// <summary>
        /// Global class reference for a wrapped Java selection listener.
        /// </summary>
        nint class_ref;

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override nint ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static new global::DevExpress.Android.Editors.ISelectionChangedListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ISelectionChangedListener> (handle, transfer);
        }

        /// <summary>
        /// Rejects handles whose Java object is not a SelectionChangedListener, throwing before the
        /// wrapper is built.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                            global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.SelectionChangedListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Same local-to-global class reference handling as the other invokers.
        /// </summary>
        public ISelectionChangedListenerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            var lref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (lref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (lref);
        }

        /// <summary>
        /// Delegate cache for the selection callback.
        /// </summary>
        static Delegate? cb_onSelectionChanged_II;
#pragma warning disable 0169
        static Delegate GetOnSelectionChanged_IIHandler ()
        {
            if (cb_onSelectionChanged_II is null)
                cb_onSelectionChanged_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnSelectionChanged_II);
            return cb_onSelectionChanged_II;
        }

        /// <summary>
        /// Java entry point. Both ints are forwarded unchanged to the managed listener found for
        /// native__this.
        /// </summary>
        static void n_OnSelectionChanged_II (nint jnienv, nint native__this, int selStart, int selEnd)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ISelectionChangedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnSelectionChanged (selStart, selEnd);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the JNI signature (II)V, which takes two ints and returns nothing. It is
        /// resolved on the first call.
        /// </summary>
        IntPtr id_onSelectionChanged_II;
        public unsafe void OnSelectionChanged (int selStart, int selEnd)
        {
            if (id_onSelectionChanged_II == IntPtr.Zero)
                id_onSelectionChanged_II = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onSelectionChanged", "(II)V");
            try {
				// Two stack-allocated JValues carry the start and end in the order the Java method
				// declares them.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (selStart);
				__args [1] = new JValue (selEnd);
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_onSelectionChanged_II, __args);
            } finally {
            }
        }

        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/SelectionChangedListener", typeof (ISelectionChangedListenerInvoker));
    }
    
    /// <summary>
    /// Holds the selection bounds exactly as they were received. No ordering is enforced, so a
    /// start of 5 and an end of 2 reach handlers as 5 and 2.
    /// </summary>
    public class SelectionChangedEventArgs : global::System.EventArgs
    {

        int selStart;
        int selEnd;

        public SelectionChangedEventArgs (int selStart, int selEnd)
        {


            this.selStart = selStart;
            this.selEnd = selEnd;
        }

        public int SelStart { get { return selStart; } }

        public int SelEnd { get { return selEnd; } }
    }

    [global::Android.Runtime.Register ("mono/com/devexpress/editors/SelectionChangedListenerImplementor")]
    internal sealed partial class ISelectionChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Android.Editors.ISelectionChangedListener {
        /// <summary>
        /// Unlike the other two implementors, the sender here may be null and is forwarded as null.
        /// </summary>
        object? sender;

        /// <summary>
        /// Creates the Java-side implementor object and completes its construction, as the other
        /// implementors do.
        /// </summary>
        public ISelectionChangedListenerImplementor (object? sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/SelectionChangedListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }

        public global::System.EventHandler<global::DevExpress.Android.Editors.SelectionChangedEventArgs>? Handler;

        /// <summary>
        /// Invokes a snapshot of Handler with a new args object. With no subscribers the call does
        /// nothing.
        /// </summary>
        public void OnSelectionChanged (int selStart, int selEnd)
        {
            var __h = Handler;
            if (__h != null)
                __h (sender, new global::DevExpress.Android.Editors.SelectionChangedEventArgs (selStart, selEnd));
        }

        /// <summary>
        /// True when no selection-changed subscriber is attached.
        /// </summary>
        internal static bool __IsEmpty (ISelectionChangedListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
