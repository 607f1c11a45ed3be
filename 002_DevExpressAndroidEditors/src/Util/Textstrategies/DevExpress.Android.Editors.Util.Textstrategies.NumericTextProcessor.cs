/*
 * Exposes a Java numeric text processor class to .NET through JNI. The constructor passes a
 * decimal separator, a minus sign, a maximum decimal digit count and a wrapped processor to the
 * Java constructor, and CorrectSelection reads and writes an int through the Java getter and
 * setter. Every call goes through the shared static _members, which resolves the Java class by its
 * JNI name.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Util.Textstrategies {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.utils.textstrategies']/class[@name='NumericTextProcessor']"
	[global::Android.Runtime.Register ("com/devexpress/editors/utils/textstrategies/NumericTextProcessor", DoNotGenerateAcw=true)]
	public sealed class NumericTextProcessor : global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor {
		/// <summary>
		/// Hides the base class's class_ref so this type reports its own Java class handle, taken
		/// from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they always name this class
		/// and not the base one.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal NumericTextProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.utils.textstrategies']/class[@name='NumericTextProcessor']/constructor[@name='NumericTextProcessor' and count(parameter)=4 and parameter[1][@type='char'] and parameter[2][@type='char'] and parameter[3][@type='int'] and parameter[4][@type='com.devexpress.editors.utils.textstrategies.TextProcessor']]"
		[global::Android.Runtime.Register (".ctor", "(CCILcom/devexpress/editors/utils/textstrategies/TextProcessor;)V", "")]
		public unsafe NumericTextProcessor (char decimalSeparator, char minusSign, int maxDecimalDigitCount, global::DevExpress.Android.Editors.Util.Textstrategies.ITextProcessor wrappee) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given a zero handle, so a nonzero Handle here means a Java
			// object is already bound and a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (decimalSeparator);
				__args [1] = new global::Java.Interop.JniArgumentValue (minusSign);
				__args [2] = new global::Java.Interop.JniArgumentValue (maxDecimalDigitCount);
				// A null wrappee becomes a null JNI reference. Any other implementation must be a
				// Java.Lang.Object, or the cast throws InvalidCastException.
				__args [3] = new global::Java.Interop.JniArgumentValue ((wrappee == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrappee).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(CCILcom/devexpress/editors/utils/textstrategies/TextProcessor;)V", GetType (), __args);
				// The wrapper takes ownership of the local reference. The handle is set before
				// FinishCreateInstance, which is given this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(CCILcom/devexpress/editors/utils/textstrategies/TextProcessor;)V", this, __args);
			} finally {
				// Only wrappee's raw handle was passed, so it is kept reachable until the Java
				// constructor has returned.
				global::System.GC.KeepAlive (wrappee);
			}
		}

		/// <summary>
		/// The key is the JNI class name
		/// "com/devexpress/editors/utils/textstrategies/NumericTextProcessor". Every member lookup
		/// in this class resolves through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/utils/textstrategies/NumericTextProcessor", typeof (global::DevExpress.Android.Editors.Util.Textstrategies.NumericTextProcessor));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils.textstrategies']/class[@name='NumericTextProcessor']/method[@name='getCorrectSelection' and count(parameter)=0]"
		public unsafe int CorrectSelection {
			[global::Android.Runtime.Register ("getCorrectSelection", "()I", "")]
			get {
				// The id joins the Java method name to its JNI signature: "()I" takes no arguments
				// and returns an int.
				const string __id = "getCorrectSelection.()I";
				try {
					// A nonvirtual call runs this Java class's own getter directly, with no
					// override lookup.
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __ret;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils.textstrategies']/class[@name='NumericTextProcessor']/method[@name='setCorrectSelection' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setCorrectSelection", "(I)V", "")]
			set {
				// "(I)V" takes one int and returns void. The value is packed as the single JNI
				// argument below.
				const string __id = "setCorrectSelection.(I)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}
}
