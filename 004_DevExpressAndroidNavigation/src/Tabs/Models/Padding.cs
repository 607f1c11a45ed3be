/*
 * Exposes a Java padding model object to managed code. Each managed member forwards to the Java
 * method of the same name through JNI, and each static n_ method, with its cached delegate, lets
 * Java calls on a managed subclass reach the overriding C# member. Top, Bottom, Left and Right
 * read and write float state that lives on the Java side. SetHorizontal, SetVertical and
 * SetPadding each forward a single value to Java. Change notifications arrive through a Java
 * listener interface, and the PaddingChange event wraps it by lazily creating one implementor,
 * registering it with SetPaddingChangeListener, and unregistering it once its last handler is
 * removed.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Navigation.Tabs.Models;

// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='Padding']"
[global::Android.Runtime.Register("com/devexpress/navigation/tabs/models/Padding", DoNotGenerateAcw=true)]
public class Padding : global::Java.Lang.Object
{
	/// <summary>
	/// Resolves the Java class by its JNI name and caches method IDs for the name-and-signature
	/// keys used below; every instance call and constructor in this class goes through it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/devexpress/navigation/tabs/models/Padding", typeof(Padding));

	/// <summary>
	/// Delegates for the connector methods named in the Register attributes; each is built on its
	/// first request and then reused.
	/// </summary>
	static Delegate cb_getBottom;
	static Delegate cb_setBottom_F;
	static Delegate cb_getLeft;
	static Delegate cb_setLeft_F;
	static Delegate cb_getRight;
	static Delegate cb_setRight_F;
	static Delegate cb_getTop;
	static Delegate cb_setTop_F;
	static Delegate cb_setHorizontal_F;
	static Delegate cb_setPadding_F;
	static Delegate cb_setPaddingChangeListener_Lcom_devexpress_navigation_tabs_models_Padding_OnPaddingChangeListener_;
	static Delegate cb_setVertical_F;

	/// <summary>
	/// Weakly holds the single listener implementor shared by all PaddingChange handlers, so a
	/// second handler is added to that implementor rather than registering another Java listener.
	/// </summary>
	WeakReference weak_implementor_SetPaddingChangeListener;

	/// <summary>
	/// Handle of the Java class, read from the shared peer members rather than stored separately.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Together with ThresholdType, tells the runtime whether a call comes from this exact type or
	/// from a managed subclass, so a subclass calling a base member reaches the Java implementation
	/// rather than its own override.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when the runtime wraps an existing Java object; transfer decides whether this wrapper
	/// takes over the given reference or leaves it with the caller.
	/// </summary>
	protected Padding(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
	{
	}

	[Register(".ctor", "()V", "")]
	public unsafe Padding() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";
		// A non-zero Handle means a Java peer already exists for this instance, so creating
		// another would pair two Java objects with one managed object.
		if (Handle != IntPtr.Zero)
			return;
		// Passing GetType() lets a managed subclass be created as its own Java counterpart rather
		// than as a plain Padding.
		var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
		// The returned local reference is handed over to this wrapper, which keeps it valid beyond
		// the current JNI frame.
		SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Completes construction of the Java object started above, relying on SetHandle having
		// already tied that object to this instance.
		_members.InstanceMethods.FinishCreateInstance(__id, this, null);
	}

	[Register(".ctor", "(Lcom/devexpress/navigation/tabs/models/Padding;)V", "")]
	public unsafe Padding(Padding padding) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "(Lcom/devexpress/navigation/tabs/models/Padding;)V";
		if (Handle != IntPtr.Zero)
			return;
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
			// A null source is passed to Java as a null reference, and a non-null one is passed by
			// its current handle.
			__args[0] = new global::Java.Interop.JniArgumentValue(padding == null ? IntPtr.Zero : padding.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
			SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
		} finally {
			// Keeps the source's managed wrapper reachable until the Java call returns, so its
			// handle cannot be released while Java is still reading it.
			GC.KeepAlive(padding);
		}
	}

	/// <summary>
	/// Connector named by the getBottom Register attribute; the runtime requests it when a managed
	/// subclass overrides Bottom, and the delegate created on the first request is returned to
	/// every later caller.
	/// </summary>
	static Delegate GetGetBottomHandler()
	{
		if (cb_getBottom == null)
			cb_getBottom = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetBottom));
		return cb_getBottom;
	}

	/// <summary>
	/// Java-to-managed entry for getBottom: it finds the managed wrapper for the Java object
	/// without taking ownership of the reference and returns its Bottom, which runs any managed
	/// override.
	/// </summary>
	static float n_GetBottom(IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Padding>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Bottom;
	}

	static Delegate GetSetBottom_FHandler()
	{
		if (cb_setBottom_F == null)
			cb_setBottom_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetBottom_F));
		return cb_setBottom_F;
	}

	/// <summary>
	/// Java-to-managed entry for setBottom: it assigns through the managed property so that an
	/// override's setter runs.
	/// </summary>
	static void n_SetBottom_F(IntPtr jnienv, IntPtr native__this, float bottom)
	{
		var __this = global::Java.Lang.Object.GetObject<Padding>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Bottom = bottom;
	}

	public virtual unsafe float Bottom {
		[Register("getBottom", "()F", "GetGetBottomHandler")]
		get {
			// Calls the Java getter by name and signature; for a subclass instance the call is
			// dispatched so that base access does not loop back into the override.
			return _members.InstanceMethods.InvokeVirtualSingleMethod("getBottom.()F", this, null);
		}
		[Register("setBottom", "(F)V", "GetSetBottom_FHandler")]
		set {
			// The single float goes into a one-element JNI argument block on the stack, which
			// lasts only for this call.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
			__args[0] = new global::Java.Interop.JniArgumentValue(value);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setBottom.(F)V", this, __args);
		}
	}

	static Delegate GetGetLeftHandler()
	{
		if (cb_getLeft == null)
			cb_getLeft = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetLeft));
		return cb_getLeft;
	}

	static float n_GetLeft(IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Padding>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Left;
	}

	static Delegate GetSetLeft_FHandler()
	{
		if (cb_setLeft_F == null)
			cb_setLeft_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetLeft_F));
		return cb_setLeft_F;
	}

	static void n_SetLeft_F(IntPtr jnienv, IntPtr native__this, float left)
	{
		var __this = global::Java.Lang.Object.GetObject<Padding>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Left = left;
	}

	/// <summary>
	/// Follows the same pattern as Bottom for the left side; the value is held in Java, and the n_
	/// methods above route Java-side calls to any override.
	/// </summary>
	public virtual unsafe float Left {
		[Register("getLeft", "()F", "GetGetLeftHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualSingleMethod("getLeft.()F", this, null);
		}
		[Register("setLeft", "(F)V", "GetSetLeft_FHandler")]
		set {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
			__args[0] = new global::Java.Interop.JniArgumentValue(value);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setLeft.(F)V", this, __args);
		}
	}

	static Delegate GetGetRightHandler()
	{
		if (cb_getRight == null)
			cb_getRight = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetRight));
		return cb_getRight;
	}

	static float n_GetRight(IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Padding>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Right;
	}

	static Delegate GetSetRight_FHandler()
	{
		if (cb_setRight_F == null)
			cb_setRight_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetRight_F));
		return cb_setRight_F;
	}

	static void n_SetRight_F(IntPtr jnienv, IntPtr native__this, float right)
	{
		var __this = global::Java.Lang.Object.GetObject<Padding>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Right = right;
	}

	/// <summary>
	/// Follows the same pattern as Bottom for the right side.
	/// </summary>
	public virtual unsafe float Right {
		[Register("getRight", "()F", "GetGetRightHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualSingleMethod("getRight.()F", this, null);
		}
		[Register("setRight", "(F)V", "GetSetRight_FHandler")]
		set {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
			__args[0] = new global::Java.Interop.JniArgumentValue(value);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setRight.(F)V", this, __args);
		}
	}

	static Delegate GetGetTopHandler()
	{
		if (cb_getTop == null)
			cb_getTop = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetTop));
		return cb_getTop;
	}

	static float n_GetTop(IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Padding>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.Top;
	}

	static Delegate GetSetTop_FHandler()
	{
		if (cb_setTop_F == null)
			cb_setTop_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetTop_F));
		return cb_setTop_F;
	}

	static void n_SetTop_F(IntPtr jnienv, IntPtr native__this, float top)
	{
		var __this = global::Java.Lang.Object.GetObject<Padding>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Top = top;
	}

	/// <summary>
	/// Follows the same pattern as Bottom for the top side.
	/// </summary>
	public virtual unsafe float Top {
		[Register("getTop", "()F", "GetGetTopHandler")]
		get {
			return _members.InstanceMethods.InvokeVirtualSingleMethod("getTop.()F", this, null);
		}
		[Register("setTop", "(F)V", "GetSetTop_FHandler")]
		set {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
			__args[0] = new global::Java.Interop.JniArgumentValue(value);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setTop.(F)V", this, __args);
		}
	}

	static Delegate GetSetHorizontal_FHandler()
	{
		if (cb_setHorizontal_F == null)
			cb_setHorizontal_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetHorizontal_F));
		return cb_setHorizontal_F;
	}

	/// <summary>
	/// Lets Java calls to setHorizontal reach a managed override of SetHorizontal.
	/// </summary>
	static void n_SetHorizontal_F(IntPtr jnienv, IntPtr native__this, float horizontal)
	{
		var __this = global::Java.Lang.Object.GetObject<Padding>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetHorizontal(horizontal);
	}

	/// <summary>
	/// Forwards one value to Java's setHorizontal; which sides it affects is decided on the Java
	/// side, not here.
	/// </summary>
	[Register("setHorizontal", "(F)V", "GetSetHorizontal_FHandler")]
	public virtual unsafe void SetHorizontal(float horizontal)
	{
		global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
		__args[0] = new global::Java.Interop.JniArgumentValue(horizontal);
		_members.InstanceMethods.InvokeVirtualVoidMethod("setHorizontal.(F)V", this, __args);
	}

	static Delegate GetSetPadding_FHandler()
	{
		if (cb_setPadding_F == null)
			cb_setPadding_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetPadding_F));
		return cb_setPadding_F;
	}

	/// <summary>
	/// Lets Java calls to setPadding reach a managed override of SetPadding.
	/// </summary>
	static void n_SetPadding_F(IntPtr jnienv, IntPtr native__this, float padding)
	{
		var __this = global::Java.Lang.Object.GetObject<Padding>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetPadding(padding);
	}

	/// <summary>
	/// Forwards one value to Java's setPadding, whose effect on the four sides is decided in Java.
	/// </summary>
	[Register("setPadding", "(F)V", "GetSetPadding_FHandler")]
	public virtual unsafe void SetPadding(float padding)
	{
		global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
		__args[0] = new global::Java.Interop.JniArgumentValue(padding);
		_members.InstanceMethods.InvokeVirtualVoidMethod("setPadding.(F)V", this, __args);
	}

	static Delegate GetSetPaddingChangeListener_Lcom_devexpress_navigation_tabs_models_Padding_OnPaddingChangeListener_Handler()
	{
		if (cb_setPaddingChangeListener_Lcom_devexpress_navigation_tabs_models_Padding_OnPaddingChangeListener_ == null)
			cb_setPaddingChangeListener_Lcom_devexpress_navigation_tabs_models_Padding_OnPaddingChangeListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPaddingChangeListener_Lcom_devexpress_navigation_tabs_models_Padding_OnPaddingChangeListener_));
		return cb_setPaddingChangeListener_Lcom_devexpress_navigation_tabs_models_Padding_OnPaddingChangeListener_;
	}

	/// <summary>
	/// Wraps both incoming references without taking ownership; the listener comes back either as
	/// an existing managed implementation or as an invoker around a Java-only listener.
	/// </summary>
	static void n_SetPaddingChangeListener_Lcom_devexpress_navigation_tabs_models_Padding_OnPaddingChangeListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
	{
		var __this = global::Java.Lang.Object.GetObject<Padding>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var listener = global::Java.Lang.Object.GetObject<IOnPaddingChangeListener>(native_listener, JniHandleOwnership.DoNotTransfer);
		__this.SetPaddingChangeListener(listener);
	}

	[Register("setPaddingChangeListener", "(Lcom/devexpress/navigation/tabs/models/Padding$OnPaddingChangeListener;)V", "GetSetPaddingChangeListener_Lcom_devexpress_navigation_tabs_models_Padding_OnPaddingChangeListener_Handler")]
	public virtual unsafe void SetPaddingChangeListener(IOnPaddingChangeListener listener)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
			// A null listener becomes a null Java reference, which is how the remove path of
			// PaddingChange clears the registration.
			__args[0] = new global::Java.Interop.JniArgumentValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setPaddingChangeListener.(Lcom/devexpress/navigation/tabs/models/Padding$OnPaddingChangeListener;)V", this, __args);
		} finally {
			// Keeps the listener's managed wrapper alive until Java has received its handle.
			GC.KeepAlive(listener);
		}
	}

	static Delegate GetSetVertical_FHandler()
	{
		if (cb_setVertical_F == null)
			cb_setVertical_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetVertical_F));
		return cb_setVertical_F;
	}

	/// <summary>
	/// Lets Java calls to setVertical reach a managed override of SetVertical.
	/// </summary>
	static void n_SetVertical_F(IntPtr jnienv, IntPtr native__this, float vertical)
	{
		var __this = global::Java.Lang.Object.GetObject<Padding>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.SetVertical(vertical);
	}

	/// <summary>
	/// Forwards one value to Java's setVertical, whose effect is decided in Java.
	/// </summary>
	[Register("setVertical", "(F)V", "GetSetVertical_FHandler")]
	public virtual unsafe void SetVertical(float vertical)
	{
		global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
		__args[0] = new global::Java.Interop.JniArgumentValue(vertical);
		_members.InstanceMethods.InvokeVirtualVoidMethod("setVertical.(F)V", this, __args);
	}

	public event EventHandler PaddingChange {
		add {
			// On the first add, the helper creates an implementor through
			// __CreateIOnPaddingChangeListenerImplementor, stores it weakly and passes it to
			// SetPaddingChangeListener; every add then appends the handler to that implementor's
			// Handler.
			global::Java.Interop.EventHelper.AddEventHandler<IOnPaddingChangeListener, IOnPaddingChangeListenerImplementor>(
				ref weak_implementor_SetPaddingChangeListener,
				__CreateIOnPaddingChangeListenerImplementor,
				SetPaddingChangeListener,
				__h => __h.Handler += value);
		}
		remove {
			// Removes the handler from the stored implementor, then, once __IsEmpty reports no
			// handlers left, calls SetPaddingChangeListener(null) so Java stops notifying it.
			global::Java.Interop.EventHelper.RemoveEventHandler<IOnPaddingChangeListener, IOnPaddingChangeListenerImplementor>(
				ref weak_implementor_SetPaddingChangeListener,
				IOnPaddingChangeListenerImplementor.__IsEmpty,
				__v => SetPaddingChangeListener(null),
				__h => __h.Handler -= value);
		}
	}

	/// <summary>
	/// Passes this Padding as the sender, so handlers receive the Padding whose listener fired.
	/// </summary>
	IOnPaddingChangeListenerImplementor __CreateIOnPaddingChangeListenerImplementor()
	{
		return new IOnPaddingChangeListenerImplementor(this);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/interface[@name='Padding.OnPaddingChangeListener']"
	[Register("com/devexpress/navigation/tabs/models/Padding$OnPaddingChangeListener", "", "DevExpress.Android.Navigation.Tabs.Models.Padding/IOnPaddingChangeListenerInvoker")]
	public interface IOnPaddingChangeListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Java calls onPaddingChanged with no arguments, and managed implementations are reached
		/// through the invoker connector named here.
		/// </summary>
		[Register("onPaddingChanged", "()V", "GetOnPaddingChangedHandler:DevExpress.Android.Navigation.Tabs.Models.Padding/IOnPaddingChangeListenerInvoker, DevExpress.Android.Navigation")]
		void OnPaddingChanged();
	}

	/// <summary>
	/// Wraps a Java object that implements the listener interface so managed code can call it, and
	/// routes Java calls on managed implementations through n_OnPaddingChanged.
	/// </summary>
	[Register("com/devexpress/navigation/tabs/models/Padding$OnPaddingChangeListener", DoNotGenerateAcw=true)]
	internal class IOnPaddingChangeListenerInvoker : global::Java.Lang.Object, IOnPaddingChangeListener
	{
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/devexpress/navigation/tabs/models/Padding$OnPaddingChangeListener", typeof(IOnPaddingChangeListenerInvoker));

		static Delegate cb_onPaddingChanged;

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for the method lookup and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Method ID, looked up on the first OnPaddingChanged call and reused afterwards.
		/// </summary>
		IntPtr id_onPaddingChanged;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IOnPaddingChangeListener GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnPaddingChangeListener>(handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle and rejects any object that does not
		/// implement the Java listener interface, throwing an InvalidCastException that names the
		/// object's actual class.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.devexpress.navigation.tabs.models.Padding.OnPaddingChangeListener'.");
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the class reference once; zeroing it keeps a second Dispose from deleting
			// it again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IOnPaddingChangeListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// The class arrives as a local reference, so it is promoted to a global one that
			// outlives this JNI frame, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(local_ref);
			JNIEnv.DeleteLocalRef(local_ref);
		}

		static Delegate GetOnPaddingChangedHandler()
		{
			if (cb_onPaddingChanged == null)
				cb_onPaddingChanged = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_OnPaddingChanged));
			return cb_onPaddingChanged;
		}

		static void n_OnPaddingChanged(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IOnPaddingChangeListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPaddingChanged();
		}

		public void OnPaddingChanged()
		{
			// Looks the method up on the wrapped object's own class the first time, then calls it
			// with no arguments.
			if (id_onPaddingChanged == IntPtr.Zero)
				id_onPaddingChanged = JNIEnv.GetMethodID(class_ref, "onPaddingChanged", "()V");
			JNIEnv.CallVoidMethod(Handle, id_onPaddingChanged);
		}
	}

	/// <summary>
	/// Java-side listener backed by managed handlers: Java calls onPaddingChanged on it, and it
	/// raises Handler with the stored sender.
	/// </summary>
	[Register("mono/com/devexpress/navigation/tabs/models/Padding_OnPaddingChangeListenerImplementor")]
	internal sealed class IOnPaddingChangeListenerImplementor : global::Java.Lang.Object, IOnPaddingChangeListener
	{
		object sender;

		public EventHandler Handler;

		/// <summary>
		/// Creates the matching Java object by its registered name through a no-argument
		/// constructor, then stores the sender.
		/// </summary>
		public IOnPaddingChangeListenerImplementor(object sender)
			: base(JNIEnv.StartCreateInstance("mono/com/devexpress/navigation/tabs/models/Padding_OnPaddingChangeListenerImplementor", "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
			this.sender = sender;
		}

		public void OnPaddingChanged()
		{
			// Copying Handler first means a handler removed between the check and the call cannot
			// cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h(sender, new EventArgs());
		}

		/// <summary>
		/// Used by the event's remove path to decide when the Java listener can be cleared.
		/// </summary>
		internal static bool __IsEmpty(IOnPaddingChangeListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
