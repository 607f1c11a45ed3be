/*
 * Exposes the Java layout container class com/devexpress/editors/layout/VStack to .NET through
 * JNI. Each member packs its arguments into stack-allocated JniArgumentValue slots and forwards
 * the call through the shared _members table. The constructors create the Java object and bind its
 * handle to this managed peer. Layout and Measure also run the other way: Java calls n_Layout_IIII
 * or n_Measure_II, which find the managed peer and call its virtual override. Local references
 * made for arguments are freed in finally blocks, and GC.KeepAlive holds managed arguments until
 * the Java call has returned.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='VStack']"
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/VStack", DoNotGenerateAcw=true)]
	public class VStack : global::DevExpress.Android.Editors.Layout.AbstractContainer {
		/// <summary>
		/// Per-class JNI lookup table shared by every member below. It resolves the Java class and
		/// each method from the name-and-signature keys passed to it, such as "getItemSpacing.()I",
		/// so each key must match the Java declaration exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/VStack", typeof (VStack));

		/// <summary>
		/// JNI handle of the Java class, read from the peer members' type reference rather than
		/// looked up again.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's lookup table instead of the
		/// parent container's, so inherited plumbing resolves methods against VStack.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base machinery which Java class and managed type
		/// this wrapper is bound to, so it can tell a plain VStack from a managed subclass when
		/// choosing how to dispatch.
		/// </summary>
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
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes over the given JNI reference or only borrows it.
		/// </summary>
		protected VStack (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// No value is cached on the managed side. The getter and setter call the Java
		/// getItemSpacing and setItemSpacing nonvirtually, so a managed subclass cannot change what
		/// they do.
		/// </summary>
		public unsafe global::System.Int32 ItemSpacing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='VStack']/method[@name='getItemSpacing' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getItemSpacing", "()I", "")]
			get {
				const string __id = "getItemSpacing.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setItemSpacing", "(I)V", "")]
			set {
				const string __id = "setItemSpacing.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='VStack']/constructor[@name='VStack' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VStack () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java instance is already bound to this peer, so
			// creating a second Java object is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {

				// GetType() rather than typeof(VStack) lets a managed subclass get a Java object
				// of its own registered class. The three steps must run in this order, because
				// FinishCreateInstance completes construction on the handle SetHandle has just
				// bound.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the new local reference to the peer, which keeps its own
				// reference and releases the local one.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='VStack']/constructor[@name='VStack' and count(parameter)=4]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/List;ILcom/devexpress/editors/model/Thickness;)V", "")]
		public unsafe VStack (string? id, global::System.Collections.Generic.IList<global::DevExpress.Android.Editors.Layout.IElement>? children, global::System.Int32 gravity, global::DevExpress.Android.Editors.Model.Thickness? padding) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// id and children become new local references to a Java string and a Java list. These
			// must outlive the constructor call and are deleted in the finally block.
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			var native_children = global::Android.Runtime.JavaList<global::DevExpress.Android.Editors.Layout.IElement>.ToLocalJniHandle (children);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_children);
				__args [2] = new JniArgumentValue (gravity);
				// A null padding is passed as a zero handle, which Java sees as null.
				__args [3] = new JniArgumentValue (padding == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) padding).Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;ILcom/devexpress/editors/model/Thickness;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;ILcom/devexpress/editors/model/Thickness;)V", this, __args);
			} finally {
				// The local references are deleted whether construction succeeds or throws.
				// KeepAlive keeps children and padding reachable until this point, so the managed
				// objects behind the handles passed above cannot be collected mid-call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_children);
				global::System.GC.KeepAlive (children);
				global::System.GC.KeepAlive (padding);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='VStack']/method[@name='invoke' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("invoke", "(Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe void Invoke (global::Kotlin.Jvm.Functions.IFunction1? _this_invoke)
		{
			// Passes the function object's handle, or Java null when _this_invoke is null, to the
			// Java invoke method. The call is nonvirtual, so a managed override cannot intercept
			// it.
			const string __id = "invoke.(Lkotlin/jvm/functions/Function1;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) _this_invoke) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _this_invoke).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (_this_invoke);
			}
		}

		/// <summary>
		/// Cached JNI callback for layout, created on first request by GetLayout_IIIIHandler and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_layout_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Layout. The runtime calls it when
		/// registering a managed subclass that overrides Layout, so Java's layout is routed to
		/// n_Layout_IIII. Nothing in C# calls it, hence the suppressed warning.
		/// </summary>
		static Delegate GetLayout_IIIIHandler ()
		{
			return cb_layout_IIII ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIIII_V (n_Layout_IIII));
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this without taking over
		/// that reference, then calls the virtual Layout so a managed override runs with the four
		/// edge coordinates unchanged.
		/// </summary>
		static void n_Layout_IIII (IntPtr jnienv, IntPtr native__this, global::System.Int32 left, global::System.Int32 top, global::System.Int32 right, global::System.Int32 bottom)
		{
			global::DevExpress.Android.Editors.Layout.VStack __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.VStack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Layout (left, top, right, bottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='VStack']/method[@name='layout' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("layout", "(IIII)V", "GetLayout_IIIIHandler")]
		public unsafe override void Layout (global::System.Int32 left, global::System.Int32 top, global::System.Int32 right, global::System.Int32 bottom)
		{
			const string __id = "layout.(IIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (bottom);
				// Virtual dispatch lets Java pick the most derived layout. When a managed subclass
				// calls base.Layout, the threshold members above make this reach VStack's Java
				// implementation instead of looping back through n_Layout_IIII.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached JNI callback for measure(int, int), created once and reused.
		/// </summary>
		static Delegate? cb_measure_II;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in Measure's Register attribute; it binds Java's measure to n_Measure_II
		/// for managed subclasses that override Measure.
		/// </summary>
		static Delegate GetMeasure_IIHandler ()
		{
			return cb_measure_II ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_V (n_Measure_II));
		}

		/// <summary>
		/// Finds the managed peer for the Java caller without taking ownership, then calls the
		/// virtual Measure with both specs as received.
		/// </summary>
		static void n_Measure_II (IntPtr jnienv, IntPtr native__this, global::System.Int32 widthSpec, global::System.Int32 heightSpec)
		{
			global::DevExpress.Android.Editors.Layout.VStack __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.VStack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Measure (widthSpec, heightSpec);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='VStack']/method[@name='measure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("measure", "(II)V", "GetMeasure_IIHandler")]
		public unsafe override void Measure (global::System.Int32 widthSpec, global::System.Int32 heightSpec)
		{
			const string __id = "measure.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (widthSpec);
				__args [1] = new JniArgumentValue (heightSpec);
				// Same dispatch rule as Layout: a base call from a managed override reaches the
				// Java measure rather than recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='VStack']/method[@name='measure' and count(parameter)=5 and parameter[1][@type='java.util.List&lt;com.devexpress.editors.layout.IElement&gt;'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register ("measure", "(Ljava/util/List;IIII)Landroid/util/Size;", "")]
		protected unsafe global::Android.Util.Size? Measure (global::System.Collections.Generic.IList<global::DevExpress.Android.Editors.Layout.IElement>? elements, global::System.Int32 widthSpec, global::System.Int32 heightSpec, global::System.Int32 usedWidth, global::System.Int32 usedHeight)
		{
			// This overload is not virtual from the managed side and has no callback. The returned
			// android.util.Size arrives as a local reference that GetObject takes over, and a null
			// Java result becomes null.
			const string __id = "measure.(Ljava/util/List;IIII)Landroid/util/Size;";
			var native_elements = global::Android.Runtime.JavaList<global::DevExpress.Android.Editors.Layout.IElement>.ToLocalJniHandle (elements);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_elements);
				__args [1] = new JniArgumentValue (widthSpec);
				__args [2] = new JniArgumentValue (heightSpec);
				__args [3] = new JniArgumentValue (usedWidth);
				__args [4] = new JniArgumentValue (usedHeight);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java list made from elements is freed even if the call throws, and elements
				// stays reachable until after the Java call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_elements);
				global::System.GC.KeepAlive (elements);
			}
		}

	}
}
