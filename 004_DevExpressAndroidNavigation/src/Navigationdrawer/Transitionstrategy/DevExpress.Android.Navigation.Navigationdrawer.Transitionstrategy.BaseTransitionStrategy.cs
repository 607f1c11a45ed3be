/*
 * Lets managed code call a Java drawer transition-strategy class and its fields, and lets managed
 * subclasses supply implementations that Java calls back into. Calls from C# go through the shared
 * _members table. It finds a Java method or field by a "name.signature" id and invokes it on this
 * object's Java peer. Calls from Java arrive at static n_* methods, whose delegates are built
 * lazily by the Get*Handler methods named in each Register attribute. Each n_* method finds the
 * managed wrapper for the Java object and forwards to the matching virtual or abstract member. The
 * protected M* properties read and write Java instance fields directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy;

/// <summary>
/// Register ties this type to the named Java class. DoNotGenerateAcw stops the build from emitting
/// a separate Java wrapper class for it, because the Java class already exists.
/// </summary>
[global::Android.Runtime.RegisterAttribute ("com/devexpress/navigation/navigationdrawer/transitionstrategy/BaseTransitionStrategy", DoNotGenerateAcw=true)]
public abstract class BaseTransitionStrategy : global::Java.Lang.Object {
	/// <summary>
	/// Cached delegate for Java calls to getAnimationEnabled. It stays null until
	/// GetGetAnimationEnabledHandler first runs and is then reused by every later lookup.
	/// </summary>
	static Delegate? cb_getAnimationEnabled;
#pragma warning disable 0169
	/// <summary>
	/// Builds the native callback for getAnimationEnabled on first use and caches it, so repeated
	/// lookups return the same delegate. The _JniMarshal_PP_Z delegate type matches
	/// n_GetAnimationEnabled: the JNI environment and the Java object pointer go in, and a boolean
	/// comes out. The Register attribute on the AnimationEnabled getter refers to this method by
	/// its name string, so renaming it breaks the link from Java.
	/// </summary>
	static Delegate GetGetAnimationEnabledHandler ()
	{
		if (cb_getAnimationEnabled == null)
			cb_getAnimationEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAnimationEnabled);
		return cb_getAnimationEnabled;
	}

	/// <summary>
	/// Java calls getAnimationEnabled through this entry point. It forwards to the managed
	/// AnimationEnabled property, so the value from a managed override is what Java sees.
	/// </summary>
	static bool n_GetAnimationEnabled (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because the handle belongs to the Java caller for the duration of
		// the call. The wrapper lookup must neither take it over nor release it.
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.AnimationEnabled;
	}
#pragma warning restore 0169

	static Delegate? cb_setAnimationEnabled_Z;
#pragma warning disable 0169
	static Delegate GetSetAnimationEnabled_ZHandler ()
	{
		if (cb_setAnimationEnabled_Z == null)
			cb_setAnimationEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAnimationEnabled_Z);
		return cb_setAnimationEnabled_Z;
	}

	/// <summary>
	/// Setter counterpart of n_GetAnimationEnabled. Java's setAnimationEnabled(boolean) lands here
	/// and assigns the managed AnimationEnabled property, which a subclass may have overridden.
	/// </summary>
	static void n_SetAnimationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool animationEnabled)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.AnimationEnabled = animationEnabled;
	}
#pragma warning restore 0169

	/// <summary>
	/// Member table for the bound Java class. It resolves and caches Java method and field IDs
	/// keyed by the "name.signature" strings used throughout this type. It also carries the class
	/// reference and the managed peer type that the properties below return.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/transitionstrategy/BaseTransitionStrategy", typeof (BaseTransitionStrategy));

	/// <summary>
	/// Raw JNI handle of the Java class. The new modifier hides the inherited class_ref, so
	/// BaseTransitionStrategy.class_ref gives this class rather than the base one.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType report this binding's Java class handle and managed type to
	/// the Java.Lang.Object base. Both come from the same _members table as JniPeerMembers.
	/// </summary>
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
	/// Wraps an existing Java object. The transfer value states whether the new wrapper takes
	/// ownership of javaReference or only borrows it. The class is abstract, so only a concrete
	/// subclass can reach this constructor.
	/// </summary>
	protected BaseTransitionStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Abstract, with no managed body: a managed subclass must supply this rectangle. Java's
	/// getClosedRect reaches that override through n_GetClosedRect. The type is nullable because
	/// the Java method returns an object reference.
	/// </summary>
	protected abstract global::Android.Graphics.Rect? ClosedRect {
		[Register ("getClosedRect", "()Landroid/graphics/Rect;", "GetGetClosedRectHandler")] get;
	}

	/// <summary>
	/// Abstract mapping of the Java getter getDraggableView. A subclass returns the view, and
	/// n_GetDraggableView hands it back to Java as a fresh local reference.
	/// </summary>
	public abstract global::Android.Views.View? DraggableView {
		[Register ("getDraggableView", "()Landroid/view/View;", "GetGetDraggableViewHandler")] get;
	}

	/// <summary>
	/// The signature "()F" means the Java getter takes no arguments and returns a float. The
	/// override's value passes straight back to Java through n_GetDrawerVisibleRegion with no
	/// object conversion.
	/// </summary>
	public abstract float DrawerVisibleRegion {
		[Register ("getDrawerVisibleRegion", "()F", "GetGetDrawerVisibleRegionHandler")] get;
	}

	/// <summary>
	/// The getter and the setter each call the Java accessor through _members. Both are virtual, so
	/// a managed override also replaces them for Java callers, through the registered n_ callbacks.
	/// </summary>
	public virtual unsafe bool AnimationEnabled {
		[Register ("getAnimationEnabled", "()Z", "GetGetAnimationEnabledHandler")]
		get {
			const string __id = "getAnimationEnabled.()Z";
			try {
				// Looks up getAnimationEnabled with the signature ()Z on this object's Java peer.
				// The null argument pointer matches a method that takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		[Register ("setAnimationEnabled", "(Z)V", "GetSetAnimationEnabled_ZHandler")]
		set {
			const string __id = "setAnimationEnabled.(Z)V";
			try {
				// One stack-allocated JNI argument slot holds the boolean. The number and order of
				// slots must match the "(Z)V" signature, or Java reads the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for Java calls to getClosedRect, created on the first lookup by
	/// GetGetClosedRectHandler.
	/// </summary>
	static Delegate? cb_getClosedRect;
#pragma warning disable 0169
	static Delegate GetGetClosedRectHandler ()
	{
		if (cb_getClosedRect == null)
			cb_getClosedRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClosedRect);
		return cb_getClosedRect;
	}

	/// <summary>
	/// Java calls getClosedRect through this entry point. The override's Rect becomes a new local
	/// JNI reference, which is returned to the Java caller.
	/// </summary>
	static IntPtr n_GetClosedRect (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ClosedRect);
	}
#pragma warning restore 0169

	static Delegate? cb_getDraggableView;
#pragma warning disable 0169
	static Delegate GetGetDraggableViewHandler ()
	{
		if (cb_getDraggableView == null)
			cb_getDraggableView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDraggableView);
		return cb_getDraggableView;
	}

	static IntPtr n_GetDraggableView (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.DraggableView);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for getDraggableViewRect, which pairs with the DraggableViewRect property
	/// further down.
	/// </summary>
	static Delegate? cb_getDraggableViewRect;
#pragma warning disable 0169
	static Delegate GetGetDraggableViewRectHandler ()
	{
		if (cb_getDraggableViewRect == null)
			cb_getDraggableViewRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDraggableViewRect);
		return cb_getDraggableViewRect;
	}

	/// <summary>
	/// Forwards Java's getDraggableViewRect to the managed property and returns its controller as a
	/// new local reference.
	/// </summary>
	static IntPtr n_GetDraggableViewRect (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.DraggableViewRect);
	}
#pragma warning restore 0169

	/// <summary>
	/// Despite its name, this property returns a BaseTransitionController. It is virtual and has a
	/// Java body, so a subclass may override it, and Java then reaches the override through
	/// n_GetDraggableViewRect.
	/// </summary>
	protected virtual unsafe global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController DraggableViewRect {
		[Register ("getDraggableViewRect", "()Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;", "GetGetDraggableViewRectHandler")]
		get {
			const string __id = "getDraggableViewRect.()Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is passed with TransferLocalRef, so the wrapper
				// lookup takes ownership of it and no local reference is left behind.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for getDrawerVisibleRegion. _JniMarshal_PP_F matches the float return type
	/// of n_GetDrawerVisibleRegion.
	/// </summary>
	static Delegate? cb_getDrawerVisibleRegion;
#pragma warning disable 0169
	static Delegate GetGetDrawerVisibleRegionHandler ()
	{
		if (cb_getDrawerVisibleRegion == null)
			cb_getDrawerVisibleRegion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDrawerVisibleRegion);
		return cb_getDrawerVisibleRegion;
	}

	static float n_GetDrawerVisibleRegion (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.DrawerVisibleRegion;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for getIsOpened, built on first lookup like the other handlers.
	/// </summary>
	static Delegate? cb_getIsOpened;
#pragma warning disable 0169
	static Delegate GetGetIsOpenedHandler ()
	{
		if (cb_getIsOpened == null)
			cb_getIsOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsOpened);
		return cb_getIsOpened;
	}

	/// <summary>
	/// Forwards Java's getIsOpened to the managed IsOpened property, so an override's value is what
	/// Java sees.
	/// </summary>
	static bool n_GetIsOpened (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsOpened;
	}
#pragma warning restore 0169

	static Delegate? cb_setIsOpened_Z;
#pragma warning disable 0169
	static Delegate GetSetIsOpened_ZHandler ()
	{
		if (cb_setIsOpened_Z == null)
			cb_setIsOpened_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsOpened_Z);
		return cb_setIsOpened_Z;
	}

	/// <summary>
	/// Java's setIsOpened(boolean) lands here, and its argument is assigned to the managed IsOpened
	/// property.
	/// </summary>
	static void n_SetIsOpened_Z (IntPtr jnienv, IntPtr native__this, bool isOpen)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.IsOpened = isOpen;
	}
#pragma warning restore 0169

	/// <summary>
	/// Mirrors the Java accessors getIsOpened and setIsOpened. The Java field mIsOpen is also
	/// exposed, as MIsOpen, but this property goes through the Java methods rather than writing
	/// that field.
	/// </summary>
	public virtual unsafe bool IsOpened {
		[Register ("getIsOpened", "()Z", "GetGetIsOpenedHandler")]
		get {
			const string __id = "getIsOpened.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		[Register ("setIsOpened", "(Z)V", "GetSetIsOpened_ZHandler")]
		set {
			const string __id = "setIsOpened.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for isStateChanged, tied to the IsStateChanged getter by the handler name in
	/// its Register attribute.
	/// </summary>
	static Delegate? cb_isStateChanged;
#pragma warning disable 0169
	static Delegate GetIsStateChangedHandler ()
	{
		if (cb_isStateChanged == null)
			cb_isStateChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStateChanged);
		return cb_isStateChanged;
	}

	static bool n_IsStateChanged (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsStateChanged;
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only: only a getter is registered. Its JNI name is isStateChanged, without a "get"
	/// prefix, so the id string must keep that exact spelling.
	/// </summary>
	public virtual unsafe bool IsStateChanged {
		[Register ("isStateChanged", "()Z", "GetIsStateChangedHandler")]
		get {
			const string __id = "isStateChanged.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for getOpenedRect, used by n_GetOpenedRect.
	/// </summary>
	static Delegate? cb_getOpenedRect;
#pragma warning disable 0169
	static Delegate GetGetOpenedRectHandler ()
	{
		if (cb_getOpenedRect == null)
			cb_getOpenedRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOpenedRect);
		return cb_getOpenedRect;
	}

	/// <summary>
	/// Forwards Java's getOpenedRect to the abstract OpenedRect and returns the Rect as a new local
	/// reference.
	/// </summary>
	static IntPtr n_GetOpenedRect (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.OpenedRect);
	}
#pragma warning restore 0169

	/// <summary>
	/// Abstract like ClosedRect, so a concrete subclass must supply both the open rectangle and the
	/// closed one.
	/// </summary>
	protected abstract global::Android.Graphics.Rect? OpenedRect {
		[Register ("getOpenedRect", "()Landroid/graphics/Rect;", "GetGetOpenedRectHandler")] get;
	}

	/// <summary>
	/// Register names the Java field mAnimationEnabled. This property reads and writes that field
	/// directly, so it bypasses getAnimationEnabled, setAnimationEnabled and any override of
	/// AnimationEnabled.
	/// </summary>
	[Register ("mAnimationEnabled")]
	protected bool MAnimationEnabled {
		get {
			const string __id = "mAnimationEnabled.Z";
			// Field ids use "name.descriptor". Z means boolean, so the value comes back as a
			// primitive with no object reference to manage.
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
			return __v;
		}
		set {
			const string __id = "mAnimationEnabled.Z";
			try {

				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	/// <summary>
	/// Direct access to the Java field mIsOpen. Writing it changes the field without calling
	/// setIsOpened.
	/// </summary>
	[Register ("mIsOpen")]
	protected bool MIsOpen {
		get {
			const string __id = "mIsOpen.Z";
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
			return __v;
		}
		set {
			const string __id = "mIsOpen.Z";
			try {

				_members.InstanceFields.SetValue (__id, this, value);
			} finally {
			}
		}
	}

	/// <summary>
	/// Exposes the Java field mOnDrawerStateChangedListeners, declared as java.util.List, as a .NET
	/// IList.
	/// </summary>
	[Register ("mOnDrawerStateChangedListeners")]
	protected global::System.Collections.IList? MOnDrawerStateChangedListeners {
		get {
			const string __id = "mOnDrawerStateChangedListeners.Ljava/util/List;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// GetObjectValue yields a local reference. JavaList.FromJniHandle with
			// TransferLocalRef takes it over, so the getter leaves no local reference behind.
			return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "mOnDrawerStateChangedListeners.Ljava/util/List;";
			// ToLocalJniHandle turns the managed list into a local reference to a Java list.
			// SetValue stores it in the field, and the finally block deletes only the temporary
			// local reference.
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {

				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				// Deleting in finally releases the local reference even when SetValue throws.
				// Without it, repeated sets would accumulate entries in the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Direct access to the Java View field mParentView. The getter wraps the field's local
	/// reference with TransferLocalRef.
	/// </summary>
	[Register ("mParentView")]
	protected global::Android.Views.View? MParentView {
		get {
			const string __id = "mParentView.Landroid/view/View;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "mParentView.Landroid/view/View;";
			// Follows the same pattern as the list setter: a temporary local reference is created,
			// stored in the field, then deleted in finally.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {

				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// The Java field mParentViewRect holds a BaseTransitionController despite its name. It is read
	/// and written with the same local-reference handling as the other object fields.
	/// </summary>
	[Register ("mParentViewRect")]
	protected global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController? MParentViewRect {
		get {
			const string __id = "mParentViewRect.Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "mParentViewRect.Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;";
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {

				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Direct access to the Java View field mSidePanel, with the same ownership rules as
	/// MParentView.
	/// </summary>
	[Register ("mSidePanel")]
	protected global::Android.Views.View? MSidePanel {
		get {
			const string __id = "mSidePanel.Landroid/view/View;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "mSidePanel.Landroid/view/View;";
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {

				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// The Java field mSidePanelPosition, of the Position type. UpdatePosition, by contrast, passes
	/// a Position to a Java method instead of writing this field.
	/// </summary>
	[Register ("mSidePanelPosition")]
	protected global::DevExpress.Android.Navigation.Common.Position? MSidePanelPosition {
		get {
			const string __id = "mSidePanelPosition.Lcom/devexpress/navigation/common/Position;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.Position> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "mSidePanelPosition.Lcom/devexpress/navigation/common/Position;";
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {

				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// The Java field mSidePanelRect, again a BaseTransitionController and not a Rect.
	/// </summary>
	[Register ("mSidePanelRect")]
	protected global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController? MSidePanelRect {
		get {
			const string __id = "mSidePanelRect.Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "mSidePanelRect.Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;";
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {

				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// The Java field mSizeCalculator, of the DrawerSizeCalculator type. Each read creates a
	/// wrapper lookup from a fresh local reference.
	/// </summary>
	[Register ("mSizeCalculator")]
	protected global::DevExpress.Android.Navigation.Navigationdrawer.DrawerSizeCalculator? MSizeCalculator {
		get {
			const string __id = "mSizeCalculator.Lcom/devexpress/navigation/navigationdrawer/DrawerSizeCalculator;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DrawerSizeCalculator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "mSizeCalculator.Lcom/devexpress/navigation/navigationdrawer/DrawerSizeCalculator;";
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {

				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Calls the Java method RaiseDrawerStateChanged. Its JNI name starts with an uppercase R,
	/// unlike the other methods, and the id must match it exactly.
	/// </summary>
	[Register ("RaiseDrawerStateChanged", "()V", "GetRaiseDrawerStateChangedHandler")]
	public virtual unsafe void RaiseDrawerStateChanged ()
	{
		const string __id = "RaiseDrawerStateChanged.()V";
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	/// <summary>
	/// Cached delegate for RaiseDrawerStateChanged. It uses the no-argument, void-returning marshal
	/// type _JniMarshal_PP_V.
	/// </summary>
	static Delegate? cb_RaiseDrawerStateChanged;
#pragma warning disable 0169
	static Delegate GetRaiseDrawerStateChangedHandler ()
	{
		if (cb_RaiseDrawerStateChanged == null)
			cb_RaiseDrawerStateChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RaiseDrawerStateChanged);
		return cb_RaiseDrawerStateChanged;
	}

	/// <summary>
	/// Lets Java's RaiseDrawerStateChanged reach a managed override of the method.
	/// </summary>
	static void n_RaiseDrawerStateChanged (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.RaiseDrawerStateChanged ();
	}
#pragma warning restore 0169

	/// <summary>
	/// The signature "(ZZ)V" takes two booleans: openRequest first and animate second. Swapping the
	/// argument slots would swap their meaning on the Java side.
	/// </summary>
	[Register ("changeDrawerState", "(ZZ)V", "GetChangeDrawerState_ZZHandler")]
	protected virtual unsafe void ChangeDrawerState (bool openRequest, bool animate)
	{
		const string __id = "changeDrawerState.(ZZ)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (openRequest);
			__args [1] = new JniArgumentValue (animate);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	static Delegate? cb_changeDrawerState_ZZ;
#pragma warning disable 0169
	static Delegate GetChangeDrawerState_ZZHandler ()
	{
		if (cb_changeDrawerState_ZZ == null)
			cb_changeDrawerState_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_V) n_ChangeDrawerState_ZZ);
		return cb_changeDrawerState_ZZ;
	}

	/// <summary>
	/// Forwards Java's two booleans to ChangeDrawerState in the same order they arrive.
	/// </summary>
	static void n_ChangeDrawerState_ZZ (IntPtr jnienv, IntPtr native__this, bool openRequest, bool animate)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ChangeDrawerState (openRequest, animate);
	}
#pragma warning restore 0169

	/// <summary>
	/// Passes a proposed left coordinate to Java's clampViewPositionHorizontal and returns the int
	/// that Java gives back, unchanged.
	/// </summary>
	[Register ("clampViewPositionHorizontal", "(I)I", "GetClampViewPositionHorizontal_IHandler")]
	public virtual unsafe int ClampViewPositionHorizontal (int left)
	{
		const string __id = "clampViewPositionHorizontal.(I)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (left);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	static Delegate? cb_clampViewPositionHorizontal_I;
#pragma warning disable 0169
	static Delegate GetClampViewPositionHorizontal_IHandler ()
	{
		if (cb_clampViewPositionHorizontal_I == null)
			cb_clampViewPositionHorizontal_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_ClampViewPositionHorizontal_I);
		return cb_clampViewPositionHorizontal_I;
	}

	/// <summary>
	/// Java reaches a managed override of ClampViewPositionHorizontal through this method, and the
	/// override's int is returned directly.
	/// </summary>
	static int n_ClampViewPositionHorizontal_I (IntPtr jnienv, IntPtr native__this, int left)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ClampViewPositionHorizontal (left);
	}
#pragma warning restore 0169

	/// <summary>
	/// Vertical counterpart of ClampViewPositionHorizontal, taking a top coordinate and returning
	/// Java's int.
	/// </summary>
	[Register ("clampViewPositionVertical", "(I)I", "GetClampViewPositionVertical_IHandler")]
	public virtual unsafe int ClampViewPositionVertical (int top)
	{
		const string __id = "clampViewPositionVertical.(I)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (top);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	static Delegate? cb_clampViewPositionVertical_I;
#pragma warning disable 0169
	static Delegate GetClampViewPositionVertical_IHandler ()
	{
		if (cb_clampViewPositionVertical_I == null)
			cb_clampViewPositionVertical_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_ClampViewPositionVertical_I);
		return cb_clampViewPositionVertical_I;
	}

	/// <summary>
	/// Forwards Java's clampViewPositionVertical call and its top argument to the managed override.
	/// </summary>
	static int n_ClampViewPositionVertical_I (IntPtr jnienv, IntPtr native__this, int top)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ClampViewPositionVertical (top);
	}
#pragma warning restore 0169

	/// <summary>
	/// Abstract factory: a subclass builds a BaseTransitionController from a Rect and an int.
	/// Java's createParentContentRect reaches it through
	/// n_CreateParentContentRect_Landroid_graphics_Rect_I.
	/// </summary>
	[Register ("createParentContentRect", "(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;", "GetCreateParentContentRect_Landroid_graphics_Rect_IHandler")]
	protected abstract global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController? CreateParentContentRect (global::Android.Graphics.Rect? p0, int p1);

	static Delegate? cb_createParentContentRect_Landroid_graphics_Rect_I;
#pragma warning disable 0169
	static Delegate GetCreateParentContentRect_Landroid_graphics_Rect_IHandler ()
	{
		if (cb_createParentContentRect_Landroid_graphics_Rect_I == null)
			cb_createParentContentRect_Landroid_graphics_Rect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_CreateParentContentRect_Landroid_graphics_Rect_I);
		return cb_createParentContentRect_Landroid_graphics_Rect_I;
	}

	/// <summary>
	/// Wraps the incoming Rect, calls the override and returns its controller to Java as a new
	/// local reference.
	/// </summary>
	static IntPtr n_CreateParentContentRect_Landroid_graphics_Rect_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer is used because the Rect reference is the Java caller's argument. The
		// wrapper must not delete it.
		var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateParentContentRect (p0, p1));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Same shape as CreateParentContentRect, but bound to Java's createSidePanelRect.
	/// </summary>
	[Register ("createSidePanelRect", "(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;", "GetCreateSidePanelRect_Landroid_graphics_Rect_IHandler")]
	protected abstract global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController? CreateSidePanelRect (global::Android.Graphics.Rect? p0, int p1);

	static Delegate? cb_createSidePanelRect_Landroid_graphics_Rect_I;
#pragma warning disable 0169
	static Delegate GetCreateSidePanelRect_Landroid_graphics_Rect_IHandler ()
	{
		if (cb_createSidePanelRect_Landroid_graphics_Rect_I == null)
			cb_createSidePanelRect_Landroid_graphics_Rect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_CreateSidePanelRect_Landroid_graphics_Rect_I);
		return cb_createSidePanelRect_Landroid_graphics_Rect_I;
	}

	/// <summary>
	/// Mirrors n_CreateParentContentRect_Landroid_graphics_Rect_I: it borrows the Rect, calls
	/// CreateSidePanelRect and returns a new local reference.
	/// </summary>
	static IntPtr n_CreateSidePanelRect_Landroid_graphics_Rect_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSidePanelRect (p0, p1));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Virtual with a Java body. It passes a view, two ints and a viewport Rect to createSlider and
	/// wraps the controller that comes back.
	/// </summary>
	[Register ("createSlider", "(Landroid/view/View;IILandroid/graphics/Rect;)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;", "GetCreateSlider_Landroid_view_View_IILandroid_graphics_Rect_Handler")]
	protected virtual unsafe global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController? CreateSlider (global::Android.Views.View? view, int viewSize, int draggableDistance, global::Android.Graphics.Rect? viewPort)
	{
		const string __id = "createSlider.(Landroid/view/View;IILandroid/graphics/Rect;)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// A null view is sent to Java as IntPtr.Zero. Otherwise the view's existing handle is
			// passed, so no local reference is created or freed here.
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue (viewSize);
			__args [2] = new JniArgumentValue (draggableDistance);
			__args [3] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef gives the wrapper lookup ownership of the local reference that the
			// Java method returned.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// KeepAlive keeps the managed wrappers reachable until after the Java call. A
			// collection during the call therefore cannot finalize them and release the handles
			// stored in __args.
			GC.KeepAlive (view);
			GC.KeepAlive (viewPort);
		}
	}

	static Delegate? cb_createSlider_Landroid_view_View_IILandroid_graphics_Rect_;
#pragma warning disable 0169
	static Delegate GetCreateSlider_Landroid_view_View_IILandroid_graphics_Rect_Handler ()
	{
		if (cb_createSlider_Landroid_view_View_IILandroid_graphics_Rect_ == null)
			cb_createSlider_Landroid_view_View_IILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_L) n_CreateSlider_Landroid_view_View_IILandroid_graphics_Rect_);
		return cb_createSlider_Landroid_view_View_IILandroid_graphics_Rect_;
	}

	/// <summary>
	/// Java calls into a managed override of CreateSlider here. The two reference arguments are
	/// wrapped with DoNotTransfer, the ints pass through, and the result is returned as a new local
	/// reference.
	/// </summary>
	static IntPtr n_CreateSlider_Landroid_view_View_IILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, int viewSize, int draggableDistance, IntPtr native_viewPort)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		var viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSlider (view, viewSize, draggableDistance, viewPort));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Forwards a changed flag and four edge coordinates (l, t, r, b) to Java's layout method.
	/// </summary>
	[Register ("layout", "(ZIIII)V", "GetLayout_ZIIIIHandler")]
	public virtual unsafe void Layout (bool changed, int l, int t, int r, int b)
	{
		const string __id = "layout.(ZIIII)V";
		try {
			// Five slots in signature order: the boolean, then left, top, right and bottom. The
			// JNI signature "(ZIIII)V" requires exactly this order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (t);
			__args [3] = new JniArgumentValue (r);
			__args [4] = new JniArgumentValue (b);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	static Delegate? cb_layout_ZIIII;
#pragma warning disable 0169
	static Delegate GetLayout_ZIIIIHandler ()
	{
		if (cb_layout_ZIIII == null)
			cb_layout_ZIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZIIII_V) n_Layout_ZIIII);
		return cb_layout_ZIIII;
	}

	/// <summary>
	/// Java's layout call reaches a managed override of Layout through this method, with the
	/// arguments in the same order.
	/// </summary>
	static void n_Layout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Layout (changed, l, t, r, b);
	}
#pragma warning restore 0169

	/// <summary>
	/// Notifies the Java object through onViewPositionChanged. The method takes no arguments and
	/// returns nothing.
	/// </summary>
	[Register ("onViewPositionChanged", "()V", "GetOnViewPositionChangedHandler")]
	public virtual unsafe void OnViewPositionChanged ()
	{
		const string __id = "onViewPositionChanged.()V";
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	static Delegate? cb_onViewPositionChanged;
#pragma warning disable 0169
	static Delegate GetOnViewPositionChangedHandler ()
	{
		if (cb_onViewPositionChanged == null)
			cb_onViewPositionChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnViewPositionChanged);
		return cb_onViewPositionChanged;
	}

	static void n_OnViewPositionChanged (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnViewPositionChanged ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Forwards the horizontal and vertical release velocities as floats, in that order, per
	/// "(FF)V".
	/// </summary>
	[Register ("onViewReleased", "(FF)V", "GetOnViewReleased_FFHandler")]
	public virtual unsafe void OnViewReleased (float xvel, float yvel)
	{
		const string __id = "onViewReleased.(FF)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (xvel);
			__args [1] = new JniArgumentValue (yvel);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	static Delegate? cb_onViewReleased_FF;
#pragma warning disable 0169
	static Delegate GetOnViewReleased_FFHandler ()
	{
		if (cb_onViewReleased_FF == null)
			cb_onViewReleased_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_OnViewReleased_FF);
		return cb_onViewReleased_FF;
	}

	/// <summary>
	/// Java's onViewReleased reaches a managed override of OnViewReleased here, with both
	/// velocities passed unchanged.
	/// </summary>
	static void n_OnViewReleased_FF (IntPtr jnienv, IntPtr native__this, float xvel, float yvel)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnViewReleased (xvel, yvel);
	}
#pragma warning restore 0169

	/// <summary>
	/// Passes a Position object to Java's updatePosition method.
	/// </summary>
	[Register ("updatePosition", "(Lcom/devexpress/navigation/common/Position;)V", "GetUpdatePosition_Lcom_devexpress_navigation_common_Position_Handler")]
	public virtual unsafe void UpdatePosition (global::DevExpress.Android.Navigation.Common.Position? position)
	{
		const string __id = "updatePosition.(Lcom/devexpress/navigation/common/Position;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null position becomes IntPtr.Zero. Otherwise the wrapper's existing handle is
			// passed without creating a local reference.
			__args [0] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the position wrapper reachable until the Java call has returned, so its handle
			// stays valid throughout the call.
			GC.KeepAlive (position);
		}
	}

	static Delegate? cb_updatePosition_Lcom_devexpress_navigation_common_Position_;
#pragma warning disable 0169
	static Delegate GetUpdatePosition_Lcom_devexpress_navigation_common_Position_Handler ()
	{
		if (cb_updatePosition_Lcom_devexpress_navigation_common_Position_ == null)
			cb_updatePosition_Lcom_devexpress_navigation_common_Position_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdatePosition_Lcom_devexpress_navigation_common_Position_);
		return cb_updatePosition_Lcom_devexpress_navigation_common_Position_;
	}

	static void n_UpdatePosition_Lcom_devexpress_navigation_common_Position_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Borrows Java's Position argument with DoNotTransfer before calling the managed
		// UpdatePosition override.
		var position = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.Position> (native_position, JniHandleOwnership.DoNotTransfer);
		__this.UpdatePosition (position);
	}
#pragma warning restore 0169

}
