/*
 * Exposes the Java editor base view's methods to .NET and routes calls that Java makes on
 * overridable methods back into managed overrides. Each overridable method has three parts. A
 * static Get...Handler lazily builds a JNI-callable delegate and caches it in a cb_ field. A
 * static n_ method is the entry Java invokes through that delegate; it finds the managed peer and
 * calls the virtual method. The virtual method's base body calls the Java implementation through
 * _members. Methods registered with an empty connector are one-way calls into Java. Every call
 * packs its arguments into a stack array of JniArgumentValue whose count, order and types must
 * match the JNI descriptor in its identifier string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	public abstract partial class EditBase : global::DevExpress.Android.Core.DXNativeView {
		/// <summary>
		/// Registered under the Java name and descriptor so that Java's call to
		/// createLayoutElementsFactory can reach a managed override through the handler named in
		/// the attribute. A subclass that overrides this method decides which factory the Java side
		/// receives.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("createLayoutElementsFactory", "()Lcom/devexpress/editors/LayoutElementsFactory;", "GetCreateLayoutElementsFactoryHandler")]
		protected virtual unsafe global::DevExpress.Android.Editors.ILayoutElementsFactory? CreateLayoutElementsFactory ()
		{
			// The identifier is the Java method name, a dot, then its JNI descriptor. '()L...;'
			// means no parameters and an object result. _members resolves the Java method from
			// this exact text, so it must match the attribute and the Java declaration character
			// for character.
			const string __id = "createLayoutElementsFactory.()Lcom/devexpress/editors/LayoutElementsFactory;";
			try {
				// Null is passed for the argument array because the descriptor declares no
				// parameters. The virtual form lets an override in a Java subclass run.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the new wrapper take over the local reference returned by
				// JNI, so it is released by the wrapper instead of piling up in the JNI local
				// frame.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.ILayoutElementsFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Creates the delegate on first request and returns the cached instance afterwards, so
		/// every registration hands Java the same delegate. The Action&lt;IntPtr, IntPtr, IntPtr,
		/// int&gt; shape mirrors the JNI entry: environment, receiver, the AttributeSet handle and
		/// the int style attribute.
		/// </summary>
		static Delegate GetFinishInitialization_Landroid_util_AttributeSet_IHandler ()
		{
			if (cb_finishInitialization_Landroid_util_AttributeSet_I is null)
				cb_finishInitialization_Landroid_util_AttributeSet_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_FinishInitialization_Landroid_util_AttributeSet_I);
			return cb_finishInitialization_Landroid_util_AttributeSet_I;
		}

		/// <summary>
		/// Java calls this through the cached delegate. The environment and receiver pointers come
		/// first, then the Java arguments in descriptor order: the object as a raw handle, the int
		/// unchanged.
		/// </summary>
		static void n_FinishInitialization_Landroid_util_AttributeSet_I (IntPtr jnienv, IntPtr native__this, IntPtr native_attrs, int defStyleAttr)
		{
			// DoNotTransfer is used because the references belong to the calling JNI frame. The
			// wrapper must not release them, or the caller would be left with a dead reference.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var attrs = global::Java.Lang.Object.GetObject<global::Android.Util.IAttributeSet> (native_attrs, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the most-derived managed override, so a subclass overriding
			// FinishInitialization receives initialisation calls that start on the Java side.
			__this.FinishInitialization (attrs, defStyleAttr);
		}

		[global::Android.Runtime.RegisterAttribute ("finishInitialization", "(Landroid/util/AttributeSet;I)V", "GetFinishInitialization_Landroid_util_AttributeSet_IHandler")]
		protected virtual unsafe void FinishInitialization (global::Android.Util.IAttributeSet? attrs, int defStyleAttr)
		{
			const string __id = "finishInitialization.(Landroid/util/AttributeSet;I)V";
			try {
				// Two slots for the two parameters of '(Landroid/util/AttributeSet;I)V', filled in
				// descriptor order: the object first, then the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null attrs is sent as a null Java reference (IntPtr.Zero). Otherwise the
				// peer's JNI handle is passed, so attrs must be a Java.Lang.Object-backed
				// implementation for the cast to succeed.
				__args [0] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [1] = new JniArgumentValue (defStyleAttr);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle went into __args, so this keeps the attrs wrapper reachable
				// until the Java call returns. Without it, collection could release the handle
				// while Java is still reading it.
				GC.KeepAlive (attrs);
			}
		}

		/// <java-name>
		/// getDp
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("getDp", "(I)I", "")]
		public unsafe int GetDp (int _this_dp)
		{
			// '(I)I' is one int in and one int out. The nonvirtual call always runs the Java
			// implementation declared on this class, even when the Java object is a subclass.
			const string __id = "getDp.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_this_dp);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <java-name>
		/// getMs
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("getMs", "(I)J", "")]
		public unsafe long GetMs (int _this_ms)
		{
			// This overload maps to the Java getMs taking an int ('(I)J'). The long overload below
			// maps to the one taking a long ('(J)J'). GetMs(300) binds here and GetMs(300L) binds
			// there, and both return a long.
			const string __id = "getMs.(I)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_this_ms);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <java-name>
		/// getMs
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("getMs", "(J)J", "")]
		public unsafe long GetMs (long _this_ms)
		{
			// The descriptor differs from the int overload only in its parameter letter. _members
			// tells the two Java overloads apart by this string, so the letter must match the C#
			// parameter type.
			const string __id = "getMs.(J)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_this_ms);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <java-name>
		/// hideSoftKeyboard
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("hideSoftKeyboard", "()V", "")]
		protected unsafe void HideSoftKeyboard ()
		{
			// Protected and nonvirtual with an empty connector. Subclasses can call it, but Java
			// never routes hideSoftKeyboard to managed code.
			const string __id = "hideSoftKeyboard.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Same lazy-caching pattern as the other handlers. The Action&lt;IntPtr, IntPtr&gt; shape
		/// matches a Java method with no parameters and a void result.
		/// </summary>
		static Delegate GetOnBorderModeChangedHandler ()
		{
			if (cb_onBorderModeChanged is null)
				cb_onBorderModeChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBorderModeChanged);
			return cb_onBorderModeChanged;
		}

		static void n_OnBorderModeChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed override when Java raises the border-mode notification.
			__this.OnBorderModeChanged ();
		}

		[global::Android.Runtime.RegisterAttribute ("onBorderModeChanged", "()V", "GetOnBorderModeChangedHandler")]
		protected virtual unsafe void OnBorderModeChanged ()
		{
			const string __id = "onBorderModeChanged.()V";
			try {
				// A managed override that calls base.OnBorderModeChanged() lands here and runs the
				// Java implementation. If the override skips the base call, the Java-side handling
				// of the change does not run.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The cached delegate carries the int unit and float value as raw JNI primitives, matching
		/// '(IF)V'.
		/// </summary>
		static Delegate GetOnBottomTextSizeChanged_IFHandler ()
		{
			if (cb_onBottomTextSizeChanged_IF is null)
				cb_onBottomTextSizeChanged_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_OnBottomTextSizeChanged_IF);
			return cb_onBottomTextSizeChanged_IF;
		}

		static void n_OnBottomTextSizeChanged_IF (IntPtr jnienv, IntPtr native__this, int unit, float value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Primitive arguments need no wrapper lookup, unlike object arguments, so they pass
			// straight through to the override.
			__this.OnBottomTextSizeChanged (unit, value);
		}

		[global::Android.Runtime.RegisterAttribute ("onBottomTextSizeChanged", "(IF)V", "GetOnBottomTextSizeChanged_IFHandler")]
		protected virtual unsafe void OnBottomTextSizeChanged (int unit, float value)
		{
			const string __id = "onBottomTextSizeChanged.(IF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The slots follow '(IF)V': the unit goes in slot 0 and the size value in slot 1.
				__args [0] = new JniArgumentValue (unit);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetOnBottomTextTypefaceChanged_Landroid_graphics_Typeface_Handler ()
		{
			if (cb_onBottomTextTypefaceChanged_Landroid_graphics_Typeface_ is null)
				cb_onBottomTextTypefaceChanged_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBottomTextTypefaceChanged_Landroid_graphics_Typeface_);
			return cb_onBottomTextTypefaceChanged_Landroid_graphics_Typeface_;
		}

		static void n_OnBottomTextTypefaceChanged_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Typeface handle is wrapped without taking ownership, for the same reason as the
			// receiver.
			var typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBottomTextTypefaceChanged (typeface);
		}

		[global::Android.Runtime.RegisterAttribute ("onBottomTextTypefaceChanged", "(Landroid/graphics/Typeface;)V", "GetOnBottomTextTypefaceChanged_Landroid_graphics_Typeface_Handler")]
		protected virtual unsafe void OnBottomTextTypefaceChanged (global::Android.Graphics.Typeface typeface)
		{
			const string __id = "onBottomTextTypefaceChanged.(Landroid/graphics/Typeface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null typeface becomes a null Java reference. A non-null one passes the handle
				// of its Java peer.
				__args [0] = new JniArgumentValue ((typeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typeface).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Typeface wrapper alive across the JNI call, because only its raw
				// handle was placed in __args.
				GC.KeepAlive (typeface);
			}
		}

		/// <java-name>
		/// onColorSettingsChanged
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("onColorSettingsChanged", "()V", "")]
		protected unsafe void OnColorSettingsChanged ()
		{
			// Nonvirtual with an empty connector, so overriding is not possible. Calling it always
			// runs the Java method declared on this class.
			const string __id = "onColorSettingsChanged.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetOnContainsFocusChangeHandler ()
		{
			if (cb_onContainsFocusChange is null)
				cb_onContainsFocusChange = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnContainsFocusChange);
			return cb_onContainsFocusChange;
		}

		/// <summary>
		/// Bridges the Java onContainsFocusChange callback, which takes no arguments, to the
		/// managed virtual.
		/// </summary>
		static void n_OnContainsFocusChange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnContainsFocusChange ();
		}

		[global::Android.Runtime.RegisterAttribute ("onContainsFocusChange", "()V", "GetOnContainsFocusChangeHandler")]
		protected virtual unsafe void OnContainsFocusChange ()
		{
			const string __id = "onContainsFocusChange.()V";
			try {
				// The base call runs the Java handling of the focus-containment change.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetOnCornerModeChangedHandler ()
		{
			if (cb_onCornerModeChanged is null)
				cb_onCornerModeChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCornerModeChanged);
			return cb_onCornerModeChanged;
		}

		/// <summary>
		/// Bridges onCornerModeChanged from Java into the managed override.
		/// </summary>
		static void n_OnCornerModeChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCornerModeChanged ();
		}

		[global::Android.Runtime.RegisterAttribute ("onCornerModeChanged", "()V", "GetOnCornerModeChangedHandler")]
		protected virtual unsafe void OnCornerModeChanged ()
		{
			const string __id = "onCornerModeChanged.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetOnCornerRadiusChangedHandler ()
		{
			if (cb_onCornerRadiusChanged is null)
				cb_onCornerRadiusChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCornerRadiusChanged);
			return cb_onCornerRadiusChanged;
		}

		/// <summary>
		/// Bridges onCornerRadiusChanged, which also takes no arguments and returns nothing, into
		/// the managed override.
		/// </summary>
		static void n_OnCornerRadiusChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCornerRadiusChanged ();
		}

		[global::Android.Runtime.RegisterAttribute ("onCornerRadiusChanged", "()V", "GetOnCornerRadiusChangedHandler")]
		protected virtual unsafe void OnCornerRadiusChanged ()
		{
			const string __id = "onCornerRadiusChanged.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <java-name>
		/// onDispatchActionUp
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("onDispatchActionUp", "(Landroid/view/MotionEvent;Lcom/devexpress/editors/HitTestType;)Z", "")]
		protected unsafe bool OnDispatchActionUp (global::Android.Views.MotionEvent? ev, global::DevExpress.Android.Editors.HitTestType? hitTest)
		{
			// 'Z' at the end of the descriptor is a boolean result, which maps to bool. Both
			// object parameters come before it, so they fill slots 0 and 1.
			const string __id = "onDispatchActionUp.(Landroid/view/MotionEvent;Lcom/devexpress/editors/HitTestType;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((ev == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ev).Handle);
				// hitTest follows the same null rule as ev: a null value is passed as a null Java
				// reference.
				__args [1] = new JniArgumentValue ((hitTest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hitTest).Handle);
				// The nonvirtual call always runs this class's Java onDispatchActionUp, whatever
				// the Java object's actual subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both wrappers are kept alive until the call returns, because Java only holds
				// their raw handles.
				GC.KeepAlive (ev);
				GC.KeepAlive (hitTest);
			}
		}

		static Delegate GetOnDoubleTapHandler ()
		{
			if (cb_onDoubleTap is null)
				cb_onDoubleTap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnDoubleTap);
			return cb_onDoubleTap;
		}

		static bool n_OnDoubleTap (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's bool becomes the Java method's boolean result, so the gesture result
			// returned here is what the Java side receives.
			return __this.OnDoubleTap ();
		}

		[global::Android.Runtime.RegisterAttribute ("onDoubleTap", "()Z", "GetOnDoubleTapHandler")]
		protected virtual unsafe bool OnDoubleTap ()
		{
			const string __id = "onDoubleTap.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate GetOnEditorAction_IHandler ()
		{
			if (cb_onEditorAction_I is null)
				cb_onEditorAction_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_OnEditorAction_I);
			return cb_onEditorAction_I;
		}

		/// <summary>
		/// actionId arrives as a plain JNI int and is handed to the override unchanged.
		/// </summary>
		static bool n_OnEditorAction_I (IntPtr jnienv, IntPtr native__this, int actionId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnEditorAction (actionId);
		}

		[global::Android.Runtime.RegisterAttribute ("onEditorAction", "(I)Z", "GetOnEditorAction_IHandler")]
		protected virtual unsafe bool OnEditorAction (int actionId)
		{
			const string __id = "onEditorAction.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (actionId);
				// The base call returns the Java implementation's boolean result for the action.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate GetOnEditorInputTypeChangeHandler ()
		{
			if (cb_onEditorInputTypeChange is null)
				cb_onEditorInputTypeChange = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEditorInputTypeChange);
			return cb_onEditorInputTypeChange;
		}

		/// <summary>
		/// Bridges onEditorInputTypeChange from Java into the managed override.
		/// </summary>
		static void n_OnEditorInputTypeChange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEditorInputTypeChange ();
		}

		[global::Android.Runtime.RegisterAttribute ("onEditorInputTypeChange", "()V", "GetOnEditorInputTypeChangeHandler")]
		protected virtual unsafe void OnEditorInputTypeChange ()
		{
			const string __id = "onEditorInputTypeChange.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetOnErrorColorChangedHandler ()
		{
			if (cb_onErrorColorChanged is null)
				cb_onErrorColorChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnErrorColorChanged);
			return cb_onErrorColorChanged;
		}

		/// <summary>
		/// Bridges onErrorColorChanged from Java into the managed override.
		/// </summary>
		static void n_OnErrorColorChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnErrorColorChanged ();
		}

		[global::Android.Runtime.RegisterAttribute ("onErrorColorChanged", "()V", "GetOnErrorColorChangedHandler")]
		protected virtual unsafe void OnErrorColorChanged ()
		{
			const string __id = "onErrorColorChanged.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetOnHelpTextColorChangedHandler ()
		{
			if (cb_onHelpTextColorChanged is null)
				cb_onHelpTextColorChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHelpTextColorChanged);
			return cb_onHelpTextColorChanged;
		}

		/// <summary>
		/// Bridges onHelpTextColorChanged from Java into the managed override.
		/// </summary>
		static void n_OnHelpTextColorChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHelpTextColorChanged ();
		}

		[global::Android.Runtime.RegisterAttribute ("onHelpTextColorChanged", "()V", "GetOnHelpTextColorChangedHandler")]
		protected virtual unsafe void OnHelpTextColorChanged ()
		{
			const string __id = "onHelpTextColorChanged.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII is null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// Arguments arrive in '(ZIIII)V' order: the changed flag, then the left, top, right and
		/// bottom edges as ints.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLayout (changed, l, t, r, b);
		}

		/// <summary>
		/// Declared as an override of the base view's OnLayout and registered under the same Java
		/// name. Java layout passes therefore reach the most-derived managed override through this
		/// class's handler.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			const string __id = "onLayout.(ZIIII)V";
			try {
				// Five slots in descriptor order. Reordering l, t, r and b would silently send the
				// wrong edges to Java, because all four are ints and nothing would fail.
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

		/// <java-name>
		/// onLayoutSettingsChanged
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("onLayoutSettingsChanged", "()V", "")]
		protected unsafe void OnLayoutSettingsChanged ()
		{
			// Nonvirtual, like the color-settings notifier, so it always runs the Java method
			// declared on this class.
			const string __id = "onLayoutSettingsChanged.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetOnLongPressHandler ()
		{
			if (cb_onLongPress is null)
				cb_onLongPress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnLongPress);
			return cb_onLongPress;
		}

		/// <summary>
		/// The boolean returned by the override is passed back as the result of Java's onLongPress.
		/// </summary>
		static bool n_OnLongPress (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnLongPress ();
		}

		[global::Android.Runtime.RegisterAttribute ("onLongPress", "()Z", "GetOnLongPressHandler")]
		protected virtual unsafe bool OnLongPress ()
		{
			const string __id = "onLongPress.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate GetOnMeasureCore_IIHandler ()
		{
			if (cb_onMeasureCore_II is null)
				cb_onMeasureCore_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_OnMeasureCore_II);
			return cb_onMeasureCore_II;
		}

		static IntPtr n_OnMeasureCore_II (IntPtr jnienv, IntPtr native__this, int widthMeasureSpec, int heightMeasureSpec)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a fresh local reference to the Size the override
			// returned, so the Java caller gets a handle it owns and that is valid in its frame.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OnMeasureCore (widthMeasureSpec, heightMeasureSpec));
		}

		/// <summary>
		/// An override of the base view's OnMeasureCore. It passes the two measure specs as JNI
		/// ints and returns Android's Size.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onMeasureCore", "(II)Landroid/util/Size;", "GetOnMeasureCore_IIHandler")]
		protected override unsafe global::Android.Util.Size OnMeasureCore (int widthMeasureSpec, int heightMeasureSpec)
		{
			const string __id = "onMeasureCore.(II)Landroid/util/Size;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (widthMeasureSpec);
				__args [1] = new JniArgumentValue (heightMeasureSpec);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to the Size wrapper (TransferLocalRef),
				// which then becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate GetOnPlaceholderColorChangedHandler ()
		{
			if (cb_onPlaceholderColorChanged is null)
				cb_onPlaceholderColorChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlaceholderColorChanged);
			return cb_onPlaceholderColorChanged;
		}

		/// <summary>
		/// Bridges onPlaceholderColorChanged from Java into the managed override.
		/// </summary>
		static void n_OnPlaceholderColorChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPlaceholderColorChanged ();
		}

		[global::Android.Runtime.RegisterAttribute ("onPlaceholderColorChanged", "()V", "GetOnPlaceholderColorChangedHandler")]
		protected virtual unsafe void OnPlaceholderColorChanged ()
		{
			const string __id = "onPlaceholderColorChanged.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetOnReadOnlyChangedHandler ()
		{
			if (cb_onReadOnlyChanged is null)
				cb_onReadOnlyChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReadOnlyChanged);
			return cb_onReadOnlyChanged;
		}

		/// <summary>
		/// Bridges onReadOnlyChanged from Java into the managed override.
		/// </summary>
		static void n_OnReadOnlyChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReadOnlyChanged ();
		}

		[global::Android.Runtime.RegisterAttribute ("onReadOnlyChanged", "()V", "GetOnReadOnlyChangedHandler")]
		protected virtual unsafe void OnReadOnlyChanged ()
		{
			const string __id = "onReadOnlyChanged.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetOnSingleTapUpHandler ()
		{
			if (cb_onSingleTapUp is null)
				cb_onSingleTapUp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnSingleTapUp);
			return cb_onSingleTapUp;
		}

		/// <summary>
		/// The override's result is returned to Java as the result of onSingleTapUp.
		/// </summary>
		static bool n_OnSingleTapUp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnSingleTapUp ();
		}

		[global::Android.Runtime.RegisterAttribute ("onSingleTapUp", "()Z", "GetOnSingleTapUpHandler")]
		protected virtual unsafe bool OnSingleTapUp ()
		{
			const string __id = "onSingleTapUp.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate GetOnValueChangedHandler ()
		{
			if (cb_onValueChanged is null)
				cb_onValueChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnValueChanged);
			return cb_onValueChanged;
		}

		/// <summary>
		/// Bridges onValueChanged from Java into the managed override.
		/// </summary>
		static void n_OnValueChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnValueChanged ();
		}

		[global::Android.Runtime.RegisterAttribute ("onValueChanged", "()V", "GetOnValueChangedHandler")]
		protected virtual unsafe void OnValueChanged ()
		{
			const string __id = "onValueChanged.()V";
			try {
				// Overrides that still want the Java reaction to a value change must call base so
				// that this call is reached.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <java-name>
		/// resetBoxPadding
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("resetBoxPadding", "()V", "")]
		public unsafe void ResetBoxPadding ()
		{
			// Public and nonvirtual, with no parameters, so it is a single direct call into the
			// Java method.
			const string __id = "resetBoxPadding.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <java-name>
		/// resumeRender
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("resumeRender", "()V", "")]
		public unsafe void ResumeRender ()
		{
			// Public and nonvirtual. It always runs the Java resumeRender declared on this class.
			const string __id = "resumeRender.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <java-name>
		/// setAffixColors
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("setAffixColors", "(Landroid/content/res/ColorStateList;)V", "")]
		public unsafe void SetAffixColors (global::Android.Content.Res.ColorStateList? value)
		{
			const string __id = "setAffixColors.(Landroid/content/res/ColorStateList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ColorStateList is sent as a null Java reference. Otherwise the handle of
				// its Java peer is passed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the ColorStateList wrapper until Java has received the handle.
				GC.KeepAlive (value);
			}
		}

		/// <java-name>
		/// setAffixIndent
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("setAffixIndent", "(FI)V", "")]
		public unsafe void SetAffixIndent (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// '(FI)V' puts the float before the int. SetAffixIndent(4f, ComplexUnitType.Dip)
			// therefore fills slot 0 with 4.0 and slot 1 with the Dip unit's integer code.
			const string __id = "setAffixIndent.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				// The enum is cast to int because the Java signature takes a plain int unit code.
				__args [1] = new JniArgumentValue ((int) unit);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// setAffixTextSize
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("setAffixTextSize", "(IF)V", "")]
		public unsafe void SetAffixTextSize ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			// This is the opposite order from SetAffixIndent: '(IF)V' takes the unit first and the
			// size second. The C# parameters follow that order, and so do the slots.
			const string __id = "setAffixTextSize.(IF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The enum is converted to its integer code for the int slot at position 0.
				__args [0] = new JniArgumentValue ((int) unit);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// setBorderColors
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("setBorderColors", "(Landroid/content/res/ColorStateList;)V", "")]
		public unsafe void SetBorderColors (global::Android.Content.Res.ColorStateList? value)
		{
			// Same null-to-zero rule as SetAffixColors, here applied to the border colors.
			const string __id = "setBorderColors.(Landroid/content/res/ColorStateList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the border ColorStateList wrapper reachable until the call completes.
				GC.KeepAlive (value);
			}
		}

		/// <java-name>
		/// setBorderThickness
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("setBorderThickness", "(FI)V", "")]
		public unsafe void SetBorderThickness (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// Same (FI) layout as SetAffixIndent: the thickness value goes in slot 0 and the unit
			// code in slot 1.
			const string __id = "setBorderThickness.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				// The unit is passed as its int code, so Java interprets the value in that unit.
				__args [1] = new JniArgumentValue ((int) unit);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
