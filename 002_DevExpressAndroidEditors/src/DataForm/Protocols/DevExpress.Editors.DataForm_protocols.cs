/*
 * Exposes three Java classes of a data-form validation protocol to .NET code. Two value classes
 * carry validation results: one holds a single error as text plus a flag, and the other holds a
 * string-to-string error map plus a flag. Their properties forward every get and set to the
 * matching Java getter or setter over JNI, and they keep no managed copy of the data. The abstract
 * provider works in the other direction. Java calls its methods, and each registered connector
 * hands back a cached delegate whose static callback finds the managed subclass instance and
 * forwards the call. Arguments and results are converted between JNI references and .NET objects
 * on the way, and validation answers go back to Java as the two value classes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using Android.Graphics;

namespace DevExpress.Android.Editors.DataForm.Protocols {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormValuesValidationErrors']"
    [Register("com/devexpress/editors/dataForm/protocols/DataFormValuesValidationErrors", DoNotGenerateAcw=true)]
    public class DataFormValuesValidationErrors : global::Java.Lang.Object {
        /// <summary>
        /// Per-class JNI member cache keyed by the Java class path. Every constructor and property
        /// below resolves its Java method through it by signature string, so this path must stay
        /// identical to the one in the Register attribute above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DataFormValuesValidationErrors", typeof (DataFormValuesValidationErrors));

        /// <summary>
        /// JNI handle of the Java class, read from the shared member cache. The `new` modifier
        /// hides the base class's own class_ref, so code naming this type gets this Java class
        /// rather than java.lang.Object.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the shared member cache to the runtime for peer and method lookups on this type.
        /// It is hidden from the debugger and from editor completion because application code has
        /// no use for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType, the property below, report which Java class and which
        /// managed type these bindings belong to. Both read the same member cache as class_ref.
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
        /// Wraps a Java object that already exists instead of creating one. The transfer argument
        /// says whether the wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected DataFormValuesValidationErrors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Default constructor. It passes a zero handle to the base so that no Java object is
        /// wrapped yet, then creates one through the Java no-argument constructor.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe DataFormValuesValidationErrors () : base (
            IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means a Java peer is already attached, as when the Java side
            // created the object and is now building its managed half. Creating another Java
            // object would leave one wrapper paired with two Java objects.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() is passed so that a managed subclass is created as its own Java
                // counterpart class rather than as the plain Java base class.
                JniObjectReference result = _members.InstanceMethods.StartCreateInstance (
                    "()V", GetType (), null);
                // TransferLocalRef lets the wrapper adopt the new local reference and release the
                // local one. The Java object then stays reachable beyond the current JNI frame for
                // as long as this wrapper holds it.
                SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
                // Second half of the two-step creation. It works through the handle set on the
                // previous line, so these three calls must keep their order.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Errors is a map of error strings keyed by string and stored on the Java object. Each get
        /// or set crosses JNI, because nothing is held on the managed side.
        /// </summary>
        public unsafe global::System.Collections.Generic.IDictionary<string, string> Errors {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormValuesValidationErrors']/method[@name='getErrors' and count(parameter)=0]"
            [Register ("getErrors", "()Ljava/util/Map;", "")]
            get {
                // The id joins the Java method name to its JNI signature. The member cache
                // resolves and caches the method ID under this string, so a mismatch with the Java
                // method surfaces only when the property is first used.
                const string __id = "getErrors.()Ljava/util/Map;";
                try {
                    // Nonvirtual invocation runs this Java class's own getErrors, even when the
                    // Java object belongs to a subclass that overrides it.
                    JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    // With TransferLocalRef the dictionary wrapper takes over the returned local
                    // reference, so this getter needs no explicit delete, unlike the setter below.
                    return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // The setter converts the dictionary into a java.util.Map reference and passes it to
            // setErrors as that method's single argument.
            [global::Android.Runtime.Register ("setErrors", "(Ljava/util/Map;)V", "")]
            set {
                const string __id = "setErrors.(Ljava/util/Map;)V";
                // The conversion sits before the try, so if it throws, the finally block never
                // tries to delete a reference that was not created.
                IntPtr native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
                try {
                    // A one-slot argument array on the stack matches the single parameter in the
                    // "(Ljava/util/Map;)V" signature. It needs no heap allocation and no pinning.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // The local reference built from value belongs to this setter. It is released
                    // here whether or not setErrors threw, so repeated sets do not fill the
                    // thread's local reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                    // Keeps value reachable until the Java call has returned. Without it, the
                    // dictionary could be collected, and its Java object released, while setErrors
                    // is still using the reference built from it.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// HasErrors is a boolean held on the Java object, read through getHasErrors and written
        /// through setHasErrors. This property passes it through directly and does not compute it
        /// from Errors.
        /// </summary>
        public unsafe bool HasErrors {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormValuesValidationErrors']/method[@name='getHasErrors' and count(parameter)=0]"
            [Register ("getHasErrors", "()Z", "")]
            get {
                // Name plus signature "()Z", where Z is the JNI boolean type. It must match the
                // Java getter exactly for the lookup to succeed.
                const string __id = "getHasErrors.()Z";
                try {
                    // A primitive boolean comes back by value, so this getter has no reference to
                    // release, unlike the object-returning getters.
                    bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormValuesValidationErrors']/method[@name='setHasErrors' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setHasErrors", "(Z)V", "")]
            set {
                const string __id = "setHasErrors.(Z)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The bool goes straight into the argument slot. No local reference is
                    // created, so the finally block has nothing to clean up.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormValueValidationError']"
    [Register("com/devexpress/editors/dataForm/protocols/DataFormValueValidationError", DoNotGenerateAcw=true)]
    public class DataFormValueValidationError : global::Java.Lang.Object {
        /// <summary>
        /// Member cache for the single-value error class. Its two properties resolve their Java
        /// getters and setters through it, the same way the multi-value class above does.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DataFormValueValidationError", typeof (DataFormValueValidationError));

        /// <summary>
        /// JNI handle of this Java class, hiding the base class_ref just as the first class does.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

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
        /// Wraps an existing Java object of this class, for example one that the provider's
        /// PreValidate or Validate returns from Java-side code.
        /// </summary>
        protected DataFormValueValidationError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Creates a new Java error object with its no-argument constructor. The flag and the text
        /// are then filled in through the properties.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe DataFormValueValidationError () : base (
            IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java peer is already attached, for the same reason as in the
            // first class.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniObjectReference result = _members.InstanceMethods.StartCreateInstance (
                    "()V", GetType (), null);
                // Adopts the new local reference as the wrapper's own handle, which must happen
                // before the finishing call on the next line.
                SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// ErrorText is the message of one validation error. Each access converts between a Java
        /// String and a .NET string and makes a fresh JNI call, because nothing is cached here.
        /// </summary>
        public unsafe string ErrorText {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormValueValidationError']/method[@name='getErrorText' and count(parameter)=0]"
            [Register ("getErrorText", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getErrorText.()Ljava/lang/String;";
                try {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    // Builds a .NET string from the returned Java string. TransferLocalRef has the
                    // conversion release that local reference, so no separate delete follows.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormValueValidationError']/method[@name='setErrorText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setErrorText", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setErrorText.(Ljava/lang/String;)V";
                // NewString creates a Java string as a local reference owned by this setter. It is
                // deleted in the finally block after setErrorText returns, even when that call
                // throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// HasError is the per-value flag, exchanged with Java in the same way as HasErrors. This
        /// property reads and writes it independently of ErrorText.
        /// </summary>
        public unsafe bool HasError {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormValueValidationError']/method[@name='getHasError' and count(parameter)=0]"
            [Register ("getHasError", "()Z", "")]
            get {
                const string __id = "getHasError.()Z";
                try {
                    bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormValueValidationError']/method[@name='setHasError' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setHasError", "(Z)V", "")]
            set {
                // Boolean setter signature "(Z)V", where V is the void return. The value is passed
                // by value, so no reference needs releasing.
                const string __id = "setHasError.(Z)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProvider']"
    [global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXDataFormDataProvider", DoNotGenerateAcw=true)]
    public abstract class DXDataFormDataProvider : global::Java.Lang.Object {
        /// <summary>
        /// Member cache for the provider class. Besides the constructor, only class_ref,
        /// JniPeerMembers and the threshold properties use it, because every data member is
        /// abstract and is implemented by a managed subclass.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXDataFormDataProvider", typeof (DXDataFormDataProvider));

        /// <summary>
        /// The abstract members form the contract a managed subclass must fulfil. Each Register
        /// attribute gives a JNI signature and, as its third argument, the connector method the
        /// runtime calls to get the native callback. Groups supplies the list that Java reads
        /// through getGroups.
        /// </summary>
        public abstract global::System.Collections.Generic.IList<ExpanderInfo> Groups {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProvider']/method[@name='getGroups' and count(parameter)=0]"
            [Register ("getGroups", "()Ljava/util/List;", "GetGetGroupsHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProvider']/method[@name='getEditor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("getEditor", "(II)Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;", "GetGetEditor_IIHandler")]
        public abstract global::DevExpress.Android.Editors.DataForm.Protocols.DataFormEditorInfo GetEditor (int groupId, int editorId);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProvider']/method[@name='getEditorDisplayFormat' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("getEditorDisplayFormat", "(II)Ljava/lang/String;", "GetGetEditorDisplayFormat_IIHandler")]
        public abstract string GetEditorDisplayFormat (int groupId, int editorId);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProvider']/method[@name='getEditorDisplayText' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("getEditorDisplayText", "(II)Ljava/lang/String;", "GetGetEditorDisplayText_IIHandler")]
        public abstract string GetEditorDisplayText (int groupId, int editorId);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProvider']/method[@name='getEditorDisplayText' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
        [Register ("getEditorDisplayText", "(IILjava/lang/Object;)Ljava/lang/String;", "GetGetEditorDisplayText_IILjava_lang_Object_Handler")]
        public abstract string GetEditorDisplayText (int groupId, int editorId, global::Java.Lang.Object value);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProvider']/method[@name='getEditors' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getEditors", "(I)Ljava/util/List;", "GetGetEditors_IHandler")]
        public abstract global::System.Collections.Generic.IList<global::DevExpress.Android.Editors.DataForm.Protocols.DataFormEditorInfo> GetEditors (int groupId);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProvider']/method[@name='getGroup' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getGroup", "(I)Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;", "GetGetGroup_IHandler")]
        public abstract global::DevExpress.Android.Editors.DataForm.Protocols.ExpanderInfo GetGroup (int groupId);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProvider']/method[@name='getPickerDataSource' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("getPickerDataSource", "(II)Ljava/util/List;", "GetGetPickerDataSource_IIHandler")]
        public abstract global::System.Collections.Generic.IList<global::Java.Lang.Object> GetPickerDataSource (int groupId, int editorId);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProvider']/method[@name='isLastElementInLine' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("isLastElementInLine", "(II)Z", "GetIsLastElementInLine_IIHandler")]
        public abstract bool IsLastElementInLine (int groupId, int editorId);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProvider']/method[@name='isSourceUpdated' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("isSourceUpdated", "(II)Z", "GetIsSourceUpdated_IIHandler")]
        public abstract bool IsSourceUpdated (int groupId, int editorId);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProvider']/method[@name='postValidate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("postValidate", "(II)Lcom/devexpress/editors/dataForm/protocols/DataFormValueValidationError;", "GetPostValidate_IIHandler")]
        public abstract global::DevExpress.Android.Editors.DataForm.Protocols.DataFormValueValidationError PostValidate (int groupId, int editorId);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProvider']/method[@name='postValue' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("postValue", "(Ljava/lang/Object;II)V", "GetPostValue_Ljava_lang_Object_IIHandler")]
        public abstract void PostValue (global::Java.Lang.Object value, int groupId, int editorId);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProvider']/method[@name='preValidate' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("preValidate", "(Ljava/lang/Object;II)Lcom/devexpress/editors/dataForm/protocols/DataFormValueValidationError;", "GetPreValidate_Ljava_lang_Object_IIHandler")]
        public abstract global::DevExpress.Android.Editors.DataForm.Protocols.DataFormValueValidationError PreValidate (global::Java.Lang.Object value, int groupId, int editorId);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProvider']/method[@name='validate' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("validate", "(Ljava/lang/Object;II)Lcom/devexpress/editors/dataForm/protocols/DataFormValueValidationError;", "GetValidate_Ljava_lang_Object_IIHandler")]
        public abstract global::DevExpress.Android.Editors.DataForm.Protocols.DataFormValueValidationError Validate (global::Java.Lang.Object value, int groupId, int editorId);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProvider']/method[@name='validateValues' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register ("validateValues", "(Ljava/util/Map;)Lcom/devexpress/editors/dataForm/protocols/DataFormValuesValidationErrors;", "GetValidateValues_Ljava_util_Map_Handler")]
        public abstract global::DevExpress.Android.Editors.DataForm.Protocols.DataFormValuesValidationErrors ValidateValues (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> newValues);

        /// <summary>
        /// JNI handle of the provider's Java class, read from the member cache above.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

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
        /// Wraps an existing Java provider object rather than creating one.
        /// </summary>
        protected DXDataFormDataProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The class is abstract, so this runs only as the base constructor of a managed subclass.
        /// GetType() therefore names that subclass, and the Java object created is the subclass's
        /// counterpart, whose callbacks lead back into the static methods below.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe DXDataFormDataProvider () : base (
            IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java-created subclass instance already has its handle at this point, so creation
            // is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniObjectReference result = _members.InstanceMethods.StartCreateInstance (
                    "()V", GetType (), null);
                SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for getGroups. It is static so one delegate serves every instance, and
        /// it lives in a field so it stays alive while native code holds a pointer to it.
        /// </summary>
        static Delegate cb_getGroups;
        /// <summary>
        /// Connector named in the Register attribute on Groups. The runtime calls it while binding
        /// the Java class's native methods, and it attaches getGroups to the delegate this returns.
        /// </summary>
        static Delegate GetGetGroupsHandler ()
        {
            // The delegate is built on first request and reused afterwards. CreateDelegate wraps
            // n_GetGroups with the runtime's handling for calls arriving from Java, and the cast
            // picks the delegate type whose parameters match that method.
            if (cb_getGroups == null)
                cb_getGroups = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroups);
            return cb_getGroups;
        }

        /// <summary>
        /// Native entry for getGroups. jnienv is the calling thread's JNI environment, and
        /// native__this is the Java object the call was made on.
        /// </summary>
        static IntPtr n_GetGroups (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the incoming reference belongs to the JNI caller.
            // GetObject only finds the managed object paired with it and does not take ownership.
            global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The subclass's list is turned into a Java list local reference. Returning a local
            // reference from a native method hands it to the Java caller, which frees it when the
            // call returns.
            return global::Android.Runtime.JavaList<global::DevExpress.Android.Editors.DataForm.Protocols.ExpanderInfo>.ToLocalJniHandle (__this.Groups);
        }

        /// <summary>
        /// One cached delegate per remaining Java callback, each filled lazily by the connector of
        /// matching name below. The two getEditorDisplayText overloads need separate fields because
        /// their JNI signatures differ.
        /// </summary>
        static Delegate cb_getEditor_II;
        static Delegate cb_getEditorDisplayFormat_II;
        static Delegate cb_getEditorDisplayText_II;
        static Delegate cb_getEditorDisplayText_IILjava_lang_Object_;
        static Delegate cb_getEditors_I;
        static Delegate cb_getGroup_I;
        static Delegate cb_getPickerDataSource_II;
        static Delegate cb_isLastElementInLine_II;
        static Delegate cb_isSourceUpdated_II;
        static Delegate cb_postValidate_II;
        static Delegate cb_postValue_Ljava_lang_Object_II;
        static Delegate cb_preValidate_Ljava_lang_Object_II;
        static Delegate cb_validate_Ljava_lang_Object_II;
        static Delegate cb_validateValues_Ljava_util_Map_;

        /// <summary>
        /// Connector for getEditor. It follows the same lazy, cached pattern as
        /// GetGetGroupsHandler.
        /// </summary>
        static Delegate GetGetEditor_IIHandler ()
        {
            if (cb_getEditor_II == null)
                cb_getEditor_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetEditor_II);
            return cb_getEditor_II;
        }

        /// <summary>
        /// Example: a Java call getEditor(2, 5) arrives with groupId 2 and editorId 5. Both are
        /// passed unchanged to the subclass's GetEditor(2, 5), and the editor info it returns goes
        /// back to Java as a local reference.
        /// </summary>
        static IntPtr n_GetEditor_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
        {
            global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle gives Java a new local reference to the result's Java object, while
            // the managed wrapper keeps its own reference.
            return JNIEnv.ToLocalJniHandle (__this.GetEditor (groupId, editorId));
        }

        /// <summary>
        /// Connector for getEditorDisplayFormat, which takes two ints and returns a String.
        /// </summary>
        static Delegate GetGetEditorDisplayFormat_IIHandler ()
        {
            if (cb_getEditorDisplayFormat_II == null)
                cb_getEditorDisplayFormat_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetEditorDisplayFormat_II);
            return cb_getEditorDisplayFormat_II;
        }

        static IntPtr n_GetEditorDisplayFormat_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
        {
            global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The subclass's format string becomes a Java String local reference, which is the
            // callback's return value.
            return JNIEnv.NewString (__this.GetEditorDisplayFormat (groupId, editorId));
        }

        /// <summary>
        /// Connector for the two-argument getEditorDisplayText. It is kept apart from the
        /// three-argument overload's connector below.
        /// </summary>
        static Delegate GetGetEditorDisplayText_IIHandler ()
        {
            if (cb_getEditorDisplayText_II == null)
                cb_getEditorDisplayText_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetEditorDisplayText_II);
            return cb_getEditorDisplayText_II;
        }

        static IntPtr n_GetEditorDisplayText_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
        {
            global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the subclass's display text for the given group and editor as a new Java
            // String.
            return JNIEnv.NewString (__this.GetEditorDisplayText (groupId, editorId));
        }

        /// <summary>
        /// Connector for the three-argument getEditorDisplayText. The runtime tells it apart from
        /// the two-argument overload only by the longer signature in the Register attribute.
        /// </summary>
        static Delegate GetGetEditorDisplayText_IILjava_lang_Object_Handler ()
        {
            if (cb_getEditorDisplayText_IILjava_lang_Object_ == null)
                cb_getEditorDisplayText_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_GetEditorDisplayText_IILjava_lang_Object_);
            return cb_getEditorDisplayText_IILjava_lang_Object_;
        }

        /// <summary>
        /// Here the value comes after the two ids, matching the Java signature. PostValue,
        /// PreValidate and Validate take the value first, so parameter order differs between
        /// callbacks and must stay as written.
        /// </summary>
        static IntPtr n_GetEditorDisplayText_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int groupId, int editorId, IntPtr native_value)
        {
            global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The value reference also belongs to the caller, hence DoNotTransfer. The subclass
            // receives it as a Java.Lang.Object wrapper, not as a converted .NET value.
            var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer)!;
            // Converts the display text for that particular value into a Java String returned to
            // the caller.
            IntPtr __ret = JNIEnv.NewString (__this.GetEditorDisplayText (groupId, editorId, value));
            return __ret;
        }

        /// <summary>
        /// Connector for getEditors, the one callback besides getGroup that takes only a group id.
        /// </summary>
        static Delegate GetGetEditors_IHandler ()
        {
            if (cb_getEditors_I == null)
                cb_getEditors_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetEditors_I);
            return cb_getEditors_I;
        }

        /// <summary>
        /// Example: getEditors(3) calls the subclass's GetEditors(3), and the resulting editor-info
        /// list is converted into a Java list local reference for the caller.
        /// </summary>
        static IntPtr n_GetEditors_I (IntPtr jnienv, IntPtr native__this, int groupId)
        {
            global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaList<global::DevExpress.Android.Editors.DataForm.Protocols.DataFormEditorInfo>.ToLocalJniHandle (__this.GetEditors (groupId));
        }

        /// <summary>
        /// Connector for getGroup, which returns one group's expander info by id.
        /// </summary>
        static Delegate GetGetGroup_IHandler ()
        {
            if (cb_getGroup_I == null)
                cb_getGroup_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetGroup_I);
            return cb_getGroup_I;
        }

        static IntPtr n_GetGroup_I (IntPtr jnienv, IntPtr native__this, int groupId)
        {
            global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the group info from the subclass as a local reference for Java.
            return JNIEnv.ToLocalJniHandle (__this.GetGroup (groupId));
        }

        /// <summary>
        /// Connector for getPickerDataSource, which supplies the choices for one editor.
        /// </summary>
        static Delegate GetGetPickerDataSource_IIHandler ()
        {
            if (cb_getPickerDataSource_II == null)
                cb_getPickerDataSource_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetPickerDataSource_II);
            return cb_getPickerDataSource_II;
        }

        static IntPtr n_GetPickerDataSource_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
        {
            global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The items stay Java objects; only the list itself is converted into a Java list for
            // the caller.
            return global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (__this.GetPickerDataSource (groupId, editorId));
        }

        /// <summary>
        /// Connector for isLastElementInLine. Its delegate type returns a boolean rather than a
        /// reference.
        /// </summary>
        static Delegate GetIsLastElementInLine_IIHandler ()
        {
            if (cb_isLastElementInLine_II == null)
                cb_isLastElementInLine_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_IsLastElementInLine_II);
            return cb_isLastElementInLine_II;
        }

        static bool n_IsLastElementInLine_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
        {
            global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The subclass's bool is returned as the JNI boolean directly, with no reference to
            // create or free.
            return __this.IsLastElementInLine (groupId, editorId);
        }

        /// <summary>
        /// Connector for isSourceUpdated, another two-int callback that returns a boolean.
        /// </summary>
        static Delegate GetIsSourceUpdated_IIHandler ()
        {
            if (cb_isSourceUpdated_II == null)
                cb_isSourceUpdated_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_IsSourceUpdated_II);
            return cb_isSourceUpdated_II;
        }

        static bool n_IsSourceUpdated_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
        {
            global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards the subclass's answer for this group and editor unchanged.
            return __this.IsSourceUpdated (groupId, editorId);
        }

        /// <summary>
        /// Connector for postValidate. Unlike preValidate and validate, it carries only the two ids
        /// and no value.
        /// </summary>
        static Delegate GetPostValidate_IIHandler ()
        {
            if (cb_postValidate_II == null)
                cb_postValidate_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_PostValidate_II);
            return cb_postValidate_II;
        }

        static IntPtr n_PostValidate_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
        {
            global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The subclass's single-value error object goes back to Java as a local reference to
            // its Java peer.
            return JNIEnv.ToLocalJniHandle (__this.PostValidate (groupId, editorId));
        }

        /// <summary>
        /// Connector for postValue, whose delegate type returns nothing.
        /// </summary>
        static Delegate GetPostValue_Ljava_lang_Object_IIHandler ()
        {
            if (cb_postValue_Ljava_lang_Object_II == null)
                cb_postValue_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_PostValue_Ljava_lang_Object_II);
            return cb_postValue_Ljava_lang_Object_II;
        }

        /// <summary>
        /// The callback returns void, so nothing is converted back. It ends as soon as the
        /// subclass's PostValue returns.
        /// </summary>
        static void n_PostValue_Ljava_lang_Object_II (IntPtr jnienv, IntPtr native__this, IntPtr native_value, int groupId, int editorId)
        {
            global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The posted value is wrapped without taking ownership of the caller's reference, then
            // handed to the subclass with the two ids.
            var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer)!;
            __this.PostValue (value, groupId, editorId);
        }

        /// <summary>
        /// Connector for preValidate, which takes the value first and then the two ids.
        /// </summary>
        static Delegate GetPreValidate_Ljava_lang_Object_IIHandler ()
        {
            if (cb_preValidate_Ljava_lang_Object_II == null)
                cb_preValidate_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_PreValidate_Ljava_lang_Object_II);
            return cb_preValidate_Ljava_lang_Object_II;
        }

        static IntPtr n_PreValidate_Ljava_lang_Object_II (IntPtr jnienv, IntPtr native__this, IntPtr native_value, int groupId, int editorId)
        {
            global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer)!;
            // The error object from the subclass is returned to Java as a local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PreValidate (value, groupId, editorId));
            return __ret;
        }

        /// <summary>
        /// Connector for validate, which has the same parameter layout and return type as
        /// preValidate.
        /// </summary>
        static Delegate GetValidate_Ljava_lang_Object_IIHandler ()
        {
            if (cb_validate_Ljava_lang_Object_II == null)
                cb_validate_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_Validate_Ljava_lang_Object_II);
            return cb_validate_Ljava_lang_Object_II;
        }

        static IntPtr n_Validate_Ljava_lang_Object_II (IntPtr jnienv, IntPtr native__this, IntPtr native_value, int groupId, int editorId)
        {
            global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer)!;
            // Returns the subclass's validation error as a local reference, in the same way as
            // preValidate.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Validate (value, groupId, editorId));
            return __ret;
        }

        /// <summary>
        /// Connector for validateValues, the only callback that receives a whole map of values
        /// rather than one editor's value.
        /// </summary>
        static Delegate GetValidateValues_Ljava_util_Map_Handler ()
        {
            if (cb_validateValues_Ljava_util_Map_ == null)
                cb_validateValues_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ValidateValues_Ljava_util_Map_);
            return cb_validateValues_Ljava_util_Map_;
        }

        static IntPtr n_ValidateValues_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newValues)
        {
            global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java map of string keys to objects is wrapped as a dictionary. DoNotTransfer
            // leaves ownership of the incoming reference with the JNI caller.
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> newValues = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_newValues, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.ValidateValues (newValues);
            // The subclass's multi-value error result goes back to Java as a local reference to
            // its Java peer.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
    }
}
