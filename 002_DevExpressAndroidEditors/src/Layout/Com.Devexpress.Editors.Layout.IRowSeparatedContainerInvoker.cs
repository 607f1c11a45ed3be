/*
 * Wraps a Java object that implements the RowSeparatedContainer interface so managed code can call
 * it through JNI. It also supplies the callbacks Java uses to reach a managed implementation of
 * the same interface. Every managed-to-Java member follows one path: on first use it resolves a
 * JNI method ID against class_ref and caches it in a per-instance field, then packs any arguments
 * into a stack-allocated JValue buffer and invokes the method on Handle. Java-to-managed calls go
 * the other way through the static n_ methods, which map the raw this handle to its managed
 * IRowSeparatedContainer, forward to the matching member, and convert arguments and results
 * between JNI handles and managed types. Validate and the class_ref setup in the constructor must
 * finish before any member runs, and Dispose frees class_ref before the base class releases
 * Handle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']"
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/RowSeparatedContainer", DoNotGenerateAcw=true)]
	internal class IRowSeparatedContainerInvoker : Java.Lang.Object, global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer {

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, taken in the
		/// constructor. Every method ID in this class is resolved against it, and Dispose deletes
		/// it and resets it to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class reference of the RowSeparatedContainer interface itself, read from _members.
		/// Validate checks incoming handles against it, whereas class_ref is the wrapped object's
		/// own runtime class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static _members, so the base Java.Lang.Object machinery treats this
		/// wrapper as a peer of the RowSeparatedContainer Java type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class class_ref as its threshold class, which is the concrete runtime
		/// class of this particular object rather than the interface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members, which is
		/// IRowSeparatedContainerInvoker, as passed to its constructor at the bottom of the class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a managed peer for handle typed as IRowSeparatedContainer. transfer says whether
		/// the caller's reference is adopted or only borrowed. The new modifier hides the base
		/// class's static GetObject so callers get the interface type directly.
		/// </summary>
		public static new global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose Java object does not implement
		/// the interface throws InvalidCastException before any peer state is set up. The message
		/// names the object's actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.layout.RowSeparatedContainer"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base Dispose handles the object itself.
		/// Zeroing class_ref afterwards means a second Dispose call skips the delete, so the global
		/// reference is freed at most once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is applied to the handle before the base constructor stores it, so an
		/// incompatible object is rejected first. The body then asks JNI for the object's runtime
		/// class.
		/// </summary>
		public IRowSeparatedContainerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during the current
			// native frame, so it cannot be cached as it is.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes the class to a global reference that outlives this call. This lets method
			// IDs be resolved against it in any later call.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Deletes the local reference at once so it does not take up a slot in the
			// local-reference table; the global reference keeps the class alive.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the isLastRowSeparatorVisible callback. It stays null until the
		/// handler below first runs, then the same delegate is reused on every later request.
		/// </summary>
		static Delegate? cb_isLastRowSeparatorVisible;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first request and stores it in the static field, so all
		/// instances share one delegate. JNINativeWrapper.CreateDelegate wraps
		/// n_IsLastRowSeparatorVisible in a form that can be handed to native code.
		/// </summary>
		static Delegate GetIsLastRowSeparatorVisibleHandler ()
		{
			if (cb_isLastRowSeparatorVisible == null)
				cb_isLastRowSeparatorVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLastRowSeparatorVisible);
			return cb_isLastRowSeparatorVisible;
		}

		/// <summary>
		/// Entry point from Java. native__this is the Java object, borrowed with DoNotTransfer
		/// because the JNI caller still owns that reference. It is mapped to its managed
		/// IRowSeparatedContainer, and the property value goes back as a JNI boolean.
		/// </summary>
		static bool n_IsLastRowSeparatorVisible (IntPtr jnienv, IntPtr native__this)
		{
			// The ! only silences the nullable warning; there is no runtime null check on the
			// looked-up object.
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LastRowSeparatorVisible;
		}

		/// <summary>
		/// Cached delegate for the setLastRowSeparatorVisible callback, filled on first use in the
		/// same way as cb_isLastRowSeparatorVisible.
		/// </summary>
		static Delegate? cb_setLastRowSeparatorVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetLastRowSeparatorVisible_ZHandler ()
		{
			if (cb_setLastRowSeparatorVisible_Z == null)
				cb_setLastRowSeparatorVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLastRowSeparatorVisible_Z);
			return cb_setLastRowSeparatorVisible_Z;
		}

		/// <summary>
		/// Java-side setter call: the JNI boolean arrives as p0 and is assigned directly to the
		/// managed implementation's property.
		/// </summary>
		static void n_SetLastRowSeparatorVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LastRowSeparatorVisible = p0;
		}

		/// <summary>
		/// Method IDs for the getter and setter, zero until first use. They are instance fields
		/// because each one is resolved against this object's own class_ref, which can differ from
		/// one instance to the next.
		/// </summary>
		IntPtr id_isLastRowSeparatorVisible;
		IntPtr id_setLastRowSeparatorVisible_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='isLastRowSeparatorVisible' and count(parameter)=0]"
		public unsafe bool LastRowSeparatorVisible {
			// Looks up isLastRowSeparatorVisible once per instance. The JNI signature ()Z means no
			// arguments and a boolean result, which CallBooleanMethod returns directly.
			get {
				if (id_isLastRowSeparatorVisible == IntPtr.Zero)
					id_isLastRowSeparatorVisible = JNIEnv.GetMethodID (class_ref, "isLastRowSeparatorVisible", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isLastRowSeparatorVisible);
			}
			// The signature (Z)V takes one boolean and returns nothing. The value travels in a
			// one-slot JValue buffer on the stack, which is why the property is unsafe, and the
			// buffer is gone when the setter returns.
			set  {
				if (id_setLastRowSeparatorVisible_Z == IntPtr.Zero)
					id_setLastRowSeparatorVisible_Z = JNIEnv.GetMethodID (class_ref, "setLastRowSeparatorVisible", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setLastRowSeparatorVisible_Z, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getSeparatorDrawable callback, created on first request and
		/// shared by all instances.
		/// </summary>
		static Delegate? cb_getSeparatorDrawable;
#pragma warning disable 0169
		static Delegate GetGetSeparatorDrawableHandler ()
		{
			if (cb_getSeparatorDrawable == null)
				cb_getSeparatorDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeparatorDrawable);
			return cb_getSeparatorDrawable;
		}

		/// <summary>
		/// Lets Java read the managed SeparatorDrawable. The result is handed back as a new local
		/// JNI reference, which the native caller then owns.
		/// </summary>
		static IntPtr n_GetSeparatorDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SeparatorDrawable);
		}

		/// <summary>
		/// Delegate cache for the setSeparatorDrawable callback.
		/// </summary>
		static Delegate? cb_setSeparatorDrawable_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetSeparatorDrawable_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setSeparatorDrawable_Landroid_graphics_drawable_Drawable_ == null)
				cb_setSeparatorDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSeparatorDrawable_Landroid_graphics_drawable_Drawable_);
			return cb_setSeparatorDrawable_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Both incoming handles are borrowed with DoNotTransfer. A zero native_value yields a null
		/// Drawable, which is assigned as it is, so Java can clear the separator drawable through
		/// this path.
		/// </summary>
		static void n_SetSeparatorDrawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Drawables.Drawable? value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SeparatorDrawable = value;
		}

		/// <summary>
		/// Getter and setter method IDs for the separator drawable, resolved lazily against
		/// class_ref.
		/// </summary>
		IntPtr id_getSeparatorDrawable;
		IntPtr id_setSeparatorDrawable_Landroid_graphics_drawable_Drawable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='getSeparatorDrawable' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Drawables.Drawable? SeparatorDrawable {
			// The signature ()Landroid/graphics/drawable/Drawable; returns an object as a local
			// reference. TransferLocalRef hands that reference to GetObject, which wraps it in a
			// Drawable peer and takes over releasing it. A null Java result comes back as null,
			// which matches the nullable property type.
			get {
				if (id_getSeparatorDrawable == IntPtr.Zero)
					id_getSeparatorDrawable = JNIEnv.GetMethodID (class_ref, "getSeparatorDrawable", "()Landroid/graphics/drawable/Drawable;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod  (Handle, id_getSeparatorDrawable), JniHandleOwnership.TransferLocalRef);
			}
			// A null drawable is sent as a zero handle, which Java receives as null. Otherwise the
			// drawable's existing handle is passed, so Java gets the same Java object the managed
			// Drawable wraps.
			set  {
				if (id_setSeparatorDrawable_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
					id_setSeparatorDrawable_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setSeparatorDrawable", "(Landroid/graphics/drawable/Drawable;)V");
				JValue* __args = stackalloc JValue [1];
				// The cast to Java.Lang.Object is needed to reach Handle. Drawable already derives
				// from it, so this cast cannot fail for a non-null value.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setSeparatorDrawable_Landroid_graphics_drawable_Drawable_, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getSeparatorHeight callback.
		/// </summary>
		static Delegate? cb_getSeparatorHeight;
#pragma warning disable 0169
		static Delegate GetGetSeparatorHeightHandler ()
		{
			if (cb_getSeparatorHeight == null)
				cb_getSeparatorHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSeparatorHeight);
			return cb_getSeparatorHeight;
		}

		/// <summary>
		/// Returns the managed SeparatorHeight to Java as a JNI int with no conversion.
		/// </summary>
		static int n_GetSeparatorHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SeparatorHeight;
		}

		/// <summary>
		/// Delegate cache for the setSeparatorHeight callback.
		/// </summary>
		static Delegate? cb_setSeparatorHeight_I;
#pragma warning disable 0169
		static Delegate GetSetSeparatorHeight_IHandler ()
		{
			if (cb_setSeparatorHeight_I == null)
				cb_setSeparatorHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSeparatorHeight_I);
			return cb_setSeparatorHeight_I;
		}

		/// <summary>
		/// Assigns the int supplied by Java to the managed SeparatorHeight unchanged.
		/// </summary>
		static void n_SetSeparatorHeight_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SeparatorHeight = value;
		}

		IntPtr id_getSeparatorHeight;
		IntPtr id_setSeparatorHeight_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='getSeparatorHeight' and count(parameter)=0]"
		public unsafe int SeparatorHeight {
			// CallIntMethod returns the Java int unchanged; no unit conversion or range check
			// happens on the managed side.
			get {
				if (id_getSeparatorHeight == IntPtr.Zero)
					id_getSeparatorHeight = JNIEnv.GetMethodID (class_ref, "getSeparatorHeight", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSeparatorHeight);
			}
			// The int goes into a one-slot JValue. For example, setting 2 passes 2 to
			// setSeparatorHeight; negative values are not rejected here.
			set  {
				if (id_setSeparatorHeight_I == IntPtr.Zero)
					id_setSeparatorHeight_I = JNIEnv.GetMethodID (class_ref, "setSeparatorHeight", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setSeparatorHeight_I, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getChildren callback.
		/// </summary>
		static Delegate? cb_getChildren;
#pragma warning disable 0169
		static Delegate GetGetChildrenHandler ()
		{
			if (cb_getChildren == null)
				cb_getChildren = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChildren);
			return cb_getChildren;
		}

		/// <summary>
		/// Converts the managed Children list into a Java list through
		/// JavaList&lt;IElement&gt;.ToLocalJniHandle and returns it as a local reference owned by
		/// the caller.
		/// </summary>
		static IntPtr n_GetChildren (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::DevExpress.Android.Editors.Layout.IElement>.ToLocalJniHandle (__this.Children);
		}

		/// <summary>
		/// Only a getter exists for Children; the container's contents change through AddChild,
		/// AddChildren, InsertChild and the Remove methods.
		/// </summary>
		IntPtr id_getChildren;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='getChildren' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::DevExpress.Android.Editors.Layout.IElement>? Children {
			// getChildren has the signature ()Ljava/util/List;. FromJniHandle takes the local
			// reference with TransferLocalRef and returns an IList<IElement> for it, so the caller
			// does not release the handle.
			get {
				if (id_getChildren == IntPtr.Zero)
					id_getChildren = JNIEnv.GetMethodID (class_ref, "getChildren", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::DevExpress.Android.Editors.Layout.IElement>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getChildren), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getLayoutDirection callback.
		/// </summary>
		static Delegate? cb_getLayoutDirection;
#pragma warning disable 0169
		static Delegate GetGetLayoutDirectionHandler ()
		{
			if (cb_getLayoutDirection == null)
				cb_getLayoutDirection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLayoutDirection);
			return cb_getLayoutDirection;
		}

		/// <summary>
		/// Returns the managed LayoutDirection int to Java as it is.
		/// </summary>
		static int n_GetLayoutDirection (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LayoutDirection;
		}

		/// <summary>
		/// Delegate cache for the setLayoutDirection callback.
		/// </summary>
		static Delegate? cb_setLayoutDirection_I;
#pragma warning disable 0169
		static Delegate GetSetLayoutDirection_IHandler ()
		{
			if (cb_setLayoutDirection_I == null)
				cb_setLayoutDirection_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLayoutDirection_I);
			return cb_setLayoutDirection_I;
		}

		/// <summary>
		/// Forwards the int from Java to the managed LayoutDirection setter without interpreting
		/// it.
		/// </summary>
		static void n_SetLayoutDirection_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LayoutDirection = value;
		}

		/// <summary>
		/// Method IDs for getLayoutDirection and setLayoutDirection, zero until first use.
		/// </summary>
		IntPtr id_getLayoutDirection;
		IntPtr id_setLayoutDirection_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='getLayoutDirection' and count(parameter)=0]"
		public unsafe int LayoutDirection {
			// The direction is an opaque int here: it is read with CallIntMethod and not mapped to
			// any managed enum.
			get {
				if (id_getLayoutDirection == IntPtr.Zero)
					id_getLayoutDirection = JNIEnv.GetMethodID (class_ref, "getLayoutDirection", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getLayoutDirection);
			}
			// Packs the int into a one-slot JValue to match the (I)V signature of
			// setLayoutDirection.
			set  {
				if (id_setLayoutDirection_I == IntPtr.Zero)
					id_setLayoutDirection_I = JNIEnv.GetMethodID (class_ref, "setLayoutDirection", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setLayoutDirection_I, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the addChild callback.
		/// </summary>
		static Delegate? cb_addChild_Lcom_devexpress_editors_layout_Element_;
#pragma warning disable 0169
		static Delegate GetAddChild_Lcom_devexpress_editors_layout_Element_Handler ()
		{
			if (cb_addChild_Lcom_devexpress_editors_layout_Element_ == null)
				cb_addChild_Lcom_devexpress_editors_layout_Element_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddChild_Lcom_devexpress_editors_layout_Element_);
			return cb_addChild_Lcom_devexpress_editors_layout_Element_;
		}

		/// <summary>
		/// The element handle is borrowed with DoNotTransfer and becomes null if Java passed null;
		/// it is forwarded to the managed AddChild unchanged.
		/// </summary>
		static void n_AddChild_Lcom_devexpress_editors_layout_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Editors.Layout.IElement? element = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (native_element, JniHandleOwnership.DoNotTransfer);
			__this.AddChild (element);
		}

		/// <summary>
		/// Method ID for addChild, whose signature takes one Element and returns void.
		/// </summary>
		IntPtr id_addChild_Lcom_devexpress_editors_layout_Element_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='addChild' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.layout.Element']]"
		public unsafe void AddChild (global::DevExpress.Android.Editors.Layout.IElement? element)
		{
			// Resolved once per instance, then reused on every later AddChild call.
			if (id_addChild_Lcom_devexpress_editors_layout_Element_ == IntPtr.Zero)
				id_addChild_Lcom_devexpress_editors_layout_Element_ = JNIEnv.GetMethodID (class_ref, "addChild", "(Lcom/devexpress/editors/layout/Element;)V");
			JValue* __args = stackalloc JValue [1];
			// A null element becomes a zero handle. A non-null element must be a Java.Lang.Object
			// at runtime, because the explicit cast from the interface throws InvalidCastException
			// otherwise.
			__args [0] = new JValue (element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addChild_Lcom_devexpress_editors_layout_Element_, __args);
		}

		/// <summary>
		/// Delegate cache for the array overload of the addChildren callback.
		/// </summary>
		static Delegate? cb_addChildren_arrayLcom_devexpress_editors_layout_Element_;
#pragma warning disable 0169
		static Delegate GetAddChildren_arrayLcom_devexpress_editors_layout_Element_Handler ()
		{
			if (cb_addChildren_arrayLcom_devexpress_editors_layout_Element_ == null)
				cb_addChildren_arrayLcom_devexpress_editors_layout_Element_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddChildren_arrayLcom_devexpress_editors_layout_Element_);
			return cb_addChildren_arrayLcom_devexpress_editors_layout_Element_;
		}

		/// <summary>
		/// Java passes an Element array. GetArray copies it into a new managed IElement array, the
		/// managed AddChildren runs on that copy, and CopyArray then writes the managed array back
		/// into the Java array so any slot the implementation changed is visible to the Java
		/// caller. For a two-element array where the implementation replaces index 0, Java sees the
		/// new element at index 0 afterwards.
		/// </summary>
		static void n_AddChildren_arrayLcom_devexpress_editors_layout_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_elements)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Editors.Layout.IElement?[]? elements = (global::DevExpress.Android.Editors.Layout.IElement[]?) JNIEnv.GetArray (native_elements, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Editors.Layout.IElement));
			// The ! suppresses the nullable warning only; a null Java array reaches AddChildren as
			// null.
			__this.AddChildren (elements!);
			// The copy back is skipped when there was no array to copy into.
			if (elements != null)
				JNIEnv.CopyArray (elements, native_elements);
		}

		/// <summary>
		/// Method ID for the array overload. Its signature,
		/// ([Lcom/devexpress/editors/layout/Element;)V, takes one Element array, which the params
		/// keyword lets callers supply as separate arguments.
		/// </summary>
		IntPtr id_addChildren_arrayLcom_devexpress_editors_layout_Element_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='addChildren' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.layout.Element...']]"
		public unsafe void AddChildren (params global::DevExpress.Android.Editors.Layout.IElement?[] elements)
		{
			// Resolved under its own cache field, separate from the Iterable overload, because the
			// two overloads have different JNI signatures and so different method IDs.
			if (id_addChildren_arrayLcom_devexpress_editors_layout_Element_ == IntPtr.Zero)
				id_addChildren_arrayLcom_devexpress_editors_layout_Element_ = JNIEnv.GetMethodID (class_ref, "addChildren", "([Lcom/devexpress/editors/layout/Element;)V");
			// NewArray builds a new Java array that holds the elements' handles. It is a separate
			// copy, so Java works on this array rather than on the managed one.
			IntPtr native_elements = JNIEnv.NewArray (elements);
			JValue* __args = stackalloc JValue [1];
			// The array is passed as a single object argument, not spread across several JValue
			// slots.
			__args [0] = new JValue (native_elements);
			JNIEnv.CallVoidMethod (Handle, id_addChildren_arrayLcom_devexpress_editors_layout_Element_, __args);
			// After the call, the Java array is copied back into elements so changes Java made to
			// its slots show up in the managed array. The local array reference is then deleted
			// because nothing else holds it.
			if (elements != null) {
				JNIEnv.CopyArray (native_elements, elements);
				JNIEnv.DeleteLocalRef (native_elements);
			}
		}

		/// <summary>
		/// Delegate cache for the Iterable overload of the addChildren callback.
		/// </summary>
		static Delegate? cb_addChildren_Ljava_lang_Iterable_;
#pragma warning disable 0169
		static Delegate GetAddChildren_Ljava_lang_Iterable_Handler ()
		{
			if (cb_addChildren_Ljava_lang_Iterable_ == null)
				cb_addChildren_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddChildren_Ljava_lang_Iterable_);
			return cb_addChildren_Ljava_lang_Iterable_;
		}

		/// <summary>
		/// The Iterable handle is borrowed and forwarded as a Java.Lang.IIterable. Its elements are
		/// not converted or copied on the managed side.
		/// </summary>
		static void n_AddChildren_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_elements)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.IIterable? elements = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_elements, JniHandleOwnership.DoNotTransfer);
			__this.AddChildren (elements!);
		}

		/// <summary>
		/// Method ID for the overload with signature (Ljava/lang/Iterable;)V.
		/// </summary>
		IntPtr id_addChildren_Ljava_lang_Iterable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='addChildren' and count(parameter)=1 and parameter[1][@type='java.lang.Iterable&lt;? extends com.devexpress.editors.layout.Element&gt;']]"
		public unsafe void AddChildren (global::Java.Lang.IIterable? elements)
		{
			if (id_addChildren_Ljava_lang_Iterable_ == IntPtr.Zero)
				id_addChildren_Ljava_lang_Iterable_ = JNIEnv.GetMethodID (class_ref, "addChildren", "(Ljava/lang/Iterable;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the Iterable's own handle, so Java iterates the original object and no
			// elements are copied. A null iterable is sent as a zero handle, and a non-null one
			// must be a Java.Lang.Object for the cast to succeed.
			__args [0] = new JValue (elements == null ? IntPtr.Zero : ((global::Java.Lang.Object) elements).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addChildren_Ljava_lang_Iterable_, __args);
		}

		/// <summary>
		/// Delegate cache for the insertChild callback, whose delegate type carries the extra int
		/// index argument.
		/// </summary>
		static Delegate? cb_insertChild_ILcom_devexpress_editors_layout_Element_;
#pragma warning disable 0169
		static Delegate GetInsertChild_ILcom_devexpress_editors_layout_Element_Handler ()
		{
			if (cb_insertChild_ILcom_devexpress_editors_layout_Element_ == null)
				cb_insertChild_ILcom_devexpress_editors_layout_Element_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_InsertChild_ILcom_devexpress_editors_layout_Element_);
			return cb_insertChild_ILcom_devexpress_editors_layout_Element_;
		}

		/// <summary>
		/// The index and the borrowed element are forwarded to the managed InsertChild in the order
		/// Java supplied them.
		/// </summary>
		static void n_InsertChild_ILcom_devexpress_editors_layout_Element_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_element)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Editors.Layout.IElement? element = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (native_element, JniHandleOwnership.DoNotTransfer);
			__this.InsertChild (index, element);
		}

		/// <summary>
		/// Method ID for insertChild, with signature (ILcom/devexpress/editors/layout/Element;)V.
		/// </summary>
		IntPtr id_insertChild_ILcom_devexpress_editors_layout_Element_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='insertChild' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.editors.layout.Element']]"
		public unsafe void InsertChild (int index, global::DevExpress.Android.Editors.Layout.IElement? element)
		{
			if (id_insertChild_ILcom_devexpress_editors_layout_Element_ == IntPtr.Zero)
				id_insertChild_ILcom_devexpress_editors_layout_Element_ = JNIEnv.GetMethodID (class_ref, "insertChild", "(ILcom/devexpress/editors/layout/Element;)V");
			// Two JValue slots in the order of the signature: the int index first, then the
			// element handle. For InsertChild(1, e), slot 0 holds 1 and slot 1 holds e's handle.
			// The index is not range-checked on the managed side.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
			JNIEnv.CallVoidMethod (Handle, id_insertChild_ILcom_devexpress_editors_layout_Element_, __args);
		}

		/// <summary>
		/// Delegate cache for the removeAllChildren callback.
		/// </summary>
		static Delegate? cb_removeAllChildren;
#pragma warning disable 0169
		static Delegate GetRemoveAllChildrenHandler ()
		{
			if (cb_removeAllChildren == null)
				cb_removeAllChildren = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllChildren);
			return cb_removeAllChildren;
		}

		/// <summary>
		/// Forwards a Java removeAllChildren call to the managed implementation; there are no
		/// arguments to convert.
		/// </summary>
		static void n_RemoveAllChildren (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllChildren ();
		}

		/// <summary>
		/// Method ID for removeAllChildren, signature ()V.
		/// </summary>
		IntPtr id_removeAllChildren;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='removeAllChildren' and count(parameter)=0]"
		public unsafe void RemoveAllChildren ()
		{
			if (id_removeAllChildren == IntPtr.Zero)
				id_removeAllChildren = JNIEnv.GetMethodID (class_ref, "removeAllChildren", "()V");
			// With no arguments, CallVoidMethod is used without an argument buffer, so this method
			// needs no stackalloc.
			JNIEnv.CallVoidMethod (Handle, id_removeAllChildren);
		}

		/// <summary>
		/// Delegate cache for the removeChild callback.
		/// </summary>
		static Delegate? cb_removeChild_Lcom_devexpress_editors_layout_Element_;
#pragma warning disable 0169
		static Delegate GetRemoveChild_Lcom_devexpress_editors_layout_Element_Handler ()
		{
			if (cb_removeChild_Lcom_devexpress_editors_layout_Element_ == null)
				cb_removeChild_Lcom_devexpress_editors_layout_Element_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveChild_Lcom_devexpress_editors_layout_Element_);
			return cb_removeChild_Lcom_devexpress_editors_layout_Element_;
		}

		/// <summary>
		/// The borrowed element handle is mapped to its managed peer, or to null for a zero handle,
		/// and passed to RemoveChild.
		/// </summary>
		static void n_RemoveChild_Lcom_devexpress_editors_layout_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Editors.Layout.IElement? element = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (native_element, JniHandleOwnership.DoNotTransfer);
			__this.RemoveChild (element);
		}

		/// <summary>
		/// Method ID for removeChild, which takes one Element.
		/// </summary>
		IntPtr id_removeChild_Lcom_devexpress_editors_layout_Element_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='removeChild' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.layout.Element']]"
		public unsafe void RemoveChild (global::DevExpress.Android.Editors.Layout.IElement? element)
		{
			if (id_removeChild_Lcom_devexpress_editors_layout_Element_ == IntPtr.Zero)
				id_removeChild_Lcom_devexpress_editors_layout_Element_ = JNIEnv.GetMethodID (class_ref, "removeChild", "(Lcom/devexpress/editors/layout/Element;)V");
			JValue* __args = stackalloc JValue [1];
			// Uses the same null-to-zero-handle rule and cast precondition as AddChild.
			__args [0] = new JValue (element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeChild_Lcom_devexpress_editors_layout_Element_, __args);
		}

		/// <summary>
		/// Delegate cache for the removeChildAt callback.
		/// </summary>
		static Delegate? cb_removeChildAt_I;
#pragma warning disable 0169
		static Delegate GetRemoveChildAt_IHandler ()
		{
			if (cb_removeChildAt_I == null)
				cb_removeChildAt_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RemoveChildAt_I);
			return cb_removeChildAt_I;
		}

		/// <summary>
		/// Passes the int index from Java straight to the managed RemoveChildAt.
		/// </summary>
		static void n_RemoveChildAt_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveChildAt (index);
		}

		/// <summary>
		/// Method ID for removeChildAt, signature (I)V.
		/// </summary>
		IntPtr id_removeChildAt_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='removeChildAt' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe void RemoveChildAt (int index)
		{
			if (id_removeChildAt_I == IntPtr.Zero)
				id_removeChildAt_I = JNIEnv.GetMethodID (class_ref, "removeChildAt", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The index is passed as it is, with no range check here.
			__args [0] = new JValue (index);
			JNIEnv.CallVoidMethod (Handle, id_removeChildAt_I, __args);
		}

		/// <summary>
		/// Delegate cache for the getBackgroundDrawable callback.
		/// </summary>
		static Delegate? cb_getBackgroundDrawable;
#pragma warning disable 0169
		static Delegate GetGetBackgroundDrawableHandler ()
		{
			if (cb_getBackgroundDrawable == null)
				cb_getBackgroundDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackgroundDrawable);
			return cb_getBackgroundDrawable;
		}

		/// <summary>
		/// Returns the managed BackgroundDrawable as a new local reference for the Java caller, or
		/// a zero handle when it is null.
		/// </summary>
		static IntPtr n_GetBackgroundDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BackgroundDrawable);
		}

		/// <summary>
		/// Delegate cache for the setBackgroundDrawable callback.
		/// </summary>
		static Delegate? cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetBackgroundDrawable_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ == null)
				cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBackgroundDrawable_Landroid_graphics_drawable_Drawable_);
			return cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// A zero native_value maps to a null Drawable, so Java can clear the background through
		/// this callback.
		/// </summary>
		static void n_SetBackgroundDrawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Drawables.Drawable? value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.BackgroundDrawable = value;
		}

		/// <summary>
		/// Getter and setter method IDs for the background drawable.
		/// </summary>
		IntPtr id_getBackgroundDrawable;
		IntPtr id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='getBackgroundDrawable' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Drawables.Drawable? BackgroundDrawable {
			// Uses the same ownership rule as SeparatorDrawable: TransferLocalRef hands the
			// returned local reference to the Drawable peer.
			get {
				if (id_getBackgroundDrawable == IntPtr.Zero)
					id_getBackgroundDrawable = JNIEnv.GetMethodID (class_ref, "getBackgroundDrawable", "()Landroid/graphics/drawable/Drawable;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod  (Handle, id_getBackgroundDrawable), JniHandleOwnership.TransferLocalRef);
			}
			// Sends null as a zero handle, otherwise the drawable's own Java handle.
			set  {
				if (id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
					id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setBackgroundDrawable", "(Landroid/graphics/drawable/Drawable;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getBaseline callback.
		/// </summary>
		static Delegate? cb_getBaseline;
#pragma warning disable 0169
		static Delegate GetGetBaselineHandler ()
		{
			if (cb_getBaseline == null)
				cb_getBaseline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBaseline);
			return cb_getBaseline;
		}

		/// <summary>
		/// Returns the managed Baseline value to Java as an int.
		/// </summary>
		static int n_GetBaseline (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Baseline;
		}

		IntPtr id_getBaseline;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='getBaseline' and count(parameter)=0]"
		public unsafe int Baseline {
			get {
				if (id_getBaseline == IntPtr.Zero)
					id_getBaseline = JNIEnv.GetMethodID (class_ref, "getBaseline", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBaseline);
			}
		}

		/// <summary>
		/// Delegate cache for the getBounds callback.
		/// </summary>
		static Delegate? cb_getBounds;
#pragma warning disable 0169
		static Delegate GetGetBoundsHandler ()
		{
			if (cb_getBounds == null)
				cb_getBounds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBounds);
			return cb_getBounds;
		}

		/// <summary>
		/// Hands Java a new local reference to the Java object behind the managed Rect.
		/// </summary>
		static IntPtr n_GetBounds (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Bounds);
		}

		/// <summary>
		/// Bounds is read-only and returns android.graphics.Rect.
		/// </summary>
		IntPtr id_getBounds;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='getBounds' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Rect Bounds {
			get {
				if (id_getBounds == IntPtr.Zero)
					id_getBounds = JNIEnv.GetMethodID (class_ref, "getBounds", "()Landroid/graphics/Rect;");
				// The ! only removes the nullable warning; the non-nullable Rect type is not
				// enforced at runtime.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod  (Handle, id_getBounds), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for the getGravity callback.
		/// </summary>
		static Delegate? cb_getGravity;
#pragma warning disable 0169
		static Delegate GetGetGravityHandler ()
		{
			if (cb_getGravity == null)
				cb_getGravity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGravity);
			return cb_getGravity;
		}

		/// <summary>
		/// Returns the managed Gravity int to Java.
		/// </summary>
		static int n_GetGravity (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Gravity;
		}

		/// <summary>
		/// Delegate cache for the setGravity callback.
		/// </summary>
		static Delegate? cb_setGravity_I;
#pragma warning disable 0169
		static Delegate GetSetGravity_IHandler ()
		{
			if (cb_setGravity_I == null)
				cb_setGravity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetGravity_I);
			return cb_setGravity_I;
		}

		/// <summary>
		/// Assigns Java's gravity int to the managed property without interpreting its bits.
		/// </summary>
		static void n_SetGravity_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Gravity = value;
		}

		/// <summary>
		/// Method IDs for getGravity and setGravity.
		/// </summary>
		IntPtr id_getGravity;
		IntPtr id_setGravity_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='getGravity' and count(parameter)=0]"
		public unsafe int Gravity {
			// Gravity is carried as a plain int; no flag decoding or validation happens here.
			get {
				if (id_getGravity == IntPtr.Zero)
					id_getGravity = JNIEnv.GetMethodID (class_ref, "getGravity", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getGravity);
			}
			// One JValue slot matches the (I)V signature of setGravity.
			set  {
				if (id_setGravity_I == IntPtr.Zero)
					id_setGravity_I = JNIEnv.GetMethodID (class_ref, "setGravity", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setGravity_I, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getHeightRequest callback.
		/// </summary>
		static Delegate? cb_getHeightRequest;
#pragma warning disable 0169
		static Delegate GetGetHeightRequestHandler ()
		{
			if (cb_getHeightRequest == null)
				cb_getHeightRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeightRequest);
			return cb_getHeightRequest;
		}

		/// <summary>
		/// Converts the managed SizeDefinition to a local JNI reference for the caller.
		/// </summary>
		static IntPtr n_GetHeightRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HeightRequest);
		}

		/// <summary>
		/// HeightRequest is read-only and returns a SizeDefinition object.
		/// </summary>
		IntPtr id_getHeightRequest;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='getHeightRequest' and count(parameter)=0]"
		public unsafe global::DevExpress.Android.Editors.Layout.SizeDefinition HeightRequest {
			get {
				if (id_getHeightRequest == IntPtr.Zero)
					id_getHeightRequest = JNIEnv.GetMethodID (class_ref, "getHeightRequest", "()Lcom/devexpress/editors/layout/SizeDefinition;");
				// TransferLocalRef gives the returned reference to the SizeDefinition peer; the !
				// adds no runtime check.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.SizeDefinition> (JNIEnv.CallObjectMethod  (Handle, id_getHeightRequest), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for the getId callback.
		/// </summary>
		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// NewString creates a Java string from the managed Id and returns its local reference to
		/// the caller.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Id);
		}

		/// <summary>
		/// Id is read-only; getId has the signature ()Ljava/lang/String;.
		/// </summary>
		IntPtr id_getId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='getId' and count(parameter)=0]"
		public unsafe string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// GetString reads the Java string into a managed string and, because of
				// TransferLocalRef, releases the local reference afterwards.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for the getMargin callback.
		/// </summary>
		static Delegate? cb_getMargin;
#pragma warning disable 0169
		static Delegate GetGetMarginHandler ()
		{
			if (cb_getMargin == null)
				cb_getMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMargin);
			return cb_getMargin;
		}

		/// <summary>
		/// Returns the managed Margin Thickness to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetMargin (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Margin);
		}

		/// <summary>
		/// Margin is read-only and returns the model Thickness type.
		/// </summary>
		IntPtr id_getMargin;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='getMargin' and count(parameter)=0]"
		public unsafe global::DevExpress.Android.Editors.Model.Thickness Margin {
			get {
				if (id_getMargin == IntPtr.Zero)
					id_getMargin = JNIEnv.GetMethodID (class_ref, "getMargin", "()Lcom/devexpress/editors/model/Thickness;");
				// The returned Thickness reference is handed over with TransferLocalRef and
				// wrapped in a managed peer.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.Thickness> (JNIEnv.CallObjectMethod  (Handle, id_getMargin), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for the getMeasuredSize callback.
		/// </summary>
		static Delegate? cb_getMeasuredSize;
#pragma warning disable 0169
		static Delegate GetGetMeasuredSizeHandler ()
		{
			if (cb_getMeasuredSize == null)
				cb_getMeasuredSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMeasuredSize);
			return cb_getMeasuredSize;
		}

		/// <summary>
		/// Returns the managed MeasuredSize to Java as a local reference to an android.util.Size.
		/// </summary>
		static IntPtr n_GetMeasuredSize (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MeasuredSize);
		}

		/// <summary>
		/// MeasuredSize is read-only, with signature ()Landroid/util/Size;.
		/// </summary>
		IntPtr id_getMeasuredSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='getMeasuredSize' and count(parameter)=0]"
		public unsafe global::Android.Util.Size MeasuredSize {
			get {
				if (id_getMeasuredSize == IntPtr.Zero)
					id_getMeasuredSize = JNIEnv.GetMethodID (class_ref, "getMeasuredSize", "()Landroid/util/Size;");
				// Wraps the returned android.util.Size; the value reflects whatever the Java
				// object holds at the time of the call.
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (JNIEnv.CallObjectMethod  (Handle, id_getMeasuredSize), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for the getPadding callback.
		/// </summary>
		static Delegate? cb_getPadding;
#pragma warning disable 0169
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPadding);
			return cb_getPadding;
		}

		/// <summary>
		/// Returns the managed Padding Thickness as a local reference.
		/// </summary>
		static IntPtr n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Padding);
		}

		/// <summary>
		/// Padding is read-only and returns the same Thickness type as Margin.
		/// </summary>
		IntPtr id_getPadding;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='getPadding' and count(parameter)=0]"
		public unsafe global::DevExpress.Android.Editors.Model.Thickness Padding {
			get {
				if (id_getPadding == IntPtr.Zero)
					id_getPadding = JNIEnv.GetMethodID (class_ref, "getPadding", "()Lcom/devexpress/editors/model/Thickness;");
				// Uses the same TransferLocalRef wrapping as Margin.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.Thickness> (JNIEnv.CallObjectMethod  (Handle, id_getPadding), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for the isVisible callback.
		/// </summary>
		static Delegate? cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		/// <summary>
		/// Returns the managed Visible flag to Java as a JNI boolean.
		/// </summary>
		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Visible;
		}

		/// <summary>
		/// Delegate cache for the setVisible callback.
		/// </summary>
		static Delegate? cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		/// <summary>
		/// Assigns the boolean from Java to the managed Visible property.
		/// </summary>
		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Visible = p0;
		}

		/// <summary>
		/// Method IDs for isVisible with signature ()Z and setVisible with signature (Z)V.
		/// </summary>
		IntPtr id_isVisible;
		IntPtr id_setVisible_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='isVisible' and count(parameter)=0]"
		public unsafe bool Visible {
			// CallBooleanMethod returns the Java boolean directly.
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isVisible);
			}
			// Packs the boolean into a one-slot JValue for setVisible.
			set  {
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setVisible_Z, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getWidthRequest callback.
		/// </summary>
		static Delegate? cb_getWidthRequest;
#pragma warning disable 0169
		static Delegate GetGetWidthRequestHandler ()
		{
			if (cb_getWidthRequest == null)
				cb_getWidthRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWidthRequest);
			return cb_getWidthRequest;
		}

		/// <summary>
		/// Returns the managed WidthRequest as a local reference to its Java SizeDefinition.
		/// </summary>
		static IntPtr n_GetWidthRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WidthRequest);
		}

		/// <summary>
		/// WidthRequest is read-only and mirrors HeightRequest.
		/// </summary>
		IntPtr id_getWidthRequest;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='getWidthRequest' and count(parameter)=0]"
		public unsafe global::DevExpress.Android.Editors.Layout.SizeDefinition WidthRequest {
			get {
				if (id_getWidthRequest == IntPtr.Zero)
					id_getWidthRequest = JNIEnv.GetMethodID (class_ref, "getWidthRequest", "()Lcom/devexpress/editors/layout/SizeDefinition;");
				// TransferLocalRef passes ownership of the returned reference to the
				// SizeDefinition peer.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.SizeDefinition> (JNIEnv.CallObjectMethod  (Handle, id_getWidthRequest), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for the draw callback.
		/// </summary>
		static Delegate? cb_draw_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetDraw_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_draw_Landroid_graphics_Canvas_ == null)
				cb_draw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Draw_Landroid_graphics_Canvas_);
			return cb_draw_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// The borrowed canvas handle is mapped to a Canvas peer. The ! suppresses the nullable
		/// warning, so a null canvas from Java is passed to Draw as null.
		/// </summary>
		static void n_Draw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Canvas? canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			__this.Draw (canvas!);
		}

		/// <summary>
		/// Method ID for draw, signature (Landroid/graphics/Canvas;)V.
		/// </summary>
		IntPtr id_draw_Landroid_graphics_Canvas_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='draw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		public unsafe void Draw (global::Android.Graphics.Canvas? canvas)
		{
			if (id_draw_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id_draw_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "draw", "(Landroid/graphics/Canvas;)V");
			JValue* __args = stackalloc JValue [1];
			// A null canvas is sent as a zero handle; otherwise the canvas's own Java handle is
			// passed, so Java draws on the same canvas object.
			__args [0] = new JValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			JNIEnv.CallVoidMethod (Handle, id_draw_Landroid_graphics_Canvas_, __args);
		}

		/// <summary>
		/// Delegate cache for the layout callback; its delegate type carries four int arguments.
		/// </summary>
		static Delegate? cb_layout_IIII;
#pragma warning disable 0169
		static Delegate GetLayout_IIIIHandler ()
		{
			if (cb_layout_IIII == null)
				cb_layout_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_Layout_IIII);
			return cb_layout_IIII;
		}

		/// <summary>
		/// Forwards Java's left, top, right and bottom ints to the managed Layout in the same
		/// order.
		/// </summary>
		static void n_Layout_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Layout (left, top, right, bottom);
		}

		/// <summary>
		/// Method ID for layout, signature (IIII)V.
		/// </summary>
		IntPtr id_layout_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='layout' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		public unsafe void Layout (int left, int top, int right, int bottom)
		{
			if (id_layout_IIII == IntPtr.Zero)
				id_layout_IIII = JNIEnv.GetMethodID (class_ref, "layout", "(IIII)V");
			// Four JValue slots in the order left, top, right, bottom, matching the signature. For
			// example, Layout(0, 0, 200, 80) fills the slots with 0, 0, 200 and 80; swapping any
			// two would pass different edges to Java.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (left);
			__args [1] = new JValue (top);
			__args [2] = new JValue (right);
			__args [3] = new JValue (bottom);
			JNIEnv.CallVoidMethod (Handle, id_layout_IIII, __args);
		}

		/// <summary>
		/// Delegate cache for the measure callback.
		/// </summary>
		static Delegate? cb_measure_II;
#pragma warning disable 0169
		static Delegate GetMeasure_IIHandler ()
		{
			if (cb_measure_II == null)
				cb_measure_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Measure_II);
			return cb_measure_II;
		}

		/// <summary>
		/// Forwards the two spec ints from Java to the managed Measure without decoding them.
		/// </summary>
		static void n_Measure_II (IntPtr jnienv, IntPtr native__this, int widthSpec, int heightSpec)
		{
			global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IRowSeparatedContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Measure (widthSpec, heightSpec);
		}

		/// <summary>
		/// Method ID for measure, signature (II)V.
		/// </summary>
		IntPtr id_measure_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='RowSeparatedContainer']/method[@name='measure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		public unsafe void Measure (int widthSpec, int heightSpec)
		{
			if (id_measure_II == IntPtr.Zero)
				id_measure_II = JNIEnv.GetMethodID (class_ref, "measure", "(II)V");
			// widthSpec goes in slot 0 and heightSpec in slot 1, as the signature requires; the
			// values are passed as plain ints.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (widthSpec);
			__args [1] = new JValue (heightSpec);
			JNIEnv.CallVoidMethod (Handle, id_measure_II, __args);
		}

		/// <summary>
		/// Shared peer-member table keyed by the JNI name of the interface and this invoker type.
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it. As a static readonly
		/// initializer, it is set during type initialization, before any static member that reads
		/// it runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/RowSeparatedContainer", typeof (IRowSeparatedContainerInvoker));
	}
}
