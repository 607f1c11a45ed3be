/*
 * Lets managed code use a Java object that implements the layout Element interface as an IElement,
 * and lets Java call into a managed IElement implementation. The constructor checks that the
 * handle's class implements the interface. It then keeps a global reference to the object's
 * runtime class. Each property and method looks up its Java method ID against that class on first
 * use, caches it in an instance field, and calls through JNIEnv. Each static n_ callback turns the
 * Java this handle back into the managed IElement and forwards the call, and a matching
 * Get...Handler builds and caches its delegate. Dispose releases the class reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Content;

namespace DevExpress.Android.Editors.Layout {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.layout']/interface[@name='Element']"
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/layout/Element", DoNotGenerateAcw=true)]
	internal class IElementInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.Layout.IElement {
		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it and
		/// Dispose releases it. Every uncached method ID lookup and ThresholdClass depend on it.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// One peer-member table for the Java interface name, shared by all instances. It supplies
		/// the interface class handle, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/Element", typeof (IElementInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of the instance's concrete class. Only
		/// Validate uses it, to test whether an incoming handle implements the interface.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static table, so every invoker instance reports the same peer members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Returns the per-instance concrete class held in class_ref, rather than the interface
		/// class used by Validate.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return class_ref;
			}
		}

		/// <summary>
		/// The managed type comes from the shared peer members, which were built with
		/// typeof(IElementInvoker).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Resolves a handle to its managed IElement, with transfer deciding who owns the handle
		/// afterwards. The null-forgiving operator means a null result is not checked here.
		/// </summary>
		public static new global::DevExpress.Android.Editors.Layout.IElement GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (handle, transfer)!;
		}

		/// <summary>
		/// Runs inside the constructor's base call, so the handle is checked before the base object
		/// takes it. On a mismatch it throws InvalidCastException naming the object's actual Java
		/// class. Otherwise it returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.layout.Element"));
			return handle;
		}

		/// <summary>
		/// The zero check and reset mean a repeated Dispose does not delete the same global
		/// reference twice. The class reference is freed before the base object releases its own
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base call. The class lookup below then uses the Handle
		/// the base constructor has already stored.
		/// </summary>
		public IElementInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only for the current JNI
			// frame. It is promoted to a global reference so the cached class outlives this call.
			// The local reference is then deleted at once so it does not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	/// <summary>
	/// Static cache for the Java-to-managed getter delegate, shared by all instances. It stays null
	/// until the handler is first requested.
	/// </summary>
	static Delegate? cb_getBackgroundDrawable;
#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate only on the first call and returns the same one afterwards. The
	/// _JniMarshal_PP_L type matches a call taking the JNI environment and this handle and
	/// returning an object handle.
	/// </summary>
	static Delegate GetGetBackgroundDrawableHandler ()
	{
		if (cb_getBackgroundDrawable == null)
			cb_getBackgroundDrawable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBackgroundDrawable);
		return cb_getBackgroundDrawable;
	}

	/// <summary>
	/// Java keeps ownership of native__this, so DoNotTransfer is used. The drawable goes back to
	/// Java as a new local reference created by ToLocalJniHandle.
	/// </summary>
	static IntPtr n_GetBackgroundDrawable (IntPtr jnienv, IntPtr native__this)
	{
		global::DevExpress.Android.Editors.Layout.IElement __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.BackgroundDrawable);
	}
#pragma warning restore 0169

	/// <summary>
	/// Static cache for the setter callback delegate, filled on first request in the same way as
	/// the getter.
	/// </summary>
	static Delegate? cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
	static Delegate GetSetBackgroundDrawable_Landroid_graphics_drawable_Drawable_Handler ()
	{
		if (cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ == null)
			cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBackgroundDrawable_Landroid_graphics_drawable_Drawable_);
		return cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
	}

	/// <summary>
	/// Neither incoming handle is owned by this method, so both are resolved with DoNotTransfer.
	/// value is nullable, which lets a Java null pass through to the managed setter.
	/// </summary>
	static void n_SetBackgroundDrawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
	{
		global::DevExpress.Android.Editors.Layout.IElement __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Graphics.Drawables.Drawable? value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_value, JniHandleOwnership.DoNotTransfer);
		__this.BackgroundDrawable = value;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method IDs are cached per instance, not statically. Each new invoker therefore repeats the
	/// lookup once, against its own class_ref.
	/// </summary>
	IntPtr id_getBackgroundDrawable;
	IntPtr id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
		public unsafe global::Android.Graphics.Drawables.Drawable? BackgroundDrawable {
			get {
				// The ID is looked up by name and JNI signature on the first get only. A zero
				// field is what marks the ID as not yet resolved.
				if (id_getBackgroundDrawable == IntPtr.Zero)
					id_getBackgroundDrawable = JNIEnv.GetMethodID (class_ref, "getBackgroundDrawable", "()Landroid/graphics/drawable/Drawable;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// wrapper, which takes over releasing it.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod  (Handle, id_getBackgroundDrawable), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
					id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setBackgroundDrawable", "(Landroid/graphics/drawable/Drawable;)V");
				// The single argument lives in a stack buffer for the duration of the call.
				JValue* __args = stackalloc JValue [1];
				// A null drawable is sent as a zero handle, which Java receives as null. Any other
				// drawable is sent as its existing handle.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_, __args);
			}
		}
		static Delegate? cb_getBaseline;
#pragma warning disable 0169
		static Delegate GetGetBaselineHandler ()
		{
			if (cb_getBaseline == null)
				cb_getBaseline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBaseline);
			return cb_getBaseline;
		}

		/// <summary>
		/// The int result is returned to Java as is, with no handle conversion needed.
		/// </summary>
		static int n_GetBaseline (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IElement __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Baseline;
		}
#pragma warning restore 0169

		IntPtr id_getBaseline;
		/// <summary>
		/// There is no setter. The value is read fresh from Java on every get and is never cached.
		/// </summary>
		public unsafe int Baseline {
			get {
				if (id_getBaseline == IntPtr.Zero)
					id_getBaseline = JNIEnv.GetMethodID (class_ref, "getBaseline", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getBaseline);
			}
		}
		static Delegate? cb_getBounds;
#pragma warning disable 0169
		static Delegate GetGetBoundsHandler ()
		{
			if (cb_getBounds == null)
				cb_getBounds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBounds);
			return cb_getBounds;
		}

		/// <summary>
		/// The Rect is returned to Java as a new local reference, the same way as the drawable
		/// getter.
		/// </summary>
		static IntPtr n_GetBounds (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IElement __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Bounds);
		}
#pragma warning restore 0169

		IntPtr id_getBounds;
		public unsafe global::Android.Graphics.Rect? Bounds {
			get {
				if (id_getBounds == IntPtr.Zero)
					id_getBounds = JNIEnv.GetMethodID (class_ref, "getBounds", "()Landroid/graphics/Rect;");
				// Returns a managed wrapper over the Java Rect, taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod  (Handle, id_getBounds), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate? cb_getGravity;
#pragma warning disable 0169
		static Delegate GetGetGravityHandler ()
		{
			if (cb_getGravity == null)
				cb_getGravity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGravity);
			return cb_getGravity;
		}

		static int n_GetGravity (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IElement __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Gravity;
		}
#pragma warning restore 0169

		static Delegate? cb_setGravity_I;
#pragma warning disable 0169
		static Delegate GetSetGravity_IHandler ()
		{
			if (cb_setGravity_I == null)
				cb_setGravity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetGravity_I);
			return cb_setGravity_I;
		}

		/// <summary>
		/// Assigns the managed Gravity with the raw int from Java, without any translation.
		/// </summary>
		static void n_SetGravity_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::DevExpress.Android.Editors.Layout.IElement __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Gravity = value;
		}
#pragma warning restore 0169

		IntPtr id_getGravity;
		IntPtr id_setGravity_I;
		/// <summary>
		/// Gravity crosses JNI as a plain int in both directions. Its bits are not read or changed
		/// here.
		/// </summary>
		public unsafe int Gravity {
			get {
				if (id_getGravity == IntPtr.Zero)
					id_getGravity = JNIEnv.GetMethodID (class_ref, "getGravity", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getGravity);
			}
			set {
				if (id_setGravity_I == IntPtr.Zero)
					id_setGravity_I = JNIEnv.GetMethodID (class_ref, "setGravity", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setGravity_I, __args);
			}
		}
		static Delegate? cb_getHeightRequest;
#pragma warning disable 0169
		static Delegate GetGetHeightRequestHandler ()
		{
			if (cb_getHeightRequest == null)
				cb_getHeightRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeightRequest);
			return cb_getHeightRequest;
		}

		/// <summary>
		/// The SizeDefinition peer is handed back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetHeightRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IElement __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HeightRequest);
		}
#pragma warning restore 0169

		IntPtr id_getHeightRequest;
		/// <summary>
		/// Read-only. Each get creates a new lookup through GetObject, using the interface's
		/// getHeightRequest signature.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Layout.SizeDefinition? HeightRequest {
			get {
				if (id_getHeightRequest == IntPtr.Zero)
					id_getHeightRequest = JNIEnv.GetMethodID (class_ref, "getHeightRequest", "()Lcom/devexpress/editors/layout/SizeDefinition;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.SizeDefinition> (JNIEnv.CallObjectMethod  (Handle, id_getHeightRequest), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// NewString creates a new Java string holding a copy of the managed Id, which Java then
		/// receives.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IElement __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public unsafe string? Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// GetString reads the Java string into a managed string. TransferLocalRef lets it
				// free the local reference returned by the call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate? cb_getMargin;
#pragma warning disable 0169
		static Delegate GetGetMarginHandler ()
		{
			if (cb_getMargin == null)
				cb_getMargin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMargin);
			return cb_getMargin;
		}

		/// <summary>
		/// Margin and Padding share the Thickness type but use separate getters, delegates and IDs.
		/// </summary>
		static IntPtr n_GetMargin (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IElement __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Margin);
		}
#pragma warning restore 0169

		IntPtr id_getMargin;
		/// <summary>
		/// Read-only margin, resolved through getMargin with a Thickness return signature.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Model.Thickness? Margin {
			get {
				if (id_getMargin == IntPtr.Zero)
					id_getMargin = JNIEnv.GetMethodID (class_ref, "getMargin", "()Lcom/devexpress/editors/model/Thickness;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.Thickness> (JNIEnv.CallObjectMethod  (Handle, id_getMargin), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate? cb_getMeasuredSize;
#pragma warning disable 0169
		static Delegate GetGetMeasuredSizeHandler ()
		{
			if (cb_getMeasuredSize == null)
				cb_getMeasuredSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMeasuredSize);
			return cb_getMeasuredSize;
		}

		static IntPtr n_GetMeasuredSize (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IElement __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MeasuredSize);
		}
#pragma warning restore 0169

		IntPtr id_getMeasuredSize;
		/// <summary>
		/// Returns the Java Size last reported by getMeasuredSize. Nothing here triggers a measure
		/// pass.
		/// </summary>
		public unsafe global::Android.Util.Size? MeasuredSize {
			get {
				if (id_getMeasuredSize == IntPtr.Zero)
					id_getMeasuredSize = JNIEnv.GetMethodID (class_ref, "getMeasuredSize", "()Landroid/util/Size;");
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (JNIEnv.CallObjectMethod  (Handle, id_getMeasuredSize), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate? cb_getPadding;
#pragma warning disable 0169
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPadding);
			return cb_getPadding;
		}

		static IntPtr n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IElement __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Padding);
		}
#pragma warning restore 0169

		IntPtr id_getPadding;
		/// <summary>
		/// Read-only padding, fetched from Java on every access.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Model.Thickness? Padding {
			get {
				if (id_getPadding == IntPtr.Zero)
					id_getPadding = JNIEnv.GetMethodID (class_ref, "getPadding", "()Lcom/devexpress/editors/model/Thickness;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.Thickness> (JNIEnv.CallObjectMethod  (Handle, id_getPadding), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate? cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisible);
			return cb_isVisible;
		}

		/// <summary>
		/// The getter behind Visible is named isVisible in Java, so the callback and ID names use
		/// that form.
		/// </summary>
		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IElement __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Visible;
		}
#pragma warning restore 0169

		static Delegate? cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		/// <summary>
		/// Forwards the boolean from Java, named p0 here, to the managed Visible setter.
		/// </summary>
		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::DevExpress.Android.Editors.Layout.IElement __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Visible = p0;
		}
#pragma warning restore 0169

		IntPtr id_isVisible;
		IntPtr id_setVisible_Z;
		/// <summary>
		/// Boolean crosses JNI as the Z type in both directions. The setter passes the value
		/// wrapped in one JValue.
		/// </summary>
		public unsafe bool Visible {
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isVisible);
			}
			set {
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setVisible_Z, __args);
			}
		}
		static Delegate? cb_getWidthRequest;
#pragma warning disable 0169
		static Delegate GetGetWidthRequestHandler ()
		{
			if (cb_getWidthRequest == null)
				cb_getWidthRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWidthRequest);
			return cb_getWidthRequest;
		}

		static IntPtr n_GetWidthRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IElement __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WidthRequest);
		}
#pragma warning restore 0169

		IntPtr id_getWidthRequest;
		/// <summary>
		/// Same shape as HeightRequest but bound to getWidthRequest, with its own cached ID.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Layout.SizeDefinition? WidthRequest {
			get {
				if (id_getWidthRequest == IntPtr.Zero)
					id_getWidthRequest = JNIEnv.GetMethodID (class_ref, "getWidthRequest", "()Lcom/devexpress/editors/layout/SizeDefinition;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.SizeDefinition> (JNIEnv.CallObjectMethod  (Handle, id_getWidthRequest), JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate? cb_draw_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetDraw_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_draw_Landroid_graphics_Canvas_ == null)
				cb_draw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Draw_Landroid_graphics_Canvas_);
			return cb_draw_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// The canvas handle is owned by the Java caller, hence DoNotTransfer. canvas may be null,
		/// and it is passed to Draw as it stands.
		/// </summary>
		static void n_Draw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			global::DevExpress.Android.Editors.Layout.IElement __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Canvas? canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			__this.Draw (canvas);
		}
#pragma warning restore 0169

		IntPtr id_draw_Landroid_graphics_Canvas_;
		/// <summary>
		/// Draws onto the given canvas through the Java draw method. A null canvas reaches Java as
		/// a zero handle.
		/// </summary>
		public unsafe void Draw (global::Android.Graphics.Canvas? canvas)
		{
			if (id_draw_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id_draw_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "draw", "(Landroid/graphics/Canvas;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			JNIEnv.CallVoidMethod (Handle, id_draw_Landroid_graphics_Canvas_, __args);
		}
		static Delegate? cb_layout_IIII;
#pragma warning disable 0169
		static Delegate GetLayout_IIIIHandler ()
		{
			if (cb_layout_IIII == null)
				cb_layout_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_Layout_IIII);
			return cb_layout_IIII;
		}

		/// <summary>
		/// Forwards the four edges in the order Java supplied them.
		/// </summary>
		static void n_Layout_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			global::DevExpress.Android.Editors.Layout.IElement __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Layout (left, top, right, bottom);
		}
#pragma warning restore 0169

		IntPtr id_layout_IIII;
		/// <summary>
		/// Sends left, top, right and bottom to Java in the exact order of the (IIII)V signature.
		/// Swapping any slots would misplace the element. For example, Layout(0, 0, 100, 50) fills
		/// the slots 0, 0, 100, 50.
		/// </summary>
		public unsafe void Layout (int left, int top, int right, int bottom)
		{
			if (id_layout_IIII == IntPtr.Zero)
				id_layout_IIII = JNIEnv.GetMethodID (class_ref, "layout", "(IIII)V");
			// Four JValue slots on the stack, one for each int argument.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (left);
			__args [1] = new JValue (top);
			__args [2] = new JValue (right);
			__args [3] = new JValue (bottom);
			JNIEnv.CallVoidMethod (Handle, id_layout_IIII, __args);
		}
		static Delegate? cb_measure_II;
#pragma warning disable 0169
		static Delegate GetMeasure_IIHandler ()
		{
			if (cb_measure_II == null)
				cb_measure_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_Measure_II);
			return cb_measure_II;
		}

		/// <summary>
		/// Passes both specs to the managed Measure unchanged, width first and then height.
		/// </summary>
		static void n_Measure_II (IntPtr jnienv, IntPtr native__this, int widthSpec, int heightSpec)
		{
			global::DevExpress.Android.Editors.Layout.IElement __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Measure (widthSpec, heightSpec);
		}
#pragma warning restore 0169

		IntPtr id_measure_II;
		/// <summary>
		/// Forwards the width and height specs to Java in that order. Their packed encoding is not
		/// read or altered here.
		/// </summary>
		public unsafe void Measure (int widthSpec, int heightSpec)
		{
			if (id_measure_II == IntPtr.Zero)
				id_measure_II = JNIEnv.GetMethodID (class_ref, "measure", "(II)V");
			// Two JValue slots in width, height order to match the (II)V signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (widthSpec);
			__args [1] = new JValue (heightSpec);
			JNIEnv.CallVoidMethod (Handle, id_measure_II, __args);
		}
	}
}
