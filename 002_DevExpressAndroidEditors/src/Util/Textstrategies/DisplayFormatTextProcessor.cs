/*
 * Exposes a Java text processor to .NET through JNI: the sealed class creates or wraps a Java peer
 * and reads its display text, and the extension class lets plain .NET strings be passed to
 * ITextProcessor methods that take Java char sequences. The public constructors convert their
 * three arguments to JNI handles, run the Java constructor and bind the new handle to this
 * instance. Member lookups go through the shared static _members table, which is keyed by the Java
 * class path. Each extension method wraps its strings in temporary Java strings, forwards the
 * call, then disposes the wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Util.Textstrategies {
	/// <java-name>
	/// com/devexpress/editors/utils/textstrategies/DisplayFormatTextProcessor
	/// </java-name>
	[global::Android.Runtime.Register ("com/devexpress/editors/utils/textstrategies/DisplayFormatTextProcessor", DoNotGenerateAcw=true)]
	public sealed class DisplayFormatTextProcessor : global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor {
		/// <summary>
		/// Gives the JNI class handle taken from the peer type held in _members.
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
		/// Wraps a Java object that already exists instead of creating one; transfer decides how
		/// the given reference is owned.
		/// </summary>
		internal DisplayFormatTextProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One table per class, keyed by the Java class path, through which the constructors and
		/// getDisplayText resolve their JNI signatures.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/utils/textstrategies/DisplayFormatTextProcessor", typeof (DisplayFormatTextProcessor));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.utils.textstrategies']/class[@name='DisplayFormatTextProcessor']/constructor[@name='DisplayFormatTextProcessor' and count(parameter)=3 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='com.devexpress.editors.DisplayTextFormatter'] and parameter[3][@type='com.devexpress.editors.utils.textstrategies.TextProcessor']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/CharSequence;Lcom/devexpress/editors/DisplayTextFormatter;Lcom/devexpress/editors/utils/textstrategies/TextProcessor;)V", "")]
		public unsafe DisplayFormatTextProcessor (Java.Lang.ICharSequence? format, global::DevExpress.Android.Editors.IDisplayTextFormatter? textFormatter, global::DevExpress.Android.Editors.Util.Textstrategies.ITextProcessor? wrappee) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a peer is already bound, so a second Java object must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The local reference made here is released in the finally block, so it is freed even
			// if construction throws.
			IntPtr ptr_format = CharSequence.ToLocalJniHandle (format);try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (ptr_format);
				// A null argument becomes a zero handle, which Java receives as null; a non-null
				// implementation must be a Java.Lang.Object, or the cast throws
				// InvalidCastException.
				__args [1] = new JniArgumentValue ((textFormatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textFormatter).Handle);
				__args [2] = new JniArgumentValue ((wrappee == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrappee).Handle);
				// StartCreateInstance builds the Java object, SetHandle lets this instance take
				// over its local reference, and FinishCreateInstance then completes construction,
				// so the three calls must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/CharSequence;Lcom/devexpress/editors/DisplayTextFormatter;Lcom/devexpress/editors/utils/textstrategies/TextProcessor;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/CharSequence;Lcom/devexpress/editors/DisplayTextFormatter;Lcom/devexpress/editors/utils/textstrategies/TextProcessor;)V", this, __args);
			} finally {
				// GC.KeepAlive stops the managed arguments from being collected before the native
				// call has finished using their handles.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (ptr_format);
				GC.KeepAlive (format);
				GC.KeepAlive (textFormatter);
				GC.KeepAlive (wrappee);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.utils.textstrategies']/class[@name='DisplayFormatTextProcessor']/constructor[@name='DisplayFormatTextProcessor' and count(parameter)=3 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='com.devexpress.editors.DisplayTextFormatter'] and parameter[3][@type='com.devexpress.editors.utils.textstrategies.TextProcessor']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/CharSequence;Lcom/devexpress/editors/DisplayTextFormatter;Lcom/devexpress/editors/utils/textstrategies/TextProcessor;)V", "")]
		public unsafe DisplayFormatTextProcessor (string? format, global::DevExpress.Android.Editors.IDisplayTextFormatter? textFormatter, global::DevExpress.Android.Editors.Util.Textstrategies.ITextProcessor? wrappee) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same steps as the ICharSequence overload, except the string is converted straight to
			// a local JNI handle.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr ptr_format = CharSequence.ToLocalJniHandle (format);try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (ptr_format);
				__args [1] = new JniArgumentValue ((textFormatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textFormatter).Handle);
				__args [2] = new JniArgumentValue ((wrappee == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrappee).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/CharSequence;Lcom/devexpress/editors/DisplayTextFormatter;Lcom/devexpress/editors/utils/textstrategies/TextProcessor;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/CharSequence;Lcom/devexpress/editors/DisplayTextFormatter;Lcom/devexpress/editors/utils/textstrategies/TextProcessor;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (ptr_format);
				GC.KeepAlive (format);
				GC.KeepAlive (textFormatter);
				GC.KeepAlive (wrappee);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils.textstrategies']/class[@name='DisplayFormatTextProcessor']/method[@name='getDisplayText' and count(parameter)=0]"
		public unsafe Java.Lang.ICharSequence? DisplayTextFormatted {
			[Register ("getDisplayText", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getDisplayText.()Ljava/lang/CharSequence;";
				try {
					// The nonvirtual call runs this Java class's getDisplayText directly and
					// bypasses any Java override.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands ownership of the returned local reference to the
					// wrapper that GetObject produces.
					return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string? DisplayText {
			// When the text is non-null the JNI getter runs twice, once for the null test and once
			// for ToString; a Java text "12.50" comes back as the .NET string "12.50".
			get { return DisplayTextFormatted == null ? null : DisplayTextFormatted.ToString (); }
		}
	}

	/// <summary>
	/// Lets callers holding .NET strings use the ITextProcessor methods that take Java char
	/// sequences.
	/// </summary>
	public static class ITextProcessorExtensions {

		public static void BeforeTextChanged (this global::DevExpress.Android.Editors.Util.Textstrategies.ITextProcessor self, string? s, int start, int count, int after)
		{
			// A null string stays null; otherwise a temporary Java string is built and disposed
			// once the call returns.
			var jls = s == null ? null : new Java.Lang.String (s);
			self.BeforeTextChanged (jls, start, count, after);
			jls?.Dispose ();
		}

		public static global::DevExpress.Android.Editors.Util.Textstrategies.DefaultTextProcessor.ActualStartAndCount GetActualStartAndCount (this global::DevExpress.Android.Editors.Util.Textstrategies.ITextProcessor self, string? currentValue, string? newValue, int start, int before, int count)
		{
			// The two values are wrapped separately, so either one may be null while the other is
			// passed as a Java string.
			var jls_currentValue = currentValue == null ? null : new Java.Lang.String (currentValue);
			var jls_newValue = newValue == null ? null : new Java.Lang.String (newValue);
			// The result comes from the Java side and is returned after both temporary wrappers
			// are disposed.
			var __ret = self.GetActualStartAndCount (jls_currentValue, jls_newValue, start, before, count);
			jls_currentValue?.Dispose ();
			jls_newValue?.Dispose ();
			return __ret;
		}

		public static void OnTextChanged (this global::DevExpress.Android.Editors.Util.Textstrategies.ITextProcessor self, string? s, int start, int before, int count)
		{
			var jls = s == null ? null : new Java.Lang.String (s);
			// The start, before and count positions are passed through unchanged.
			self.OnTextChanged (jls, start, before, count);
			jls?.Dispose ();
		}

		public static bool SetText (this global::DevExpress.Android.Editors.Util.Textstrategies.ITextProcessor self, string? value)
		{
			var jls = value == null ? null : new Java.Lang.String (value);
			// The boolean from the Java SetText is returned unchanged.
			var __ret = self.SetText (jls);
			jls?.Dispose ();
			return __ret;
		}
	}
}
