/*
 * Wraps an abstract Java transition-controller class so managed code can call it through JNI and
 * managed subclasses can implement it. Every accessor resolves its Java member through the shared
 * static _members table, using a "name.signature" key. Virtual and abstract members are paired
 * with an n_ callback and a cached delegate, which is how Java calls on a managed subclass reach
 * the managed override. The rectangle, view and size values are reached in two ways: through Java
 * getter methods (ClosedRect, OpenedRect, ViewSize) and through direct reads and writes of
 * protected Java fields (ClosedViewBounds, MView, MViewSize and others).
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionCalculators']/class[@name='BaseTransitionController']"
	[global::Android.Runtime.Register ("com/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController", DoNotGenerateAcw=true)]
	public abstract class BaseTransitionController : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class name and the managed type for this class. Every method and field
		/// accessor below looks up its Java member here by a "name.signature" key, so a key that
		/// does not exactly match the Java declaration fails only when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController", typeof (BaseTransitionController));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members; it is the same handle that
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's own _members makes the inherited invoke and field helpers resolve
		/// members on this Java class rather than on java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class as the dispatch boundary. When the
		/// instance is a managed subclass, the invoke helpers call this class's Java method
		/// non-virtually, so a managed override that calls base does not loop back into itself
		/// through its n_ callback.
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
		/// Wraps an existing Java object. transfer decides whether the wrapper takes over the given
		/// reference or makes its own, and this is the path the runtime uses when a Java instance
		/// of this class reaches managed code.
		/// </summary>
		protected BaseTransitionController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate. It is returned by GetGetClosedRectHandler, which the Register
		/// attribute on ClosedRect names, so that Java calls to getClosedRect on a managed subclass
		/// are routed to n_GetClosedRect.
		/// </summary>
		static Delegate? cb_getClosedRect;
#pragma warning disable 0169
		static Delegate GetGetClosedRectHandler ()
		{
			// Built on first request and reused afterwards. JNINativeWrapper wraps n_GetClosedRect
			// so that a managed exception is handed to the runtime's exception handling instead of
			// unwinding through native frames.
			if (cb_getClosedRect == null)
				cb_getClosedRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClosedRect);
			return cb_getClosedRect;
		}

		static global::System.IntPtr n_GetClosedRect (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			// native__this belongs to the JNI call, so DoNotTransfer wraps it without taking
			// ownership. The lookup finds the existing managed peer, and the virtual ClosedRect
			// then runs, including any managed override.
			global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Java receives a new local reference; a null Rect becomes a zero handle, which Java
			// sees as null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ClosedRect);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Graphics.Rect ClosedRect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionCalculators']/class[@name='BaseTransitionController']/method[@name='getClosedRect' and count(parameter)=0]"
			[Register ("getClosedRect", "()Landroid/graphics/Rect;", "GetGetClosedRectHandler")]
			get {
				// The key is the Java method name plus its JNI descriptor: no parameters, returns
				// android.graphics.Rect.
				const string __id = "getClosedRect.()Landroid/graphics/Rect;";
				try {
					// null is passed for the argument pointer because getClosedRect takes no
					// parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the wrapper, which
					// releases it, so repeated calls do not pile up JNI local references.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_isHorizontal;
#pragma warning disable 0169
		static Delegate GetIsHorizontalHandler ()
		{
			if (cb_isHorizontal == null)
				cb_isHorizontal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHorizontal);
			return cb_isHorizontal;
		}

		/// <summary>
		/// Reaches the IsHorizontal implementation of whichever managed type wraps native__this,
		/// and returns it to Java as a JNI boolean.
		/// </summary>
		static bool n_IsHorizontal (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsHorizontal;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so a managed subclass must supply the value. Java's isHorizontal on such a
		/// subclass arrives here through GetIsHorizontalHandler and n_IsHorizontal.
		/// </summary>
		public abstract bool IsHorizontal {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionCalculators']/class[@name='BaseTransitionController']/method[@name='isHorizontal' and count(parameter)=0]"
			[Register ("isHorizontal", "()Z", "GetIsHorizontalHandler")]
			get;
		}

		static Delegate? cb_getOpenedRect;
#pragma warning disable 0169
		static Delegate GetGetOpenedRectHandler ()
		{
			if (cb_getOpenedRect == null)
				cb_getOpenedRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOpenedRect);
			return cb_getOpenedRect;
		}

		/// <summary>
		/// Java-to-managed entry for getOpenedRect. It follows the same ownership rules as
		/// n_GetClosedRect: the incoming reference is borrowed and the result goes out as a new
		/// local reference.
		/// </summary>
		static global::System.IntPtr n_GetOpenedRect (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OpenedRect);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Graphics.Rect OpenedRect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionCalculators']/class[@name='BaseTransitionController']/method[@name='getOpenedRect' and count(parameter)=0]"
			[Register ("getOpenedRect", "()Landroid/graphics/Rect;", "GetGetOpenedRectHandler")]
			get {
				// Calls the Java getOpenedRect and wraps the Rect it returns, taking ownership of
				// the local reference just as ClosedRect does.
				const string __id = "getOpenedRect.()Landroid/graphics/Rect;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_getViewSize;
#pragma warning disable 0169
		static Delegate GetGetViewSizeHandler ()
		{
			if (cb_getViewSize == null)
				cb_getViewSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetViewSize);
			return cb_getViewSize;
		}

		/// <summary>
		/// Returns the int straight to Java; primitives need no reference conversion.
		/// </summary>
		static int n_GetViewSize (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ViewSize;
		}
#pragma warning restore 0169

		public virtual unsafe int ViewSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionCalculators']/class[@name='BaseTransitionController']/method[@name='getViewSize' and count(parameter)=0]"
			[Register ("getViewSize", "()I", "GetGetViewSizeHandler")]
			get {
				const string __id = "getViewSize.()I";
				try {
					// A primitive int comes back directly, so no reference is created or released
					// on this path.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getVisiblePercents;
#pragma warning disable 0169
		static Delegate GetGetVisiblePercentsHandler ()
		{
			if (cb_getVisiblePercents == null)
				cb_getVisiblePercents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetVisiblePercents);
			return cb_getVisiblePercents;
		}

		/// <summary>
		/// Forwards Java's getVisiblePercents to the managed subclass and returns the float
		/// (descriptor F) unchanged.
		/// </summary>
		static float n_GetVisiblePercents (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.VisiblePercents;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract float value; nothing in this class limits its range, so each subclass decides
		/// what it returns.
		/// </summary>
		public abstract float VisiblePercents {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionCalculators']/class[@name='BaseTransitionController']/method[@name='getVisiblePercents' and count(parameter)=0]"
			[Register ("getVisiblePercents", "()F", "GetGetVisiblePercentsHandler")]
			get;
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
		/// left arrives from Java as a plain int, so it is passed to the virtual call without
		/// conversion.
		/// </summary>
		static int n_ClampViewPositionHorizontal_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int left)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ClampViewPositionHorizontal (left);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionCalculators']/class[@name='BaseTransitionController']/method[@name='clampViewPositionHorizontal' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("clampViewPositionHorizontal", "(I)I", "GetClampViewPositionHorizontal_IHandler")]
		public virtual unsafe int ClampViewPositionHorizontal (int left)
		{
			const string __id = "clampViewPositionHorizontal.(I)I";
			try {
				// One argument slot is allocated on the stack, avoiding a heap allocation per
				// call. The slot is valid only until this method returns, which covers the
				// synchronous Java call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (left);
				// Java's int result is returned unchanged. A managed override that calls base ends
				// up here and runs the Java implementation.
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
		/// Vertical counterpart of n_ClampViewPositionHorizontal_I; top is forwarded to the virtual
		/// ClampViewPositionVertical.
		/// </summary>
		static int n_ClampViewPositionVertical_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int top)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ClampViewPositionVertical (top);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionCalculators']/class[@name='BaseTransitionController']/method[@name='clampViewPositionVertical' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("clampViewPositionVertical", "(I)I", "GetClampViewPositionVertical_IHandler")]
		public virtual unsafe int ClampViewPositionVertical (int top)
		{
			const string __id = "clampViewPositionVertical.(I)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (top);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_isOpened_FF;
#pragma warning disable 0169
		static Delegate GetIsOpened_FFHandler ()
		{
			if (cb_isOpened_FF == null)
				cb_isOpened_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_Z) n_IsOpened_FF);
			return cb_isOpened_FF;
		}

		/// <summary>
		/// p0 and p1 are the two floats from Java, passed in the same order to IsOpened; what they
		/// mean is left to the implementing subclass.
		/// </summary>
		static bool n_IsOpened_FF (global::System.IntPtr jnienv, global::System.IntPtr native__this, float p0, float p1)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsOpened (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract with no Java-invoking body, so every managed subclass decides the result. Java
		/// reaches it through GetIsOpened_FFHandler and n_IsOpened_FF.
		/// </summary>
		[global::Android.Runtime.Register ("isOpened", "(FF)Z", "GetIsOpened_FFHandler")]
		public abstract bool IsOpened (float p0, float p1);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionCalculators']/class[@name='BaseTransitionController']/field[@name='closedViewBounds']"
		[Register ("closedViewBounds")]
		protected global::Android.Graphics.Rect? ClosedViewBounds {
			// Reads the Java field directly instead of calling a getter method. A null field
			// produces a zero handle and therefore null here, which is why the type is nullable.
			get {
				const string __id = "closedViewBounds.Landroid/graphics/Rect;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "closedViewBounds.Landroid/graphics/Rect;";
				// The setter creates a temporary local reference for value (zero for null), and
				// the finally block deletes it after the field is written. The Java field keeps
				// its own reference, and the local reference is still freed if SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionCalculators']/class[@name='BaseTransitionController']/field[@name='mDraggableDistance']"
		[Register ("mDraggableDistance")]
		protected int MDraggableDistance {
			// Int field read and written by value; no references are involved, so the setter has
			// nothing to release.
			get {
				const string __id = "mDraggableDistance.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mDraggableDistance.I";
			try {
				_members.InstanceFields.SetValue(__id, this, value);
			} finally {
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionCalculators']/class[@name='BaseTransitionController']/field[@name='mView']"
		[Register ("mView")]
		protected global::Android.Views.View? MView {
			// Same read and write pattern as ClosedViewBounds, typed as android.view.View; null is
			// allowed in both directions.
			get {
				const string __id = "mView.Landroid/view/View;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mView.Landroid/view/View;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionCalculators']/class[@name='BaseTransitionController']/field[@name='mViewPort']"
		[Register ("mViewPort")]
		protected global::Android.Graphics.Rect? MViewPort {
			// Direct access to the Rect field mViewPort, with the same null handling and
			// local-reference cleanup as the other Rect fields.
			get {
				const string __id = "mViewPort.Landroid/graphics/Rect;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mViewPort.Landroid/graphics/Rect;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionCalculators']/class[@name='BaseTransitionController']/field[@name='mViewSize']"
		[Register ("mViewSize")]
		protected int MViewSize {
			// Reads the int field itself. This is separate from the ViewSize property, which calls
			// the Java getViewSize method and so can be overridden.
			get {
				const string __id = "mViewSize.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mViewSize.I";
			try {
				_members.InstanceFields.SetValue(__id, this, value);
			} finally {
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionCalculators']/class[@name='BaseTransitionController']/field[@name='openedViewBounds']"
		[Register ("openedViewBounds")]
		protected global::Android.Graphics.Rect? OpenedViewBounds {
			// Counterpart field to ClosedViewBounds, with the same nullable reads and the same
			// cleanup of the temporary local reference in the setter.
			get {
				const string __id = "openedViewBounds.Landroid/graphics/Rect;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "openedViewBounds.Landroid/graphics/Rect;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue(__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}


	}
}
