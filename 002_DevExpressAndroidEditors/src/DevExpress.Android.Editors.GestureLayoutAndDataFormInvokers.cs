/*
 * Lets managed code call Java objects that implement three Java editor interfaces, and turns Java
 * listener callbacks into .NET events. Each Invoker class first checks that the handle belongs to
 * an object implementing the Java interface. It then keeps a global reference to that object's
 * concrete class, looks up each Java method ID on first use and calls it through JNIEnv. The
 * static n_ methods go the other way: a Java call on a native handle becomes a call on the
 * matching managed object. The Implementor creates its own Java peer and passes each listener call
 * to a public EventHandler field, packing the arguments into one of the two EventArgs classes and
 * using the sender fixed at construction.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='GestureDelegate']"
	[global::Android.Runtime.Register ("com/devexpress/editors/GestureDelegate", DoNotGenerateAcw=true)]
	internal class IGestureDelegateInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.IGestureDelegate {
		/// <summary>
		/// Binds this wrapper to the GestureDelegate Java interface. It supplies the peer members
		/// returned by JniPeerMembers, the managed type returned by ThresholdType, and the
		/// interface class that Validate tests against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/GestureDelegate", typeof (IGestureDelegateInvoker));

		/// <summary>
		/// This is the interface's class reference, which _members owns. Only Validate uses it, for
		/// the instance check; method lookups use class_ref, the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class of the wrapped object, not the interface class, so
		/// lookups made through the base class resolve against the real implementation.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the wrapped object's concrete Java class, created in the
		/// constructor and released in Dispose. Every lazy GetMethodID lookup below resolves
		/// against it, so it must stay valid for as long as any method may still be called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object registered for the handle under the given ownership rule. The
		/// 'new' modifier hides the base GetObject so that callers get the interface type directly.
		/// </summary>
		public static new global::DevExpress.Android.Editors.IGestureDelegate? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IGestureDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the base takes the handle. An object that
		/// does not implement the interface is therefore rejected up front with an
		/// InvalidCastException that names its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.GestureDelegate"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference at most once: zeroing it makes a repeated Dispose
		/// skip the delete. base.Dispose then releases the object handle itself. Cached method IDs
		/// are left as they are.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
		public IGestureDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The native-callable delegate for onDoubleTap. It is static, so all instances share it,
		/// and it stays null until it is first requested.
		/// </summary>
		static Delegate? cb_onDoubleTap;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the same one afterwards. The
		/// _JniMarshal_PP_Z cast fixes its shape: the JNI environment and the this pointer in, a
		/// boolean out, matching n_OnDoubleTap.
		/// </summary>
		static Delegate GetOnDoubleTapHandler ()
		{
			if (cb_onDoubleTap == null)
				cb_onDoubleTap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnDoubleTap);
			return cb_onDoubleTap;
		}

		/// <summary>
		/// Entry point from Java into a managed implementation. It finds the managed object
		/// registered for native__this using DoNotTransfer, because that reference belongs to the
		/// Java caller, and returns the object's OnDoubleTap result to Java.
		/// </summary>
		static bool n_OnDoubleTap (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.IGestureDelegate? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IGestureDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnDoubleTap ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per instance; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onDoubleTap;
		/// <summary>
		/// On the first call it resolves "onDoubleTap" with signature "()Z" (no arguments, returns
		/// boolean) on the concrete class. Every call, including the first, then invokes it on
		/// Handle and returns the Java boolean.
		/// </summary>
		public bool OnDoubleTap ()
		{
			if (id_onDoubleTap == IntPtr.Zero)
				id_onDoubleTap = JNIEnv.GetMethodID (class_ref, "onDoubleTap", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onDoubleTap);
		}

		/// <summary>
		/// Holds the cached onLongPress delegate, following the same build-once rule as
		/// cb_onDoubleTap.
		/// </summary>
		static Delegate? cb_onLongPress;
#pragma warning disable 0169
		static Delegate GetOnLongPressHandler ()
		{
			if (cb_onLongPress == null)
				cb_onLongPress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnLongPress);
			return cb_onLongPress;
		}

		/// <summary>
		/// Forwards a Java onLongPress call to the managed object without taking ownership of
		/// native__this.
		/// </summary>
		static bool n_OnLongPress (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.IGestureDelegate? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IGestureDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnLongPress ();
		}
#pragma warning restore 0169

		IntPtr id_onLongPress;
		/// <summary>
		/// Resolves "onLongPress" ()Z once per instance, then calls it on the wrapped Java object.
		/// </summary>
		public bool OnLongPress ()
		{
			if (id_onLongPress == IntPtr.Zero)
				id_onLongPress = JNIEnv.GetMethodID (class_ref, "onLongPress", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onLongPress);
		}

		/// <summary>
		/// Holds the cached onSingleTapUp delegate, built on first request like the other two.
		/// </summary>
		static Delegate? cb_onSingleTapUp;
#pragma warning disable 0169
		static Delegate GetOnSingleTapUpHandler ()
		{
			if (cb_onSingleTapUp == null)
				cb_onSingleTapUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnSingleTapUp);
			return cb_onSingleTapUp;
		}

		/// <summary>
		/// Forwards a Java onSingleTapUp call to the managed object and returns its boolean to
		/// Java.
		/// </summary>
		static bool n_OnSingleTapUp (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.IGestureDelegate? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IGestureDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnSingleTapUp ();
		}
#pragma warning restore 0169

		IntPtr id_onSingleTapUp;
		/// <summary>
		/// Resolves "onSingleTapUp" ()Z once per instance, then calls it on the wrapped Java
		/// object.
		/// </summary>
		public bool OnSingleTapUp ()
		{
			if (id_onSingleTapUp == IntPtr.Zero)
				id_onSingleTapUp = JNIEnv.GetMethodID (class_ref, "onSingleTapUp", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onSingleTapUp);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='LayoutElementsFactory']"
	[global::Android.Runtime.Register ("com/devexpress/editors/LayoutElementsFactory", DoNotGenerateAcw=true)]
	internal class ILayoutElementsFactoryInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.ILayoutElementsFactory {
		/// <summary>
		/// Binds this wrapper to the LayoutElementsFactory Java interface. The reference handling
		/// works as in the gesture wrapper: an instance check in Validate, a class global
		/// reference, and method IDs looked up lazily.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/LayoutElementsFactory", typeof (ILayoutElementsFactoryInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the wrapped object's concrete class, released in Dispose. All
		/// eight getter lookups below resolve against it.
		/// </summary>
		IntPtr class_ref;

		public static new global::DevExpress.Android.Editors.ILayoutElementsFactory? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ILayoutElementsFactory> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object does not implement LayoutElementsFactory, before the base
		/// constructor stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.LayoutElementsFactory"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference once, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class to a global reference and drops the local one, as the
		/// gesture wrapper does.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
		public ILayoutElementsFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getCounterElement;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_L cast gives a delegate that returns an object reference (L) as an
		/// IntPtr, matching the getter shape "()L...;".
		/// </summary>
		static Delegate GetGetCounterElementHandler ()
		{
			if (cb_getCounterElement == null)
				cb_getCounterElement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCounterElement);
			return cb_getCounterElement;
		}

		/// <summary>
		/// Called by Java on a managed implementation. The managed CounterElement is turned into a
		/// new local JNI reference, which becomes the value Java receives.
		/// </summary>
		static IntPtr n_GetCounterElement (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.ILayoutElementsFactory? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ILayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CounterElement);
		}
#pragma warning restore 0169

		IntPtr id_getCounterElement;
		/// <summary>
		/// Each read makes one Java call; the element itself is never cached, only the method ID.
		/// </summary>
		public global::DevExpress.Android.Editors.Layout.IElement? CounterElement {
			get {
				if (id_getCounterElement == IntPtr.Zero)
					id_getCounterElement = JNIEnv.GetMethodID (class_ref, "getCounterElement", "()Lcom/devexpress/editors/layout/Element;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands it to
				// GetObject, which takes responsibility for it, so the caller never deletes it.
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.IElement> (JNIEnv.CallObjectMethod  (Handle, id_getCounterElement), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getEditorElement;
#pragma warning disable 0169
		static Delegate GetGetEditorElementHandler ()
		{
			if (cb_getEditorElement == null)
				cb_getEditorElement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEditorElement);
			return cb_getEditorElement;
		}

		static IntPtr n_GetEditorElement (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.ILayoutElementsFactory? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ILayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EditorElement);
		}
#pragma warning restore 0169

		IntPtr id_getEditorElement;
		/// <summary>
		/// The editor, label, prefix and suffix getters return TextViewHolder, while the counter,
		/// error-text and help-text getters return the more general Element type. The Java
		/// signature string must name the same class or the lookup fails.
		/// </summary>
		public global::DevExpress.Android.Editors.Layout.TextViewHolder? EditorElement {
			get {
				if (id_getEditorElement == IntPtr.Zero)
					id_getEditorElement = JNIEnv.GetMethodID (class_ref, "getEditorElement", "()Lcom/devexpress/editors/layout/TextViewHolder;");
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.TextViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getEditorElement), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getEndImageElements;
#pragma warning disable 0169
		static Delegate GetGetEndImageElementsHandler ()
		{
			if (cb_getEndImageElements == null)
				cb_getEndImageElements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEndImageElements);
			return cb_getEndImageElements;
		}

		/// <summary>
		/// Converts the managed IList into a java.util.List local reference for Java to return.
		/// </summary>
		static IntPtr n_GetEndImageElements (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.ILayoutElementsFactory? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ILayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::DevExpress.Android.Editors.Layout.IElement>.ToLocalJniHandle (__this.EndImageElements);
		}
#pragma warning restore 0169

		IntPtr id_getEndImageElements;
		/// <summary>
		/// The Java signature only promises an untyped java.util.List, so the IElement element type
		/// is asserted on the managed side alone.
		/// </summary>
		public System.Collections.Generic.IList<global::DevExpress.Android.Editors.Layout.IElement>? EndImageElements {
			get {
				if (id_getEndImageElements == IntPtr.Zero)
					id_getEndImageElements = JNIEnv.GetMethodID (class_ref, "getEndImageElements", "()Ljava/util/List;");
				// FromJniHandle wraps the returned java.util.List as an IList of IElement and
				// takes over the local reference.
				return JavaList<global::DevExpress.Android.Editors.Layout.IElement>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getEndImageElements), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getErrorTextElement;
#pragma warning disable 0169
		static Delegate GetGetErrorTextElementHandler ()
		{
			if (cb_getErrorTextElement == null)
				cb_getErrorTextElement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrorTextElement);
			return cb_getErrorTextElement;
		}

		static IntPtr n_GetErrorTextElement (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.ILayoutElementsFactory? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ILayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ErrorTextElement);
		}
#pragma warning restore 0169

		IntPtr id_getErrorTextElement;
		/// <summary>
		/// Reads the error-text element through "getErrorTextElement", returning Element. The
		/// returned local reference is handed over as in CounterElement.
		/// </summary>
		public global::DevExpress.Android.Editors.Layout.IElement? ErrorTextElement {
			get {
				if (id_getErrorTextElement == IntPtr.Zero)
					id_getErrorTextElement = JNIEnv.GetMethodID (class_ref, "getErrorTextElement", "()Lcom/devexpress/editors/layout/Element;");
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.IElement> (JNIEnv.CallObjectMethod  (Handle, id_getErrorTextElement), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getHelpTextElement;
#pragma warning disable 0169
		static Delegate GetGetHelpTextElementHandler ()
		{
			if (cb_getHelpTextElement == null)
				cb_getHelpTextElement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHelpTextElement);
			return cb_getHelpTextElement;
		}

		static IntPtr n_GetHelpTextElement (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.ILayoutElementsFactory? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ILayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HelpTextElement);
		}
#pragma warning restore 0169

		IntPtr id_getHelpTextElement;
		/// <summary>
		/// Reads the help-text element in the same way as ErrorTextElement.
		/// </summary>
		public global::DevExpress.Android.Editors.Layout.IElement? HelpTextElement {
			get {
				if (id_getHelpTextElement == IntPtr.Zero)
					id_getHelpTextElement = JNIEnv.GetMethodID (class_ref, "getHelpTextElement", "()Lcom/devexpress/editors/layout/Element;");
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.IElement> (JNIEnv.CallObjectMethod  (Handle, id_getHelpTextElement), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLabelElement;
#pragma warning disable 0169
		static Delegate GetGetLabelElementHandler ()
		{
			if (cb_getLabelElement == null)
				cb_getLabelElement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLabelElement);
			return cb_getLabelElement;
		}

		static IntPtr n_GetLabelElement (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.ILayoutElementsFactory? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ILayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LabelElement);
		}
#pragma warning restore 0169

		IntPtr id_getLabelElement;
		/// <summary>
		/// Reads the label through "getLabelElement", whose signature names TextViewHolder.
		/// </summary>
		public global::DevExpress.Android.Editors.Layout.TextViewHolder? LabelElement {
			get {
				if (id_getLabelElement == IntPtr.Zero)
					id_getLabelElement = JNIEnv.GetMethodID (class_ref, "getLabelElement", "()Lcom/devexpress/editors/layout/TextViewHolder;");
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.TextViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getLabelElement), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPrefixElement;
#pragma warning disable 0169
		static Delegate GetGetPrefixElementHandler ()
		{
			if (cb_getPrefixElement == null)
				cb_getPrefixElement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrefixElement);
			return cb_getPrefixElement;
		}

		static IntPtr n_GetPrefixElement (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.ILayoutElementsFactory? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ILayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrefixElement);
		}
#pragma warning restore 0169

		IntPtr id_getPrefixElement;
		/// <summary>
		/// Reads the prefix holder through "getPrefixElement", returning TextViewHolder.
		/// </summary>
		public global::DevExpress.Android.Editors.Layout.TextViewHolder? PrefixElement {
			get {
				if (id_getPrefixElement == IntPtr.Zero)
					id_getPrefixElement = JNIEnv.GetMethodID (class_ref, "getPrefixElement", "()Lcom/devexpress/editors/layout/TextViewHolder;");
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.TextViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getPrefixElement), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getStartImageElements;
#pragma warning disable 0169
		static Delegate GetGetStartImageElementsHandler ()
		{
			if (cb_getStartImageElements == null)
				cb_getStartImageElements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStartImageElements);
			return cb_getStartImageElements;
		}

		static IntPtr n_GetStartImageElements (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.ILayoutElementsFactory? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ILayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::DevExpress.Android.Editors.Layout.IElement>.ToLocalJniHandle (__this.StartImageElements);
		}
#pragma warning restore 0169

		IntPtr id_getStartImageElements;
		/// <summary>
		/// Reads the start-side image elements as a list, using the same List conversion as
		/// EndImageElements.
		/// </summary>
		public System.Collections.Generic.IList<global::DevExpress.Android.Editors.Layout.IElement>? StartImageElements {
			get {
				if (id_getStartImageElements == IntPtr.Zero)
					id_getStartImageElements = JNIEnv.GetMethodID (class_ref, "getStartImageElements", "()Ljava/util/List;");
				return JavaList<global::DevExpress.Android.Editors.Layout.IElement>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getStartImageElements), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSuffixElement;
#pragma warning disable 0169
		static Delegate GetGetSuffixElementHandler ()
		{
			if (cb_getSuffixElement == null)
				cb_getSuffixElement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSuffixElement);
			return cb_getSuffixElement;
		}

		static IntPtr n_GetSuffixElement (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.ILayoutElementsFactory? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ILayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SuffixElement);
		}
#pragma warning restore 0169

		IntPtr id_getSuffixElement;
		/// <summary>
		/// Reads the suffix holder through "getSuffixElement", returning TextViewHolder.
		/// </summary>
		public global::DevExpress.Android.Editors.Layout.TextViewHolder? SuffixElement {
			get {
				if (id_getSuffixElement == IntPtr.Zero)
					id_getSuffixElement = JNIEnv.GetMethodID (class_ref, "getSuffixElement", "()Lcom/devexpress/editors/layout/TextViewHolder;");
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.TextViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getSuffixElement), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	/// <summary>
	/// Carries one groupCollapseChanged callback's values to event handlers;
	/// IOnDataFromChangedListenerImplementor creates a new instance for each call. Both values are
	/// set only in the constructor and are read-only afterwards.
	/// </summary>
	public class GroupCollapseChangedEventArgs : global::System.EventArgs {

		public GroupCollapseChangedEventArgs (global::System.Int32 groupId, global::System.Boolean isCollapsed)
		{
			this.groupId = groupId;
			this.isCollapsed = isCollapsed;
		}

		global::System.Int32 groupId;
		public global::System.Int32 GroupId {
			get { return groupId; }
		}

		global::System.Boolean isCollapsed;
		public global::System.Boolean IsCollapsed {
			get { return isCollapsed; }
		}
	}

	/// <summary>
	/// Carries the DataFormView reported by a sizeChanged callback to event handlers; a new
	/// instance is made for each call.
	/// </summary>
	public class SizeChangedEventArgs : global::System.EventArgs {

		public SizeChangedEventArgs (global::DevExpress.Android.Editors.DataFormView dataFormView)
		{
			this.dataFormView = dataFormView;
		}

		global::DevExpress.Android.Editors.DataFormView dataFormView;
		public global::DevExpress.Android.Editors.DataFormView DataFormView {
			get { return dataFormView; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='OnDataFromChangedListener']"
	[global::Android.Runtime.Register ("com/devexpress/editors/OnDataFromChangedListener", DoNotGenerateAcw=true)]
	internal class IOnDataFromChangedListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.IOnDataFromChangedListener {
		/// <summary>
		/// Binds this wrapper to the OnDataFromChangedListener Java interface, using the same
		/// instance check, class reference and lazy method IDs as the other wrappers.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/OnDataFromChangedListener", typeof (IOnDataFromChangedListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the listener's concrete class, created in the constructor and
		/// deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::DevExpress.Android.Editors.IOnDataFromChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IOnDataFromChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object does not implement OnDataFromChangedListener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.OnDataFromChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Stores a global reference to the object's class and releases the temporary local one.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "<Pending>")]
		public IOnDataFromChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_groupCollapseChanged_IZ;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPIZ_V cast matches n_GroupCollapseChanged_IZ: environment and this
		/// pointers, an int, a boolean, and a void result.
		/// </summary>
		static Delegate GetGroupCollapseChanged_IZHandler ()
		{
			if (cb_groupCollapseChanged_IZ == null)
				cb_groupCollapseChanged_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_GroupCollapseChanged_IZ);
			return cb_groupCollapseChanged_IZ;
		}

		/// <summary>
		/// The primitive int and boolean arrive already converted, so they pass straight to the
		/// managed listener with no reference handling.
		/// </summary>
		static void n_GroupCollapseChanged_IZ (IntPtr jnienv, IntPtr native__this, int groupId, bool isCollapsed)
		{
			global::DevExpress.Android.Editors.IOnDataFromChangedListener? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IOnDataFromChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GroupCollapseChanged (groupId, isCollapsed);
		}
#pragma warning restore 0169

		IntPtr id_groupCollapseChanged_IZ;
		/// <summary>
		/// Resolves "groupCollapseChanged" with signature "(IZ)V" once per instance. The arguments
		/// are packed in Java parameter order, so for groupId 3 and isCollapsed true, __args[0]
		/// holds 3 and __args[1] holds true.
		/// </summary>
		public unsafe void GroupCollapseChanged (int groupId, bool isCollapsed)
		{
			if (id_groupCollapseChanged_IZ == IntPtr.Zero)
				id_groupCollapseChanged_IZ = JNIEnv.GetMethodID (class_ref, "groupCollapseChanged", "(IZ)V");
			// stackalloc keeps the argument array on the stack for the length of this call only.
			// Its two slots must match the (IZ) parameter count and order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (groupId);
			__args [1] = new JValue (isCollapsed);
			JNIEnv.CallVoidMethod  (Handle, id_groupCollapseChanged_IZ, __args);
		}

		static Delegate? cb_sizeChanged_Lcom_devexpress_editors_DataFormView_;
#pragma warning disable 0169
		static Delegate GetSizeChanged_Lcom_devexpress_editors_DataFormView_Handler ()
		{
			if (cb_sizeChanged_Lcom_devexpress_editors_DataFormView_ == null)
				cb_sizeChanged_Lcom_devexpress_editors_DataFormView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SizeChanged_Lcom_devexpress_editors_DataFormView_);
			return cb_sizeChanged_Lcom_devexpress_editors_DataFormView_;
		}

		/// <summary>
		/// The DataFormView handle is wrapped with DoNotTransfer because the Java caller still owns
		/// that reference.
		/// </summary>
		static void n_SizeChanged_Lcom_devexpress_editors_DataFormView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataFormView)
		{
			global::DevExpress.Android.Editors.IOnDataFromChangedListener? __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IOnDataFromChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Editors.DataFormView? dataFormView = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataFormView> (native_dataFormView, JniHandleOwnership.DoNotTransfer);
			__this.SizeChanged (dataFormView);
		}
#pragma warning restore 0169

		IntPtr id_sizeChanged_Lcom_devexpress_editors_DataFormView_;
		/// <summary>
		/// Resolves "sizeChanged", which takes a DataFormView and returns void, once per instance.
		/// It then passes the view's existing handle, so no new JNI reference is created for the
		/// argument.
		/// </summary>
		public unsafe void SizeChanged (global::DevExpress.Android.Editors.DataFormView dataFormView)
		{
			if (id_sizeChanged_Lcom_devexpress_editors_DataFormView_ == IntPtr.Zero)
				id_sizeChanged_Lcom_devexpress_editors_DataFormView_ = JNIEnv.GetMethodID (class_ref, "sizeChanged", "(Lcom/devexpress/editors/DataFormView;)V");
			JValue* __args = stackalloc JValue [1];
			// A null view becomes IntPtr.Zero, which Java receives as null; otherwise the view's
			// own Handle is passed.
			__args [0] = new JValue (dataFormView == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataFormView).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_sizeChanged_Lcom_devexpress_editors_DataFormView_, __args);
		}

	}

	/// <summary>
	/// A managed listener with a Java peer class, so it can be handed to Java as an
	/// OnDataFromChangedListener. Each callback raises the matching handler field.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/devexpress/editors/OnDataFromChangedListenerImplementor")]
	internal sealed class IOnDataFromChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Android.Editors.IOnDataFromChangedListener {

		/// <summary>
		/// Passed as the sender argument to every handler call; it may be null.
		/// </summary>
		object? sender;

		/// <summary>
		/// Java construction runs in two steps with the no-argument signature "()V".
		/// StartCreateInstance returns a local reference that the base takes over through
		/// TransferLocalRef, and FinishCreateInstance then completes construction on the stored
		/// Handle.
		/// </summary>
		public IOnDataFromChangedListenerImplementor (object? sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/OnDataFromChangedListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}
		/// <summary>
		/// A public delegate field rather than an event; a null value means no subscriber. It is
		/// raised from the groupCollapseChanged callback.
		/// </summary>
		public global::System.EventHandler<global::DevExpress.Android.Editors.GroupCollapseChangedEventArgs>? GroupCollapseChangedHandler;
		/// <summary>
		/// Raised from the sizeChanged callback; a null value means no subscriber.
		/// </summary>
		public global::System.EventHandler<global::DevExpress.Android.Editors.SizeChangedEventArgs>? SizeChangedHandler;

		public void GroupCollapseChanged (int groupId, bool isCollapsed)
		{
			// Copying to a local means a subscriber removed between the null check and the call
			// still leaves a non-null delegate to invoke.
			var __h = GroupCollapseChangedHandler;
			if (__h != null)
				__h (sender, new global::DevExpress.Android.Editors.GroupCollapseChangedEventArgs (groupId, isCollapsed));
		}

		public void SizeChanged (global::DevExpress.Android.Editors.DataFormView dataFormView)
		{
			// Copies to a local for the same reason as GroupCollapseChanged. A new
			// SizeChangedEventArgs is built only when at least one subscriber exists.
			var __h = SizeChangedHandler;
			if (__h != null)
				__h (sender, new global::DevExpress.Android.Editors.SizeChangedEventArgs (dataFormView));
		}

		/// <summary>
		/// Returns true only when both handler fields are null. For example, removing the last
		/// SizeChanged subscriber while a GroupCollapseChanged subscriber remains still returns
		/// false.
		/// </summary>
		internal static bool __IsEmpty (global::DevExpress.Android.Editors.IOnDataFromChangedListenerImplementor value)
		{
			return value.GroupCollapseChangedHandler == null && value.SizeChangedHandler == null;
		}
	}

}
