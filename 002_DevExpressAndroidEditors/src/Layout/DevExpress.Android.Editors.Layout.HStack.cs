/*
 * Wraps a Java layout container, HStack, so .NET code can create it, read and write its item
 * spacing, and run its measure and layout steps through JNI. Each member packs its arguments into
 * a stack-allocated JniArgumentValue array and calls through the shared _members table by a
 * "name.signature" key. Object arguments become local JNI references that are deleted in a finally
 * block, and GC.KeepAlive holds the managed wrappers until the Java call returns. The public
 * Layout(int×4) and Measure(int,int) are registered with handler methods, so Java can call back
 * into managed overrides. ItemSpacing, Invoke and the protected list overloads call the Java
 * HStack implementation nonvirtually.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout {
// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='HStack']"
[global::Android.Runtime.Register ("com/devexpress/editors/layout/HStack", DoNotGenerateAcw=true)]
public partial class HStack : global::DevExpress.Android.Editors.Layout.AbstractContainer {
	/// <summary>
	/// Peer member table keyed by the Java class name; every method and constructor lookup below
	/// goes through it, so each signature string must match the Java method exactly or the lookup
	/// fails at run time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/HStack", typeof (HStack));

	/// <summary>
	/// JNI handle of the Java HStack class; "new" hides the base container's class_ref so code at
	/// this level gets HStack's class and not the parent's.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>Added in .NET 6 to support registering new native members</summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Extend default marshaling with new member registrations.")][global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers {
		// Hands the runtime this class's member table, so calls made through the base type resolve
		// against HStack's Java class.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Reports HStack's Java class and managed type as the level this wrapper is bound at; the
		// base object uses these values when deciding how to dispatch calls.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists, for example one Java returns to managed code;
	/// transfer states who owns the incoming reference.
	/// </summary>
	protected HStack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='HStack']/constructor[@name='HStack' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Reflection is not being used to obtain the constructor, just extracting the number of arguments from the attribute.")]
	public unsafe HStack ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base constructor is given a zero handle. If a handle is already attached at this
		// point, creation is skipped so that a second Java object is not made.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// Creation is split in two steps around SetHandle, so the new Java object is bound to
			// this managed instance before creation finishes; passing GetType() lets a managed
			// subclass get a Java object of its own type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='HStack']/constructor[@name='HStack' and count(parameter)=4]"
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/List;ILcom/devexpress/editors/model/Thickness;)V", "")]
	public unsafe HStack (string? id, global::System.Collections.Generic.IList<global::DevExpress.Android.Editors.Layout.IElement?>? children, int gravity, global::DevExpress.Android.Editors.Model.Thickness? padding)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Both values become local JNI references owned by this constructor; the finally block
		// releases them whether or not the Java constructor throws.
		IntPtr native_id = JNIEnv.NewString (id);
		IntPtr native_children = global::Android.Runtime.JavaList<global::DevExpress.Android.Editors.Layout.IElement?>.ToLocalJniHandle (children);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_id);
			__args [1] = new JniArgumentValue (native_children);
			__args [2] = new JniArgumentValue (gravity);
			// A null padding is sent as IntPtr.Zero, which Java receives as null.
			__args [3] = new JniArgumentValue ((padding == null) ? IntPtr.Zero : ((global::Java.Lang.Object) padding).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;ILcom/devexpress/editors/model/Thickness;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;ILcom/devexpress/editors/model/Thickness;)V", this, __args);
		} finally {
			// Local references are released here so repeated construction does not fill the JNI
			// local reference table.
			JNIEnv.DeleteLocalRef (native_id);
			JNIEnv.DeleteLocalRef (native_children);
			// Keeps children and padding reachable until the Java constructor has returned, so
			// their handles stay valid during the call.
			GC.KeepAlive (children);
			GC.KeepAlive (padding);
		}
	}

	/// <summary>
	/// Reads and writes the Java item spacing as a raw int with no range check on this side; both
	/// accessors call the HStack methods nonvirtually.
	/// </summary>
	public unsafe int ItemSpacing {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='HStack']/method[@name='getItemSpacing' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getItemSpacing", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getItemSpacing.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='HStack']/method[@name='setItemSpacing' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setItemSpacing", "(I)V", "")]
		set {
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setItemSpacing.(I)V", this, __args);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='HStack']/method[@name='invoke' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
	[global::Android.Runtime.Register ("invoke", "(Lkotlin/jvm/functions/Function1;)V", "")]
	public unsafe void Invoke (global::Kotlin.Jvm.Functions.IFunction1? _this_invoke)
	{
		// Passes a Kotlin one-argument function to the Java invoke method, sending null as a Java
		// null; the function object is kept alive until the call returns.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((_this_invoke == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this_invoke).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("invoke.(Lkotlin/jvm/functions/Function1;)V", this, __args);
		} finally {
			GC.KeepAlive (_this_invoke);
		}
	}

	/// <summary>
	/// Cached callback delegate, created on the first request and reused afterwards; the Register
	/// attribute on Layout names GetLayout_IIIIHandler as the method the runtime uses to obtain it.
	/// </summary>
	static Delegate? cb_layout_IIII;
#pragma warning disable 0169
	static Delegate GetLayout_IIIIHandler ()
	{
		if (cb_layout_IIII == null)
			cb_layout_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_Layout_IIII);
		return cb_layout_IIII;
	}

	/// <summary>
	/// Entry point when Java calls layout: it looks up the existing managed peer without taking
	/// ownership of the reference, then calls Layout virtually so a managed override runs.
	/// </summary>
	static void n_Layout_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.HStack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Layout (left, top, right, bottom);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='HStack']/method[@name='layout' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[global::Android.Runtime.Register ("layout", "(IIII)V", "GetLayout_IIIIHandler")]
	public override unsafe void Layout (int left, int top, int right, int bottom)
	{
		// Uses a virtual invoke, so a managed override that calls base.Layout reaches the Java
		// implementation through the runtime's dispatch check and does not loop back into itself.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("layout.(IIII)V", this, __args);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='HStack']/method[@name='layout' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.devexpress.editors.layout.IElement&gt;'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[global::Android.Runtime.Register ("layout", "(Ljava/util/List;III)V", "")]
	protected unsafe void Layout (global::System.Collections.Generic.IList<global::DevExpress.Android.Editors.Layout.IElement?> elements, int l, int t, int b)
	{
		// Copies the elements into a Java list as a local reference; the reference is deleted and
		// the managed list kept alive until the nonvirtual call returns.
		IntPtr native_elements = global::Android.Runtime.JavaList<global::DevExpress.Android.Editors.Layout.IElement?>.ToLocalJniHandle (elements);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_elements);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (t);
			__args [3] = new JniArgumentValue (b);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("layout.(Ljava/util/List;III)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_elements);
			GC.KeepAlive (elements);
		}
	}

	/// <summary>
	/// Cached callback delegate for measure, created on the first request; GetMeasure_IIHandler is
	/// the name given in Measure's Register attribute.
	/// </summary>
	static Delegate? cb_measure_II;
#pragma warning disable 0169
	static Delegate GetMeasure_IIHandler ()
	{
		if (cb_measure_II == null)
			cb_measure_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_Measure_II);
		return cb_measure_II;
	}

	/// <summary>
	/// Called from Java's measure: it finds the managed peer and dispatches virtually, so a
	/// subclass override of Measure(int, int) receives the two spec values.
	/// </summary>
	static void n_Measure_II (IntPtr jnienv, IntPtr native__this, int widthSpec, int heightSpec)
	{
		var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.HStack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Measure (widthSpec, heightSpec);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='HStack']/method[@name='measure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("measure", "(II)V", "GetMeasure_IIHandler")]
	public override unsafe void Measure (int widthSpec, int heightSpec)
	{
		// Both spec values are passed to Java unchanged; nothing decodes them on this side.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (widthSpec);
			__args [1] = new JniArgumentValue (heightSpec);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("measure.(II)V", this, __args);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='HStack']/method[@name='measure' and count(parameter)=5 and parameter[1][@type='java.util.List&lt;com.devexpress.editors.layout.IElement&gt;'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
	[global::Android.Runtime.Register ("measure", "(Ljava/util/List;IIII)Landroid/util/Size;", "")]
	protected unsafe global::Android.Util.Size? Measure (global::System.Collections.Generic.IList<global::DevExpress.Android.Editors.Layout.IElement?> items, int widthSpec, int heightSpec, int usedWidth, int usedHeight)
	{
		// Converts items to a Java list for the call and releases it in finally, even if the Java
		// method throws.
		IntPtr native_items = global::Android.Runtime.JavaList<global::DevExpress.Android.Editors.Layout.IElement?>.ToLocalJniHandle (items);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_items);
			__args [1] = new JniArgumentValue (widthSpec);
			__args [2] = new JniArgumentValue (heightSpec);
			__args [3] = new JniArgumentValue (usedWidth);
			__args [4] = new JniArgumentValue (usedHeight);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("measure.(Ljava/util/List;IIII)Landroid/util/Size;", this, __args);
			// The wrapper takes ownership of the returned local reference; a null Java result
			// gives a null Size.
			return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_items);
			GC.KeepAlive (items);
		}
	}

}
}
