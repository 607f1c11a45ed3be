/*
 * Wraps a Java class that implements Kotlin's ReadWriteProperty and ReadOnlyProperty delegate
 * interfaces, so managed code can create one and read or write its value. The two public
 * constructors create the Java object in three steps: start the instance, attach its handle to
 * this wrapper, then finish it. GetValue and SetValue forward to the Java instance methods, and
 * every Java reference passed in is kept alive until the call returns. The Java type parameter T
 * is not visible here, so values cross as Java.Lang.Object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Util {
	/// <java-name>
	/// com/devexpress/editors/utils/WeakProperty
	/// </java-name>
	[global::Android.Runtime.Register ("com/devexpress/editors/utils/WeakProperty", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class WeakProperty : global::Java.Lang.Object, global::Kotlin.Properties.IReadWriteProperty, global::Kotlin.Properties.IReadOnlyProperty {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/utils/WeakProperty", typeof (WeakProperty));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used by the runtime to wrap an existing Java object, for example when
		// WeakPropertyKt.Weak returns one. It creates no new Java instance.
		internal WeakProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='WeakProperty']/constructor[@name='WeakProperty' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WeakProperty () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists and is bound to this
			// wrapper, so a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type rather than a fixed type, so the Java instance is
				// created for the class actually being constructed.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be attached before FinishCreateInstance, which is given this
				// wrapper and works on its handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='WeakProperty']/constructor[@name='WeakProperty' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe WeakProperty (global::Java.Lang.Object obj) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Makes a new local reference for the initial value; a null obj is passed to Java as
			// null. The finally block deletes it once construction has finished.
			var native_obj = JNIEnv.ToLocalJniHandle (obj);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_obj);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_obj);
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='WeakProperty']/method[@name='getValue' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='kotlin.reflect.KProperty']]"
		[Register ("getValue", "(Ljava/lang/Object;Lkotlin/reflect/KProperty;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object GetValue (global::Java.Lang.Object thisRef, global::Kotlin.Reflect.IKProperty property)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (thisRef == null ? IntPtr.Zero : ((global::Java.Lang.Object) thisRef).Handle);
				__args [1] = new JniArgumentValue ((property == null) ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				// Calls through the Java object's virtual dispatch, which is what an interface
				// method implemented on the Java side requires.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.(Ljava/lang/Object;Lkotlin/reflect/KProperty;)Ljava/lang/Object;", this, __args);
				// A null Java result gives null. Otherwise an existing managed wrapper is reused,
				// or a plain Java.Lang.Object wrapper is made.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (thisRef);
				GC.KeepAlive (property);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.utils']/class[@name='WeakProperty']/method[@name='setValue' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='kotlin.reflect.KProperty'] and parameter[3][@type='java.lang.Object']]"
		[Register ("setValue", "(Ljava/lang/Object;Lkotlin/reflect/KProperty;Ljava/lang/Object;)V", "")]
		public unsafe void SetValue (global::Java.Lang.Object thisRef, global::Kotlin.Reflect.IKProperty property, global::Java.Lang.Object value)
		{
			// Only value gets a local reference of its own. thisRef and property lend their
			// existing handles for the length of the call.
			var native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (thisRef == null ? IntPtr.Zero : ((global::Java.Lang.Object) thisRef).Handle);
				__args [1] = new JniArgumentValue ((property == null) ? IntPtr.Zero : ((global::Java.Lang.Object) property).Handle);
				__args [2] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setValue.(Ljava/lang/Object;Lkotlin/reflect/KProperty;Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (thisRef);
				GC.KeepAlive (property);
				// Keeps all three arguments reachable until after the JNI call, so none can be
				// finalized while Java still holds its handle.
				GC.KeepAlive (value);
			}
		}

	}
}
