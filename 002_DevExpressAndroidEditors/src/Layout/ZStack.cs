/*
 * Exposes the Java layout container class com/devexpress/editors/layout/ZStack to .NET through
 * JNI, with the same plumbing as VStack but without an item spacing property or the list-measuring
 * overload. Constructors create the Java object and bind its handle to this peer. Invoke, Layout
 * and Measure forward to Java. Layout and Measure can also be called from Java through
 * n_Layout_IIII and n_Measure_II, which reach a managed override. Argument local references are
 * freed in finally blocks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='ZStack']"
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/ZStack", DoNotGenerateAcw=true)]
	public class ZStack : global::DevExpress.Android.Editors.Layout.AbstractContainer {
		/// <summary>
		/// Per-class lookup table shared by all members; every key string below must match the Java
		/// name and signature exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/ZStack", typeof (ZStack));

		/// <summary>
		/// JNI handle of the ZStack Java class, read from the lookup table.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, identifies the class this wrapper binds, so the base machinery can
		/// distinguish a plain ZStack from a managed subclass when dispatching.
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
		/// Wraps an already existing Java object; transfer decides whether the given reference is
		/// taken over or only borrowed.
		/// </summary>
		protected ZStack (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='ZStack']/constructor[@name='ZStack' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ZStack () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already bound to this peer.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {

				// GetType() lets a subclass get its own registered Java class. SetHandle must run
				// before FinishCreateInstance, which completes construction on that handle.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='ZStack']/constructor[@name='ZStack' and count(parameter)=4]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/List;ILcom/devexpress/editors/model/Thickness;)V", "")]
		public unsafe ZStack (string? id, global::System.Collections.Generic.IList<global::DevExpress.Android.Editors.Layout.IElement>? children, global::System.Int32 gravity, global::DevExpress.Android.Editors.Model.Thickness? padding) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// New local references to a Java string and Java list; they are needed only for the
			// call and are deleted in the finally block.
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			var native_children = global::Android.Runtime.JavaList<global::DevExpress.Android.Editors.Layout.IElement>.ToLocalJniHandle (children);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_children);
				__args [2] = new JniArgumentValue (gravity);
				// Null padding becomes a zero handle, i.e. Java null.
				__args [3] = new JniArgumentValue (padding == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) padding).Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;ILcom/devexpress/editors/model/Thickness;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;ILcom/devexpress/editors/model/Thickness;)V", this, __args);
			} finally {
				// Runs on success or failure. KeepAlive holds children and padding until the Java
				// constructor has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_children);
				global::System.GC.KeepAlive (children);
				global::System.GC.KeepAlive (padding);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='ZStack']/method[@name='invoke' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("invoke", "(Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe void Invoke (global::Kotlin.Jvm.Functions.IFunction1? _this_invoke)
		{
			const string __id = "invoke.(Lkotlin/jvm/functions/Function1;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the function's handle, or Java null, and calls invoke nonvirtually so
				// managed overrides are bypassed.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) _this_invoke) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _this_invoke).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (_this_invoke);
			}
		}

		/// <summary>
		/// Callback for layout, built on first request and cached.
		/// </summary>
		static Delegate? cb_layout_IIII;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in Layout's Register attribute, used by the runtime to route Java's
		/// layout to n_Layout_IIII for managed subclasses.
		/// </summary>
		static Delegate GetLayout_IIIIHandler ()
		{
			return cb_layout_IIII ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIIII_V (n_Layout_IIII));
		}

		/// <summary>
		/// Called from Java: finds the managed peer without taking ownership of native__this, then
		/// runs the virtual Layout.
		/// </summary>
		static void n_Layout_IIII (IntPtr jnienv, IntPtr native__this, global::System.Int32 left, global::System.Int32 top, global::System.Int32 right, global::System.Int32 bottom)
		{
			global::DevExpress.Android.Editors.Layout.ZStack __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.ZStack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Layout (left, top, right, bottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='ZStack']/method[@name='layout' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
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
				// A base call from a managed override reaches Java's ZStack.layout directly
				// instead of looping back through n_Layout_IIII.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback for measure(int, int), built once and cached.
		/// </summary>
		static Delegate? cb_measure_II;
#pragma warning disable 0169
		static Delegate GetMeasure_IIHandler ()
		{
			return cb_measure_II ??= JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_V (n_Measure_II));
		}

		/// <summary>
		/// Called from Java: finds the managed peer and runs the virtual Measure with both specs
		/// unchanged.
		/// </summary>
		static void n_Measure_II (IntPtr jnienv, IntPtr native__this, global::System.Int32 widthSpec, global::System.Int32 heightSpec)
		{
			global::DevExpress.Android.Editors.Layout.ZStack __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.ZStack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Measure (widthSpec, heightSpec);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='ZStack']/method[@name='measure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("measure", "(II)V", "GetMeasure_IIHandler")]
		public unsafe override void Measure (global::System.Int32 widthSpec, global::System.Int32 heightSpec)
		{
			const string __id = "measure.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (widthSpec);
				__args [1] = new JniArgumentValue (heightSpec);
				// Dispatches like Layout: a base call from a managed subclass goes to the Java
				// measure rather than recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
