/*
 * Holds one static JNI entry point on the Java class com/devexpress/editors/layout/ZStackKt. Its
 * ZStack method passes a Kotlin function object to the Java static method and wraps the ZStack it
 * returns. Being sealed with only an internal constructor, the class is used only through that
 * static call.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace DevExpress.Android.Editors.Layout {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='ZStackKt']"
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/ZStackKt", DoNotGenerateAcw=true)]
	public sealed class ZStackKt : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for ZStackKt; the static call below resolves its Java method here by name
		/// and signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/ZStackKt", typeof (ZStackKt));

		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; managed callers outside the assembly cannot create one.
		/// </summary>
		internal ZStackKt (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='ZStackKt']/method[@name='ZStack' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("ZStack", "(Lkotlin/jvm/functions/Function1;)Lcom/devexpress/editors/layout/ZStack;", "")]
		public static unsafe global::DevExpress.Android.Editors.Layout.ZStack? ZStack (global::Kotlin.Jvm.Functions.IFunction1? init)
		{
			const string __id = "ZStack.(Lkotlin/jvm/functions/Function1;)Lcom/devexpress/editors/layout/ZStack;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null init is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) init) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) init).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject takes over the returned local reference, reusing an existing peer for
				// that Java object or creating a wrapper; a null result becomes null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.ZStack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds init reachable until the Java method returns, so its handle stays valid
				// throughout the call.
				global::System.GC.KeepAlive (init);
			}
		}
	}
}
