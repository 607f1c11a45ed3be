/*
 * Exposes one static Java factory that builds an HStack by passing a Kotlin one-argument function,
 * presumably an initializer, to Java. The class adds no state of its own, and its only constructor
 * is internal and wraps an existing reference, so callers use the static HStack method. The
 * argument and the returned object cross JNI as handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout {
// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='HStackKt']"
[global::Android.Runtime.Register ("com/devexpress/editors/layout/HStackKt", DoNotGenerateAcw=true)]
public sealed partial class HStackKt : global::Java.Lang.Object {
	/// <summary>
	/// Member table for the Java class that holds the static factory; the static method lookup uses
	/// it with the exact signature string.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/HStackKt", typeof (HStackKt));

	/// <summary>
	/// JNI handle of that Java class; "new" hides the class_ref inherited from Java.Lang.Object.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>Added in .NET 6 to support registering new native members</summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Extend default marshaling with new member registrations.")][global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers {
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
	/// Wraps an existing Java reference only; managed code does not create this class itself.
	/// </summary>
	internal HStackKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='HStackKt']/method[@name='HStack' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
	[global::Android.Runtime.Register ("HStack", "(Lkotlin/jvm/functions/Function1;)Lcom/devexpress/editors/layout/HStack;", "")]
	public static unsafe global::DevExpress.Android.Editors.Layout.HStack HStack (global::Kotlin.Jvm.Functions.IFunction1? init)
	{
		// A null init is sent as a Java null, and the init wrapper stays alive until the static
		// call returns.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((init == null) ? IntPtr.Zero : ((global::Java.Lang.Object) init).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("HStack.(Lkotlin/jvm/functions/Function1;)Lcom/devexpress/editors/layout/HStack;", __args);
			// The returned HStack takes ownership of the local reference; the null-forgiving
			// operator assumes Java never returns null here, and it does not check for it.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.HStack> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			GC.KeepAlive (init);
		}
	}

}
}
