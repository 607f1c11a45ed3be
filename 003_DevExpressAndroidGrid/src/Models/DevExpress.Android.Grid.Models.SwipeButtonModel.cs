/*
 * Exposes a Java swipe-button model object to managed code through JNI, so callers can read its
 * text, location, action, appearance and view provider, and read or change its icon and icon
 * listener. Each managed property or method looks up and invokes the matching Java getter or
 * setter through the shared _members table, using a "name.signature" key. The static n_ callbacks,
 * with their lazily cached delegates, run the other way: Java calls them so that overrides in
 * managed subclasses take effect. ImageEvent turns a plain .NET event into an ImageListener
 * installed on the Java object, and the nested Location class wraps the Java enum used to place
 * the button.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Models {
	/// <summary>
	///  <para>Contains the settings of a custom swipe button.</para>
	/// </summary>
	/// <filedoc>DevExpress.Android.Grid.SwipeButtonModel</filedoc>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/SwipeButtonModel", DoNotGenerateAcw=true)]
	public class SwipeButtonModel : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table keyed by the JNI class name. Every constructor, method and field
		/// lookup in this class goes through it, and its ManagedPeerType is this class, which later
		/// calls compare against the runtime type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/models/SwipeButtonModel", typeof (global::DevExpress.Android.Grid.Models.SwipeButtonModel));
		/// <summary>
		/// Raw JNI class handle for the registered Java class, taken from the same peer table;
		/// `new` hides the inherited class_ref.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object machinery this class's member table, so that lookups
			// resolve against the swipe-button class and not java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Threshold class and threshold type are read by the Java.Lang.Object runtime together
			// with the member table. They let invocation tell an instance of exactly this type
			// apart from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Paired with ThresholdClass: the managed type that owns the members in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object has to be wrapped, not created. transfer states
		/// whether this wrapper takes over the JNI reference it is given or leaves it to the
		/// caller.
		/// </summary>
		protected SwipeButtonModel (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		///  <para>Initializes a new instance of the <c>SwipeButtonModel</c> class with the specified settings.</para>
		/// </summary>
		/// <remarks>
		///  <para>Initializes a new instance of the <c>SwipeButtonModel</c> class with the specified settings.</para>
		/// </remarks>
		/// <param name="location">
		///  <para>A value that specifies the swipe button location.</para>
		/// </param>
		/// <param name="text">
		///  <para>A string that specifies the swipe button hint.</para>
		/// </param>
		/// <param name="action">
		///  <para>A <see cref="DevExpress.Android.Grid.Providers.ISwipeButtonAction" /> object that provides the swipe button logic.</para>
		/// </param>
		/// <param name="appearance">
		///  <para>An instance of the <see cref="DevExpress.Android.Grid.Models.Appearance.SwipeAppearance" /> class that specifies the swipe button&apos;s visual style.</para>
		/// </param>
		/// <param name="viewProvider">
		///  <para>A <see cref="DevExpress.Android.Grid.Providers.ISwipeButtonViewProvider" /> object that provides custom layout for a swipe button.</para>
		/// </param>
		[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/dxgrid/models/SwipeButtonModel$Location;Ljava/lang/String;Lcom/devexpress/dxgrid/providers/SwipeButtonAction;Lcom/devexpress/dxgrid/models/appearance/SwipeAppearance;Lcom/devexpress/dxgrid/providers/SwipeButtonViewProvider;)V", "")]
		public unsafe SwipeButtonModel (global::DevExpress.Android.Grid.Models.SwipeButtonModel.Location location, string text, global::DevExpress.Android.Grid.Providers.ISwipeButtonAction action, global::DevExpress.Android.Grid.Models.Appearance.SwipeAppearance appearance, global::DevExpress.Android.Grid.Providers.ISwipeButtonViewProvider viewProvider) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, for example because a Java-side activation created
			// the Java object first, the constructor stops here so that no second Java object is
			// built.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The managed string becomes a Java string local reference, and the finally block
			// deletes it whether construction succeeds or throws. A null text goes to Java as
			// null.
			global::System.IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				const string __id = "(Lcom/devexpress/dxgrid/models/SwipeButtonModel$Location;Ljava/lang/String;Lcom/devexpress/dxgrid/providers/SwipeButtonAction;Lcom/devexpress/dxgrid/models/appearance/SwipeAppearance;Lcom/devexpress/dxgrid/providers/SwipeButtonViewProvider;)V";
				// Five argument slots, filled in the same order as the parameters in __id:
				// location, text, action, appearance, viewProvider. Reordering them would pass
				// values into the wrong constructor parameters.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				// A null managed argument becomes a zero handle, which Java receives as null. The
				// same rule holds for the other three object arguments.
				__args [0] = new global::Java.Interop.JniArgumentValue ((location == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_text);
				__args [2] = new global::Java.Interop.JniArgumentValue ((action == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((appearance == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) appearance).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((viewProvider == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) viewProvider).Handle);
				// Passing the runtime type, not this class, lets a managed subclass get a Java
				// peer for that subclass, so that Java calls into the n_ callbacks reach its
				// overrides.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The new local reference becomes this wrapper's handle before
				// FinishCreateInstance runs, because finishing construction needs a live handle
				// for this.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes the Java construction begun by StartCreateInstance, using the same
				// signature and the same argument array.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs in every case: it frees the temporary string reference and keeps the
				// managed argument wrappers reachable until the raw handles taken from them have
				// been used by the JNI call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				global::System.GC.KeepAlive (location);
				global::System.GC.KeepAlive (action);
				global::System.GC.KeepAlive (appearance);
				global::System.GC.KeepAlive (viewProvider);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cache for the delegate Java uses to call getAction on managed code. The unused-field
		/// warning is suppressed because the field is only reached through the handler method named
		/// in the Register attribute.
		/// </summary>
		static Delegate cb_getAction;
#pragma warning restore 0169

		/// <summary>
		/// Named as the connector in the Register attribute on Action's getter. It creates the
		/// marshalling delegate on first request and returns the same cached delegate afterwards.
		/// </summary>
		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// Entry point when Java calls getAction on a managed subclass. It finds the managed
		/// wrapper for the Java this without taking ownership, reads the possibly overridden
		/// Action, and returns a new local reference, zero when the value is null.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.SwipeButtonModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.SwipeButtonModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Action);
		}

		/// <summary>
		///  <para>Gets the action performed by a custom swipe button.</para>
		/// </summary>
		/// <value>
		///  <para>An object that implements the <see cref="DevExpress.Android.Grid.Providers.ISwipeButtonAction" /> interface.</para>
		/// </value>
		/// <remarks>
		///  <para>Gets the action performed by a custom swipe button.</para>
		/// </remarks>
		public virtual unsafe global::DevExpress.Android.Grid.Providers.ISwipeButtonAction Action {
			[global::Android.Runtime.Register ("getAction", "()Lcom/devexpress/dxgrid/providers/SwipeButtonAction;", "GetGetActionHandler")]
			get {
				// Key of the form "name.signature"; the member table uses it to find and cache the
				// Java method ID.
				const string __id = "getAction.()Lcom/devexpress/dxgrid/providers/SwipeButtonAction;";
				try {
					// Virtual JNI call with no arguments, hence null for the argument pointer.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes ownership of the returned local reference; a zero handle
					// comes back as null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.ISwipeButtonAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for Java-to-managed calls of getAppearance, built on first use by
		/// GetGetAppearanceHandler.
		/// </summary>
		static Delegate cb_getAppearance;
#pragma warning restore 0169

		static Delegate GetGetAppearanceHandler ()
		{
			if (cb_getAppearance == null)
				cb_getAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppearance);
			return cb_getAppearance;
		}

		/// <summary>
		/// Java-side entry for getAppearance: it resolves the wrapper, reads Appearance, which a
		/// subclass may override, and returns it as a local reference.
		/// </summary>
		static IntPtr n_GetAppearance (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.SwipeButtonModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.SwipeButtonModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Appearance);
		}

		/// <summary>
		///  <para>Gets the swipe button visual style.</para>
		/// </summary>
		/// <value>
		///  <para>An instance of the <see cref="DevExpress.Android.Grid.Models.Appearance.SwipeAppearance" /> class containing the swipe button visual style settings.</para>
		/// </value>
		/// <remarks>
		///  <para>Gets the swipe button visual style.</para>
		/// </remarks>
		public virtual unsafe global::DevExpress.Android.Grid.Models.Appearance.SwipeAppearance Appearance {
			[global::Android.Runtime.Register ("getAppearance", "()Lcom/devexpress/dxgrid/models/appearance/SwipeAppearance;", "GetGetAppearanceHandler")]
			get {
				const string __id = "getAppearance.()Lcom/devexpress/dxgrid/models/appearance/SwipeAppearance;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java reference into a managed SwipeAppearance wrapper
					// and releases the local reference; a zero handle gives null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Appearance.SwipeAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for Java-to-managed calls of getImage.
		/// </summary>
		static Delegate cb_getImage;
#pragma warning restore 0169

		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImage);
			return cb_getImage;
		}

		/// <summary>
		/// Java calls this for getImage on a managed subclass; it returns the current managed Image
		/// value as a local reference, zero when no icon is set.
		/// </summary>
		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.SwipeButtonModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.SwipeButtonModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Image);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for Java-to-managed calls of setImage.
		/// </summary>
		static Delegate cb_setImage_Landroid_graphics_drawable_Drawable_;
#pragma warning restore 0169

		static Delegate GetSetImage_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setImage_Landroid_graphics_drawable_Drawable_ == null)
				cb_setImage_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetImage_Landroid_graphics_drawable_Drawable_);
			return cb_setImage_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Java calls this for setImage on a managed subclass. The incoming drawable handle is
		/// borrowed, not owned, so it is wrapped with DoNotTransfer before being assigned to Image.
		/// </summary>
		static void n_SetImage_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image)
		{
			global::DevExpress.Android.Grid.Models.SwipeButtonModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.SwipeButtonModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Null when Java passes a null drawable, which then clears the icon through the Image
			// setter.
			global::Android.Graphics.Drawables.Drawable? image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_image, JniHandleOwnership.DoNotTransfer);
			__this.Image = image;
		}

		/// <summary>
		///  <para>Gets or sets the icon of the swipe button.</para>
		/// </summary>
		/// <remarks>
		///  <para>Gets or sets the icon of the swipe button.</para>
		/// </remarks>
		public virtual unsafe global::Android.Graphics.Drawables.Drawable? Image {
			[global::Android.Runtime.Register ("getImage", "()Landroid/graphics/drawable/Drawable;", "GetGetImageHandler")]
			get {
				const string __id = "getImage.()Landroid/graphics/drawable/Drawable;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns null when the Java getter yields no drawable, which matches the
					// nullable property type.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setImage", "(Landroid/graphics/drawable/Drawable;)V", "GetSetImage_Landroid_graphics_drawable_Drawable_Handler")]
			set {
				const string __id = "setImage.(Landroid/graphics/drawable/Drawable;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value is sent as a zero handle, so assigning null clears the icon on
					// the Java object.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the drawable wrapper reachable until the JNI call has used its raw
					// handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for Java-to-managed calls of getImageListener.
		/// </summary>
		static Delegate cb_getImageListener;
#pragma warning restore 0169

		static Delegate GetGetImageListenerHandler ()
		{
			if (cb_getImageListener == null)
				cb_getImageListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageListener);
			return cb_getImageListener;
		}

		/// <summary>
		/// Java-side entry for getImageListener: it returns the managed ImageListener value as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetImageListener (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.SwipeButtonModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.SwipeButtonModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ImageListener);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for Java-to-managed calls of setImageListener.
		/// </summary>
		static Delegate cb_setImageListener_Lcom_devexpress_dxgrid_models_IImageChangedListener_;
#pragma warning restore 0169

		static Delegate GetSetImageListener_Lcom_devexpress_dxgrid_models_IImageChangedListener_Handler ()
		{
			if (cb_setImageListener_Lcom_devexpress_dxgrid_models_IImageChangedListener_ == null)
				cb_setImageListener_Lcom_devexpress_dxgrid_models_IImageChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetImageListener_Lcom_devexpress_dxgrid_models_IImageChangedListener_);
			return cb_setImageListener_Lcom_devexpress_dxgrid_models_IImageChangedListener_;
		}

		/// <summary>
		/// Java calls this for setImageListener on a managed subclass; it wraps the borrowed
		/// listener handle and hands it to the ImageListener setter.
		/// </summary>
		static void n_SetImageListener_Lcom_devexpress_dxgrid_models_IImageChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DevExpress.Android.Grid.Models.SwipeButtonModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.SwipeButtonModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.IImageChangedListener? listener = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.IImageChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.ImageListener = listener;
		}

		/// <summary>
		///  <para>Gets or sets the listener notified when the swipe button icon changes.</para>
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Grid.Models.IImageChangedListener? ImageListener {
			[global::Android.Runtime.Register ("getImageListener", "()Lcom/devexpress/dxgrid/models/IImageChangedListener;", "GetGetImageListenerHandler")]
			get {
				const string __id = "getImageListener.()Lcom/devexpress/dxgrid/models/IImageChangedListener;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Reads the listener currently installed on the Java object. This may be an
					// implementor created by ImageEvent or a listener set directly.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.IImageChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setImageListener", "(Lcom/devexpress/dxgrid/models/IImageChangedListener;)V", "GetSetImageListener_Lcom_devexpress_dxgrid_models_IImageChangedListener_Handler")]
			set {
				const string __id = "setImageListener.(Lcom/devexpress/dxgrid/models/IImageChangedListener;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Null is passed as a zero handle, removing the listener on the Java side.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Weak reference to the listener implementor that ImageEvent installs. The event helper
		/// reuses it while it is still alive and otherwise creates a fresh one.
		/// </summary>
		global::System.WeakReference? weak_implementor___SetImageListener;

		/// <summary>
		///  <para>The event which fires if the swipe button icon was changed.</para>
		/// </summary>
		/// <remarks>
		///  <para>The event which fires if the swipe button icon was changed.</para>
		/// </remarks>
		public event global::System.EventHandler ImageEvent {
			add {
				// When no live implementor exists, this creates one with
				// __CreateIImageChangedListenerImplementor and assigns it to ImageListener,
				// replacing any listener set directly. In every case it then adds the handler to
				// the implementor's Handler. A second subscription therefore reuses the installed
				// implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Grid.Models.IImageChangedListener, global::DevExpress.Android.Grid.Models.IImageChangedListenerImplementor> (
						ref weak_implementor___SetImageListener,
						__CreateIImageChangedListenerImplementor,
						__v => ImageListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler from the implementor. When __IsEmpty reports that no
				// handlers remain, ImageListener is set to null, which also clears the listener on
				// the Java object.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Grid.Models.IImageChangedListener, global::DevExpress.Android.Grid.Models.IImageChangedListenerImplementor> (
						ref weak_implementor___SetImageListener,
						global::DevExpress.Android.Grid.Models.IImageChangedListenerImplementor.__IsEmpty,
						__v => ImageListener = null ,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Builds the implementor with this model as its argument. It is called only by the event
		/// helper when a new implementor is needed.
		/// </summary>
		global::DevExpress.Android.Grid.Models.IImageChangedListenerImplementor __CreateIImageChangedListenerImplementor ()
		{
			return new global::DevExpress.Android.Grid.Models.IImageChangedListenerImplementor (this);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for Java-to-managed calls of getText.
		/// </summary>
		static Delegate cb_getText;
#pragma warning restore 0169

		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		/// <summary>
		/// Java-side entry for getText: it creates a new Java string from the managed Text, and a
		/// null Text becomes a null Java string.
		/// </summary>
		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.SwipeButtonModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.SwipeButtonModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Text);
		}

		/// <summary>
		///  <para>Gets the swipe button hint.</para>
		/// </summary>
		/// <value>
		///  <para>A string that specifies the swipe button hint.</para>
		/// </value>
		/// <remarks>
		///  <para>Gets the swipe button hint.</para>
		/// </remarks>
		public virtual unsafe string Text {
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string to a managed string and releases the local
					// reference; a Java null gives null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for Java-to-managed calls of getViewProvider.
		/// </summary>
		static Delegate cb_getViewProvider;
#pragma warning restore 0169

		static Delegate GetGetViewProviderHandler ()
		{
			if (cb_getViewProvider == null)
				cb_getViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewProvider);
			return cb_getViewProvider;
		}

		/// <summary>
		/// Java-side entry for getViewProvider: it returns the managed ViewProvider as a local
		/// reference, zero when it is null.
		/// </summary>
		static IntPtr n_GetViewProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.SwipeButtonModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.SwipeButtonModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ViewProvider);
		}

		/// <summary>
		///  <para>Gets the custom swipe button view.</para>
		/// </summary>
		/// <value>
		///  <para>An object that implements the <see cref="DevExpress.Android.Grid.Providers.ISwipeButtonViewProvider" /> interface.</para>
		/// </value>
		/// <remarks>
		///  <para>Gets the custom swipe button view.</para>
		/// </remarks>
		public virtual unsafe global::DevExpress.Android.Grid.Providers.ISwipeButtonViewProvider ViewProvider {
			[global::Android.Runtime.Register ("getViewProvider", "()Lcom/devexpress/dxgrid/providers/SwipeButtonViewProvider;", "GetGetViewProviderHandler")]
			get {
				const string __id = "getViewProvider.()Lcom/devexpress/dxgrid/providers/SwipeButtonViewProvider;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java object as the provider interface and releases the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.ISwipeButtonViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for Java-to-managed calls of getLocation.
		/// </summary>
		static Delegate cb_getLocation;
#pragma warning restore 0169

		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Java-side entry for getLocation: it calls the managed GetLocation, so an override in a
		/// subclass decides the value Java sees.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Models.SwipeButtonModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.SwipeButtonModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetLocation ());
		}

		/// <summary>
		///  <para>Gets the swipe button location.</para>
		/// </summary>
		/// <returns>
		///  <para>A <see cref="DevExpress.Android.Grid.Models.SwipeButtonModel.Location" /> enumeration value that specifies the swipe button location.</para>
		/// </returns>
		/// <remarks>
		///  <para>Gets the swipe button location.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("getLocation", "()Lcom/devexpress/dxgrid/models/SwipeButtonModel$Location;", "GetGetLocationHandler")]
		public virtual unsafe global::DevExpress.Android.Grid.Models.SwipeButtonModel.Location GetLocation ()
		{
			const string __id = "getLocation.()Lcom/devexpress/dxgrid/models/SwipeButtonModel$Location;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The null-forgiving operator means a Location is assumed to come back; the
				// nullable result of GetObject is not checked here.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.SwipeButtonModel.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Managed wrapper for the Java enum that tells which side the button is placed on. Its
		/// constructor is internal, so callers get instances only from Start, End, ValueOf or
		/// Values.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/SwipeButtonModel$Location", DoNotGenerateAcw=true)]
		public sealed class Location : global::Java.Lang.Enum {
			/// <summary>
			/// A separate member table for the enum class, with the same role as the outer class's
			/// _members.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/models/SwipeButtonModel$Location", typeof (global::DevExpress.Android.Grid.Models.SwipeButtonModel.Location));
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java enum constant; transfer decides the ownership of the
			/// reference.
			/// </summary>
			internal Location (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/dxgrid/models/SwipeButtonModel$Location;", "")]
			public static unsafe global::DevExpress.Android.Grid.Models.SwipeButtonModel.Location? ValueOf (string? name)
			{
				// The name becomes a temporary Java string, deleted in finally. It is passed to
				// Java's enum valueOf, which throws for a null name or one matching no constant,
				// such as "Middle".
				var native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					// Static invocation, since valueOf belongs to the enum class and not to an
					// instance.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/dxgrid/models/SwipeButtonModel$Location;", __args);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.SwipeButtonModel.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/dxgrid/models/SwipeButtonModel$Location;", "")]
			public static unsafe global::DevExpress.Android.Grid.Models.SwipeButtonModel.Location?[] Values ()
			{
				const string __id = "values.()[Lcom/devexpress/dxgrid/models/SwipeButtonModel$Location;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Copies the Java array from values() into a managed array whose elements are
					// Location wrappers, in the order Java returns them, and releases the array
					// reference.
					return (global::DevExpress.Android.Grid.Models.SwipeButtonModel.Location?[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Grid.Models.SwipeButtonModel.Location))!;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("End")]
			public static global::DevExpress.Android.Grid.Models.SwipeButtonModel.Location End {
				get {
					const string __id = "End.Lcom/devexpress/dxgrid/models/SwipeButtonModel$Location;";
					// Reads the Java static field on every access and wraps the returned
					// reference. Nothing is cached on the managed side.
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.SwipeButtonModel.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.Register ("Start")]
			public static global::DevExpress.Android.Grid.Models.SwipeButtonModel.Location Start {
				get {
					const string __id = "Start.Lcom/devexpress/dxgrid/models/SwipeButtonModel$Location;";
					// Same pattern as End, reading the Start constant from its Java static field.
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.SwipeButtonModel.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
		}
	}
}
