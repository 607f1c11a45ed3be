/*
 * Holds one static JNI entry point on the Java class com/devexpress/editors/layout/VStackKt. Its
 * VStack method passes a Kotlin function object to the Java static method and wraps the VStack
 * that comes back. The class is sealed and its only constructor is internal, so managed code uses
 * it only through that static call.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace DevExpress.Android.Editors.Layout {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='VStackKt']"
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/VStackKt", DoNotGenerateAcw=true)]
	public sealed class VStackKt : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for VStackKt; the static call below resolves its Java method through it by
		/// name and signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/VStackKt", typeof (VStackKt));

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
		/// Wraps an existing Java object; managed code outside the assembly cannot create instances
		/// of this class.
		/// </summary>
		internal VStackKt (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='VStackKt']/method[@name='VStack' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("VStack", "(Lkotlin/jvm/functions/Function1;)Lcom/devexpress/editors/layout/VStack;", "")]
		public static unsafe global::DevExpress.Android.Editors.Layout.VStack? VStack (global::Kotlin.Jvm.Functions.IFunction1? init)
		{
			const string __id = "VStack.(Lkotlin/jvm/functions/Function1;)Lcom/devexpress/editors/layout/VStack;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null init is sent as a zero handle, i.e. Java null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) init) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) init).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject takes over the returned local reference and reuses an existing peer
				// for that Java object or creates a wrapper; a null result maps to null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.VStack> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps init reachable until the Java method has returned, so its handle stays
				// valid during the call.
				global::System.GC.KeepAlive (init);
			}
		}
	}
}
