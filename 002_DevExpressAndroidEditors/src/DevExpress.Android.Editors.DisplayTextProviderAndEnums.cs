/*
 * Exposes several Java classes from the editors package to C# through JNI: an abstract
 * text-provider class whose Java getFormattedText can be implemented in C#, and five Java enum
 * types. Each wrapper type holds one static JniPeerMembers built from its Java class name and
 * sends every member call through it. Instance calls go through InstanceMethods, enum constants
 * are read through StaticFields, and ValueOf and Values go through StaticMethods, each keyed by an
 * id of the form "name.JNI-signature". Java strings are created as local references and deleted in
 * finally blocks, and results are taken over with TransferLocalRef. When Java calls
 * getFormattedText on a C# subclass, the connector named in the Register attribute hands the call
 * to the managed override; DisplayTextProviderInvoker is the concrete wrapper used when only the
 * abstract type is known, and it forwards FormattedText to Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DisplayTextProvider']"
	[global::Android.Runtime.Register ("com/devexpress/editors/DisplayTextProvider", DoNotGenerateAcw=true)]
	public abstract class DisplayTextProvider : global::Java.Lang.Object {
		/// <summary>
		/// Every lookup in this class goes through this object; the Java class name must match the
		/// one in the Register attribute above, because methods are resolved by name and JNI
		/// signature against that Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DisplayTextProvider", typeof (DisplayTextProvider));

		/// <summary>
		/// Holds the delegate that Java calls for getFormattedText. It is built on the first call
		/// to GetGetFormattedTextHandler and then reused, and the static field keeps it reachable
		/// for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getFormattedText;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DisplayTextProvider']/method[@name='getFormattedText' and count(parameter)=0]"
		public abstract string? FormattedText {
			// The third Register argument names GetGetFormattedTextHandler as the connector, which
			// the runtime uses to route Java's getFormattedText to the FormattedText override of a
			// C# subclass.
			[Register ("getFormattedText", "()Ljava/lang/String;", "GetGetFormattedTextHandler")] get;
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw JNI handle of the bound Java class, for use by other code in the same assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own _members, so base Java.Lang.Object code looks up methods against
		/// this Java class and not a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type this wrapper is
		/// bound to, for use by the Java.Lang.Object base.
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
		/// Wraps an existing Java object; transfer tells the wrapper whether it takes ownership of
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected DisplayTextProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DisplayTextProvider']/constructor[@name='DisplayTextProvider' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe DisplayTextProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this managed peer, so
			// no second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type rather than typeof(DisplayTextProvider) means a C#
				// subclass gets an instance of its own Java counterpart.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Attaches the new Java object to this wrapper and takes over the local reference.
				// This happens before FinishCreateInstance, so the object is already attached when
				// construction finishes.
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DisplayTextProvider']/method[@name='getDisplayFormat' and count(parameter)=0]"
		public unsafe string DisplayFormat {
			// Nonvirtual invocation always runs the Java DisplayTextProvider implementation of
			// getDisplayFormat, even when the object is a Java subclass.
			[Register ("getDisplayFormat", "()Ljava/lang/String;", "")]
			get {
				// The id joins the Java method name and its JNI signature with a dot; both parts
				// must match the Java method exactly or the lookup fails.
				const string __id = "getDisplayFormat.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string, and TransferLocalRef
					// has it release the local reference returned by the call.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			// Setter counterpart of DisplayFormat; it also calls the Java implementation
			// nonvirtually.
			[Register ("setDisplayFormat", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setDisplayFormat.(Ljava/lang/String;)V";
				// NewString creates a JNI local reference. It must be freed in this method, which
				// is why the call below sits in a try with a finally.
				IntPtr native_value = JNIEnv.NewString (value);
				// A one-element argument block on the stack, valid only for the duration of this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);

				try {
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs whether the Java call returns or throws, so the local reference to the
					// string is always released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector named in FormattedText's Register attribute. The runtime calls it to get the
		/// delegate that receives Java's getFormattedText calls, and it builds that delegate at
		/// most once and caches it in cb_getFormattedText.
		/// </summary>
		static Delegate GetGetFormattedTextHandler ()
		{
			if (cb_getFormattedText == null)
				cb_getFormattedText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormattedText);
			return cb_getFormattedText;
		}

		/// <summary>
		/// Entry point for Java calls to getFormattedText: it receives the JNI environment and the
		/// Java object's handle, and returns a Java string handle.
		/// </summary>
		static IntPtr n_GetFormattedText (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the calling Java object. DoNotTransfer is used because
			// the reference belongs to the Java caller and must not be released here.
			global::DevExpress.Android.Editors.DisplayTextProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DisplayTextProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the C# override and returns its text as a new Java string, which becomes the
			// return value seen by Java.
			return JNIEnv.NewString (__this.FormattedText);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DisplayTextProvider']/method[@name='getText' and count(parameter)=0]"
		public unsafe string Text {
			// Read-only getter for getText, invoked nonvirtually like DisplayFormat; text is
			// written through the SetText overloads instead.
			[Register ("getText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Converts the returned Java string and releases its local reference in the
					// same step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DisplayTextProvider']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("setText", "(Ljava/lang/CharSequence;)V", "")]
		public unsafe void SetText (global::Java.Lang.ICharSequence? value)
		{
			// The signature takes a CharSequence rather than a String, so any ICharSequence
			// implementation can be passed.
			const string __id = "setText.(Ljava/lang/CharSequence;)V";
			// Produces a local JNI reference for the value, which is released in the finally block
			// below.
			IntPtr native_value = CharSequence.ToLocalJniHandle (value);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);

			try {
				// Calls the Java setText implementation nonvirtually with the single argument
				// prepared above.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_value);
				// Keeps the managed value reachable until the Java call has returned, so its Java
				// object is not collected while Java may still be using it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Convenience overload for plain strings. A null string is passed on as a null
		/// CharSequence; otherwise the text is wrapped in a temporary Java.Lang.String.
		/// </summary>
		public void SetText (string? value)
		{
			global::Java.Lang.String? jls_value = value == null ? null : new global::Java.Lang.String (value);
			// The cast selects the ICharSequence overload above rather than calling this method
			// again.
			SetText ((global::Java.Lang.ICharSequence?) jls_value);
			// Releases the temporary Java string wrapper once setText has returned.
			if (jls_value != null) jls_value.Dispose ();
		}
		
	}

	/// <summary>
	/// Concrete subclass bound to the same Java class. The runtime can instantiate it to wrap a
	/// Java object when only the abstract DisplayTextProvider type is known.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/DisplayTextProvider", DoNotGenerateAcw=true)]
	internal class DisplayTextProviderInvoker : global::DevExpress.Android.Editors.DisplayTextProvider {

		/// <summary>
		/// A separate peer-members object keyed by this type, so ManagedPeerType reports
		/// DisplayTextProviderInvoker rather than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DisplayTextProvider", typeof (DisplayTextProviderInvoker));

		/// <summary>
		/// Only wraps existing Java objects; it never creates a new Java instance.
		/// </summary>
		public DisplayTextProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Overrides the base property so lookups in this wrapper use the invoker's own _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Implements the abstract property by calling back into Java. Because this type is only
		/// used for objects created by Java, the Java side supplies the real getFormattedText.
		/// </summary>
		public override unsafe string? FormattedText {
			[Register ("getFormattedText", "()Ljava/lang/String;", "GetGetFormattedTextHandler")]
			get {
				const string __id = "getFormattedText.()Ljava/lang/String;";
				try {
					// Abstract invocation dispatches virtually, so the implementation in the Java
					// object's actual class runs, unlike the nonvirtual calls used in the base
					// class.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The result is declared nullable here, so a null from Java is handed back as
					// null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXAutoCompleteTextChangeReason']"
	[global::Android.Runtime.Register ("com/devexpress/editors/DXAutoCompleteTextChangeReason", DoNotGenerateAcw=true)]
	public sealed class DXAutoCompleteTextChangeReason : global::Java.Lang.Enum {

		/// <summary>
		/// Bound to the Java enum class; all three constants, ValueOf and Values resolve through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DXAutoCompleteTextChangeReason", typeof (DXAutoCompleteTextChangeReason));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXAutoCompleteTextChangeReason']/field[@name='ItemSelected']"
		[Register ("ItemSelected")]
		public static global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason ItemSelected {
			// Reads the Java static field on every access rather than caching it. GetObject maps
			// the returned handle to a wrapper and takes over its local reference.
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason> (_members.StaticFields.GetObjectValue ("ItemSelected.Lcom/devexpress/editors/DXAutoCompleteTextChangeReason;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXAutoCompleteTextChangeReason']/field[@name='ProgrammaticChange']"
		[Register ("ProgrammaticChange")]
		public static global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason ProgrammaticChange {
			// Same pattern as ItemSelected: the field id is the constant name followed by the
			// enum's JNI type descriptor.
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason> (_members.StaticFields.GetObjectValue ("ProgrammaticChange.Lcom/devexpress/editors/DXAutoCompleteTextChangeReason;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXAutoCompleteTextChangeReason']/field[@name='UserInput']"
		[Register ("UserInput")]
		public static global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason UserInput {
			// Reads the UserInput constant from Java each time it is accessed.
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason> (_members.StaticFields.GetObjectValue ("UserInput.Lcom/devexpress/editors/DXAutoCompleteTextChangeReason;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of the enum's Java class, shared within the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Ensures base-class lookups use this enum's own peer members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this enum's Java class to the Java.Lang.Object base.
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
		/// Internal, so outside code cannot create new values; wrappers only ever represent
		/// constants that already exist in Java.
		/// </summary>
		internal DXAutoCompleteTextChangeReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXAutoCompleteTextChangeReason']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/DXAutoCompleteTextChangeReason;", "")]
		public static unsafe global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason ValueOf (string value)
		{
			// Static method id: Java valueOf taking a String and returning this enum type.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/DXAutoCompleteTextChangeReason;";
			// Converts the name to a Java string local reference, which is deleted in the finally
			// block.
			IntPtr native_value = JNIEnv.NewString (value);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			try {
				// Static invocation with no target object. As with Java enum valueOf, the name
				// must match a constant exactly, case included, or the Java side throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned constant and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXAutoCompleteTextChangeReason']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/editors/DXAutoCompleteTextChangeReason;", "")]
		public static unsafe global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason[] Values ()
		{
			// Java values() returns the constants in their declared Java order.
			const string __id = "values.()[Lcom/devexpress/editors/DXAutoCompleteTextChangeReason;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray converts the Java array into a managed array of wrappers and releases
				// the array's local reference.
				return (global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Editors.DXAutoCompleteTextChangeReason));
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXBorderMode']"
	[global::Android.Runtime.Register ("com/devexpress/editors/DXBorderMode", DoNotGenerateAcw=true)]
	public sealed class DXBorderMode : global::Java.Lang.Enum {

		/// <summary>
		/// Peer members for the border-mode enum, whose two constants are Filled and Outlined.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DXBorderMode", typeof (DXBorderMode));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXBorderMode']/field[@name='Filled']"
		[Register ("Filled")]
		public static global::DevExpress.Android.Editors.DXBorderMode Filled {
			get {
				// Fetches the Filled constant from the Java class on each access.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXBorderMode> (_members.StaticFields.GetObjectValue ("Filled.Lcom/devexpress/editors/DXBorderMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXBorderMode']/field[@name='Outlined']"
		[Register ("Outlined")]
		public static global::DevExpress.Android.Editors.DXBorderMode Outlined {
			get {
				// Fetches the Outlined constant the same way, keyed by name and type descriptor.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXBorderMode> (_members.StaticFields.GetObjectValue ("Outlined.Lcom/devexpress/editors/DXBorderMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Raw JNI class handle for the border-mode enum.
		/// </summary>
		internal static IntPtr class_ref {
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
			// Reports the Java class this wrapper is bound to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime wraps the existing Java constants; no new values can be made from C#.
		/// </summary>
		internal DXBorderMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXBorderMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/DXBorderMode;", "")]
		public static unsafe global::DevExpress.Android.Editors.DXBorderMode ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/DXBorderMode;";
			// The parameter is called name here, but it is handled the same way as value in the
			// other enums: converted to a local Java string and freed afterwards.
			IntPtr native_name = JNIEnv.NewString (name);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			try {
				// A name that is not exactly Filled or Outlined makes Java's valueOf throw instead
				// of returning null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXBorderMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the name's local reference on both the success and exception paths.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXBorderMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/editors/DXBorderMode;", "")]
		public static unsafe global::DevExpress.Android.Editors.DXBorderMode[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/editors/DXBorderMode;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Maps each Java constant in the returned array to its managed wrapper.
				return (global::DevExpress.Android.Editors.DXBorderMode?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Editors.DXBorderMode));
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCharacterCasing']"
	[global::Android.Runtime.Register ("com/devexpress/editors/DXCharacterCasing", DoNotGenerateAcw=true)]
	public sealed class DXCharacterCasing : global::Java.Lang.Enum {

		/// <summary>
		/// Peer members for the character-casing enum, whose constants are Lower, Normal and Upper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DXCharacterCasing", typeof (DXCharacterCasing));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCharacterCasing']/field[@name='Lower']"
		[Register ("Lower")]
		public static global::DevExpress.Android.Editors.DXCharacterCasing Lower {
			get {
				// Reads the Lower constant from Java on each access.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCharacterCasing> (_members.StaticFields.GetObjectValue ("Lower.Lcom/devexpress/editors/DXCharacterCasing;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCharacterCasing']/field[@name='Normal']"
		[Register ("Normal")]
		public static global::DevExpress.Android.Editors.DXCharacterCasing Normal {
			get {
				// Reads the Normal constant from Java on each access.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCharacterCasing> (_members.StaticFields.GetObjectValue ("Normal.Lcom/devexpress/editors/DXCharacterCasing;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCharacterCasing']/field[@name='Upper']"
		[Register ("Upper")]
		public static global::DevExpress.Android.Editors.DXCharacterCasing Upper {
			get {
				// Reads the Upper constant from Java on each access.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCharacterCasing> (_members.StaticFields.GetObjectValue ("Upper.Lcom/devexpress/editors/DXCharacterCasing;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI class handle for the casing enum.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Wraps an existing Java constant; never called to create new values.
		/// </summary>
		internal DXCharacterCasing (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCharacterCasing']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/DXCharacterCasing;", "")]
		public static unsafe global::DevExpress.Android.Editors.DXCharacterCasing ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/DXCharacterCasing;";
			// Local Java string for the lookup name, released in the finally block.
			IntPtr native_value = JNIEnv.NewString (value);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			try {
				// Exact-name lookup on the Java side; for example "Upper" matches, but "upper"
				// causes a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCharacterCasing> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCharacterCasing']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/editors/DXCharacterCasing;", "")]
		public static unsafe global::DevExpress.Android.Editors.DXCharacterCasing[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/editors/DXCharacterCasing;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Returns all three casing constants as managed wrappers.
				return (global::DevExpress.Android.Editors.DXCharacterCasing?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Editors.DXCharacterCasing));
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCheckBoxPosition']"
	[global::Android.Runtime.Register ("com/devexpress/editors/DXCheckBoxPosition", DoNotGenerateAcw=true)]
	public sealed class DXCheckBoxPosition : global::Java.Lang.Enum {

		/// <summary>
		/// Peer members for the check-box position enum, whose four constants are Bottom, End,
		/// Start and Top.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DXCheckBoxPosition", typeof (DXCheckBoxPosition));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCheckBoxPosition']/field[@name='Bottom']"
		[Register ("Bottom")]
		public static global::DevExpress.Android.Editors.DXCheckBoxPosition Bottom {
			get {
				// Each access fetches the Bottom static field and wraps the result.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCheckBoxPosition> (_members.StaticFields.GetObjectValue ("Bottom.Lcom/devexpress/editors/DXCheckBoxPosition;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCheckBoxPosition']/field[@name='End']"
		[Register ("End")]
		public static global::DevExpress.Android.Editors.DXCheckBoxPosition End {
			get {
				// Each access fetches the End static field and wraps the result.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCheckBoxPosition> (_members.StaticFields.GetObjectValue ("End.Lcom/devexpress/editors/DXCheckBoxPosition;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCheckBoxPosition']/field[@name='Start']"
		[Register ("Start")]
		public static global::DevExpress.Android.Editors.DXCheckBoxPosition Start {
			get {
				// Each access fetches the Start static field and wraps the result.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCheckBoxPosition> (_members.StaticFields.GetObjectValue ("Start.Lcom/devexpress/editors/DXCheckBoxPosition;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCheckBoxPosition']/field[@name='Top']"
		[Register ("Top")]
		public static global::DevExpress.Android.Editors.DXCheckBoxPosition Top {
			get {
				// Each access fetches the Top static field and wraps the result.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCheckBoxPosition> (_members.StaticFields.GetObjectValue ("Top.Lcom/devexpress/editors/DXCheckBoxPosition;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI class handle for the position enum.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Internal constructor; instances only come from the runtime wrapping Java constants.
		/// </summary>
		internal DXCheckBoxPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCheckBoxPosition']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/DXCheckBoxPosition;", "")]
		public static unsafe global::DevExpress.Android.Editors.DXCheckBoxPosition ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/DXCheckBoxPosition;";
			// Creates the Java string for the name, freed in the finally block below.
			IntPtr native_value = JNIEnv.NewString (value);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			try {
				// Static valueOf call; any name other than the four constants makes Java throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCheckBoxPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCheckBoxPosition']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/editors/DXCheckBoxPosition;", "")]
		public static unsafe global::DevExpress.Android.Editors.DXCheckBoxPosition[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/editors/DXCheckBoxPosition;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Returns a managed array with one wrapper per Java constant.
				return (global::DevExpress.Android.Editors.DXCheckBoxPosition?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Editors.DXCheckBoxPosition));
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCheckEditValue']"
	[global::Android.Runtime.Register ("com/devexpress/editors/DXCheckEditValue", DoNotGenerateAcw=true)]
	public sealed class DXCheckEditValue : global::Java.Lang.Enum {

		/// <summary>
		/// Peer members for the check-state enum, whose constants are Checked, Indeterminate and
		/// Unchecked.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DXCheckEditValue", typeof (DXCheckEditValue));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCheckEditValue']/field[@name='Checked']"
		[Register ("Checked")]
		public static global::DevExpress.Android.Editors.DXCheckEditValue Checked {
			get {
				// Reads the Checked constant from Java on each access.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCheckEditValue> (_members.StaticFields.GetObjectValue ("Checked.Lcom/devexpress/editors/DXCheckEditValue;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCheckEditValue']/field[@name='Indeterminate']"
		[Register ("Indeterminate")]
		public static global::DevExpress.Android.Editors.DXCheckEditValue Indeterminate {
			get {
				// Reads the Indeterminate constant, the third state alongside Checked and
				// Unchecked.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCheckEditValue> (_members.StaticFields.GetObjectValue ("Indeterminate.Lcom/devexpress/editors/DXCheckEditValue;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCheckEditValue']/field[@name='Unchecked']"
		[Register ("Unchecked")]
		public static global::DevExpress.Android.Editors.DXCheckEditValue Unchecked {
			get {
				// Reads the Unchecked constant from Java on each access.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCheckEditValue> (_members.StaticFields.GetObjectValue ("Unchecked.Lcom/devexpress/editors/DXCheckEditValue;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI class handle for the check-state enum.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Wraps an existing Java constant only; C# cannot add states.
		/// </summary>
		internal DXCheckEditValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCheckEditValue']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/DXCheckEditValue;", "")]
		public static unsafe global::DevExpress.Android.Editors.DXCheckEditValue ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/DXCheckEditValue;";
			// Local Java string for the name, deleted in the finally block whatever the outcome.
			IntPtr native_value = JNIEnv.NewString (value);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			try {
				// Exact-name lookup; "Indeterminate" resolves, and any other spelling causes a
				// Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCheckEditValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='DXCheckEditValue']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/editors/DXCheckEditValue;", "")]
		public static unsafe global::DevExpress.Android.Editors.DXCheckEditValue[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/editors/DXCheckEditValue;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Returns the three check states as managed wrappers, in the order Java's values()
				// gives them.
				return (global::DevExpress.Android.Editors.DXCheckEditValue?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Editors.DXCheckEditValue));
			} finally {
			}
		}

	}

}
