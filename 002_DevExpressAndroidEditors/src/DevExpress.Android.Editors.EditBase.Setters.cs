/*
 * Forwards a managed EditBase view's styling setters and a few protected hooks to the Java
 * EditBase class over JNI. Each public setter packs its arguments into a stack-allocated
 * JniArgumentValue array and calls the Java method non-virtually through the shared _members peer
 * table, looked up by a "name.descriptor" string. The protected virtual hooks call virtually
 * instead. Each hook is paired with a static Get...Handler connector and an n_... callback. Java
 * finds the managed override through the connector named in Register, which builds and caches a
 * delegate to the n_ method; that method resolves the managed peer and calls the virtual method.
 * Java-object arguments are kept alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']"
	public abstract partial class EditBase : global::DevExpress.Android.Core.DXNativeView {

#pragma warning disable 0169
		/// <summary>
		/// Connector named by the third Register argument on SetChildrenEnabled. The runtime looks
		/// it up by that exact string, so renaming it breaks Java-to-managed dispatch for
		/// overrides. It builds the marshaling delegate on first use, stores it in
		/// cb_setChildrenEnabled_Z and returns that same instance afterwards.
		/// </summary>
		static Delegate GetSetChildrenEnabled_ZHandler ()
		{
			// The null check makes creation lazy. The _JniMarshal_PPZ_V cast fixes the native
			// shape as (env, this, boolean) returning void, and it has to agree with the "(Z)V"
			// descriptor of the registered method.
			if (cb_setChildrenEnabled_Z == null)
				cb_setChildrenEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetChildrenEnabled_Z);
			return cb_setChildrenEnabled_Z;
		}

		/// <summary>
		/// Callback Java enters when setChildrenEnabled runs on an object that has a managed peer.
		/// jnienv and native__this are the raw JNI environment and Java this reference; enabled
		/// arrives already converted from a JNI boolean.
		/// </summary>
		static void n_SetChildrenEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			// DoNotTransfer leaves ownership of the reference with the JNI caller, so nothing is
			// released here. GetObject maps the Java object to its managed EditBase wrapper, and
			// the null-forgiving operator assumes such a wrapper exists.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so an override in a managed subclass runs here. If that override calls
			// base, it lands in SetChildrenEnabled below and goes back out to Java.
			__this.SetChildrenEnabled (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// The non-empty connector is what lets a managed override of this method receive calls
		/// made from the Java side; the public setters further down register an empty connector and
		/// cannot be overridden this way.
		/// </summary>
		[Register ("setChildrenEnabled", "(Z)V", "GetSetChildrenEnabled_ZHandler")]
		protected virtual unsafe void SetChildrenEnabled (bool enabled)
		{
			// JNI lookup key: the Java method name, a dot, then its descriptor. Z is boolean and V
			// is void. A mismatch with the Java method surfaces only when the call is made.
			const string __id = "setChildrenEnabled.(Z)V";
			try {
				// One slot per Java parameter. stackalloc places the slots on the stack for the
				// duration of this call, which is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				// Virtual invocation, unlike the public setters, because this member is meant to
				// be overridden. It is also the path an override's base call uses to reach the
				// Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the clear-icon listener callback, with the same create-once-and-cache
		/// pattern. _JniMarshal_PPL_V describes a single object-reference argument after env and
		/// this.
		/// </summary>
		static Delegate GetSetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_Handler ()
		{
			if (cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ == null)
				cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_);
			return cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_;
		}

		/// <summary>
		/// native_value is the JNI reference to the listener object Java passed in.
		/// </summary>
		static void n_SetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is mapped to its managed wrapper the same way as __this, without taking
			// ownership of the reference.
			var value = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.OnClickHandledListener> (native_value, JniHandleOwnership.DoNotTransfer)!;
			// Hands the resolved listener to the managed SetClearIconClickedListener member.
			__this.SetClearIconClickedListener (value);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the editable-state hook. It uses the same boolean marshaling shape as the
		/// children-enabled connector above, so both cast to _JniMarshal_PPZ_V.
		/// </summary>
		static Delegate GetSetInternalEditorEditable_ZHandler ()
		{
			if (cb_setInternalEditorEditable_Z == null)
				cb_setInternalEditorEditable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInternalEditorEditable_Z);
			return cb_setInternalEditorEditable_Z;
		}

		/// <summary>
		/// isEditable is the boolean Java passed to setInternalEditorEditable on an instance with a
		/// managed peer.
		/// </summary>
		static void n_SetInternalEditorEditable_Z (IntPtr jnienv, IntPtr native__this, bool isEditable)
		{
			// Resolves the managed peer without owning the Java reference.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed override, if any, of SetInternalEditorEditable.
			__this.SetInternalEditorEditable (isEditable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registering this connector makes SetInternalEditorEditable overridable from managed
		/// code, with Java calls routed back through n_SetInternalEditorEditable_Z.
		/// </summary>
		[Register ("setInternalEditorEditable", "(Z)V", "GetSetInternalEditorEditable_ZHandler")]
		protected virtual unsafe void SetInternalEditorEditable (bool isEditable)
		{
			// Same "(Z)V" descriptor as the children-enabled hook; only the method name in the key
			// tells the two apart.
			const string __id = "setInternalEditorEditable.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isEditable);
				// Virtual invocation, so a base call from a managed override reaches the Java
				// setInternalEditorEditable.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for a no-argument hook. _JniMarshal_PP_V carries only env and this, matching
		/// the "()V" descriptor.
		/// </summary>
		static Delegate GetSetupCommonStyleColorsHandler ()
		{
			if (cb_setupCommonStyleColors == null)
				cb_setupCommonStyleColors = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetupCommonStyleColors);
			return cb_setupCommonStyleColors;
		}

		/// <summary>
		/// Java enters here with only the environment and this reference, because
		/// setupCommonStyleColors takes no parameters.
		/// </summary>
		static void n_SetupCommonStyleColors (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup without ownership transfer, as in the other callbacks.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed override of SetupCommonStyleColors when a subclass defines one.
			__this.SetupCommonStyleColors ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Overridable hook: because the connector is registered, Java's call to
		/// setupCommonStyleColors reaches managed code through n_SetupCommonStyleColors.
		/// </summary>
		[Register ("setupCommonStyleColors", "()V", "GetSetupCommonStyleColorsHandler")]
		protected virtual unsafe void SetupCommonStyleColors ()
		{
			// "()V" means no parameters and a void return.
			const string __id = "setupCommonStyleColors.()V";
			try {
				// With no parameters, null is passed in place of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the size-setup hook, with the same shape and caching as the color-setup
		/// connector.
		/// </summary>
		static Delegate GetSetupCommonStyleSizesHandler ()
		{
			if (cb_setupCommonStyleSizes == null)
				cb_setupCommonStyleSizes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetupCommonStyleSizes);
			return cb_setupCommonStyleSizes;
		}

		/// <summary>
		/// Callback for setupCommonStyleSizes; takes only env and this.
		/// </summary>
		static void n_SetupCommonStyleSizes (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed EditBase for the Java this reference.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed override of SetupCommonStyleSizes when one exists.
			__this.SetupCommonStyleSizes ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Registered connector makes SetupCommonStyleSizes overridable in managed subclasses.
		/// </summary>
		[Register ("setupCommonStyleSizes", "()V", "GetSetupCommonStyleSizesHandler")]
		protected virtual unsafe void SetupCommonStyleSizes ()
		{
			// Key for the no-argument Java setupCommonStyleSizes.
			const string __id = "setupCommonStyleSizes.()V";
			try {
				// Virtual call with a null argument pointer, since there is nothing to marshal.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the updateAll callback. The delegate is cached in cb_updateAll after first
		/// use, and the call flows to n_UpdateAll.
		/// </summary>
		static Delegate GetUpdateAllHandler ()
		{
			if (cb_updateAll == null)
				cb_updateAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateAll);
			return cb_updateAll;
		}

		/// <summary>
		/// Java enters here for updateAll on an object with a managed peer.
		/// </summary>
		static void n_UpdateAll (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java this reference to its managed wrapper without taking ownership.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed UpdateAll member, so an override of it receives Java's
			// updateAll calls.
			__this.UpdateAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBottomLeftCornerRadius' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setBottomLeftCornerRadius", "(FI)V", "")]
		public unsafe void SetBottomLeftCornerRadius (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// "(FI)V" is a float followed by an int, so slot 0 holds the radius and slot 1 the
			// unit.
			const string __id = "setBottomLeftCornerRadius.(FI)V";
			try {
				// Two slots, matching the two parameters in the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				// The unit enum crosses JNI as its int value. For example,
				// SetBottomLeftCornerRadius(8f, ComplexUnitType.Dip) sends 8.0f and the integer
				// value of Dip.
				__args [1] = new JniArgumentValue ((int) unit);
				// Non-virtual invocation calls the Java EditBase implementation directly, even if
				// the object's Java class overrides setBottomLeftCornerRadius.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBottomRightCornerRadius' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setBottomRightCornerRadius", "(FI)V", "")]
		public unsafe void SetBottomRightCornerRadius (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// Same layout as the bottom-left setter; only the method name in this key differs, so
			// a copied setter needs its key updated too.
			const string __id = "setBottomRightCornerRadius.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((int) unit);
				// Calls the Java implementation directly, as the other public setters do.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBottomTextSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setBottomTextSize", "(IF)V", "")]
		public unsafe void SetBottomTextSize ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			// "(IF)V" puts the unit first and the size second, the reverse of the radius setters.
			// The C# parameters follow that order, so callers write SetBottomTextSize(unit, size).
			const string __id = "setBottomTextSize.(IF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is the unit here. Swapping slots 0 and 1 would not match the descriptor.
				__args [0] = new JniArgumentValue ((int) unit);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBottomTextTopIndent' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setBottomTextTopIndent", "(FI)V", "")]
		public unsafe void SetBottomTextTopIndent (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// Float-then-unit layout: the indent value goes in slot 0 and the unit in slot 1.
			const string __id = "setBottomTextTopIndent.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((int) unit);
				// The indent is sent with its unit; no conversion happens on the managed side.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBoxBackgroundColors' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
		[Register ("setBoxBackgroundColors", "(Landroid/content/res/ColorStateList;)V", "")]
		public unsafe void SetBoxBackgroundColors (global::Android.Content.Res.ColorStateList? value)
		{
			// Object parameters appear in descriptors as L, the slash-separated class name, then a
			// semicolon.
			const string __id = "setBoxBackgroundColors.(Landroid/content/res/ColorStateList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue takes the ColorStateList wrapper and passes its Java reference.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive in the finally block keeps the wrapper reachable until the Java call
				// returns or throws. Without it, the wrapper could be finalized mid-call and its
				// reference released.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBoxHeight' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setBoxHeight", "(FI)V", "")]
		public unsafe void SetBoxHeight (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// Float-then-unit layout: height in slot 0, unit in slot 1.
			const string __id = "setBoxHeight.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((int) unit);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBoxPadding' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("setBoxPadding", "(IFFFF)V", "")]
		public unsafe void SetBoxPadding ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float start, float top, float end, float bottom)
		{
			// Five-parameter overload with the unit first, then start, top, end and bottom as
			// floats. For example, SetBoxPadding(ComplexUnitType.Dip, 16, 8, 16, 8) fills slots 0
			// to 4 in that order.
			const string __id = "setBoxPadding.(IFFFF)V";
			try {
				// Five slots, one for each parameter in "(IFFFF)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The unit goes in slot 0 as an int; it applies to all four padding values.
				__args [0] = new JniArgumentValue ((int) unit);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (top);
				__args [3] = new JniArgumentValue (end);
				__args [4] = new JniArgumentValue (bottom);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBoxPadding' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setBoxPadding", "(IIII)V", "")]
		public unsafe void SetBoxPadding (int start, int top, int end, int bottom)
		{
			// Four-int overload with no unit. C# overload resolution picks it when four int
			// arguments are given, so SetBoxPadding(16, 8, 16, 8) lands here, not in the float
			// overload.
			const string __id = "setBoxPadding.(IIII)V";
			try {
				// Four int slots in start, top, end, bottom order, matching "(IIII)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (start);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (end);
				__args [3] = new JniArgumentValue (bottom);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBoxPaddingBottom' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setBoxPaddingBottom", "(FI)V", "")]
		public unsafe void SetBoxPaddingBottom (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// Single-side padding setter with the usual float-then-unit layout.
			const string __id = "setBoxPaddingBottom.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((int) unit);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBoxPaddingEnd' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setBoxPaddingEnd", "(FI)V", "")]
		public unsafe void SetBoxPaddingEnd (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// End-side padding: value in slot 0, unit in slot 1.
			const string __id = "setBoxPaddingEnd.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((int) unit);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBoxPaddingStart' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setBoxPaddingStart", "(FI)V", "")]
		public unsafe void SetBoxPaddingStart (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// Start-side padding with the same layout as the other single-side setters.
			const string __id = "setBoxPaddingStart.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((int) unit);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBoxPaddingTop' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setBoxPaddingTop", "(FI)V", "")]
		public unsafe void SetBoxPaddingTop (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// Top padding, completing the four single-side setters that mirror the five-argument
			// overload.
			const string __id = "setBoxPaddingTop.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((int) unit);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setCharacterCounterStartIndent' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setCharacterCounterStartIndent", "(FI)V", "")]
		public unsafe void SetCharacterCounterStartIndent (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// Float-then-unit layout for the character counter's start indent.
			const string __id = "setCharacterCounterStartIndent.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((int) unit);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setCornerRadius' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setCornerRadius", "(F)V", "")]
		public unsafe void SetCornerRadius (float value)
		{
			// Single-float overload: no unit crosses the boundary, so interpreting the number is
			// left to the Java method.
			const string __id = "setCornerRadius.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// One slot holds the radius alone.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setCornerRadius' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setCornerRadius", "(FI)V", "")]
		public unsafe void SetCornerRadius (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// Unit-carrying overload of the same Java method name. The two are told apart only by
			// the descriptor in this key.
			const string __id = "setCornerRadius.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((int) unit);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setDisabledBorderThickness' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setDisabledBorderThickness", "(FI)V", "")]
		public unsafe void SetDisabledBorderThickness (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// Thickness value in slot 0, unit in slot 1.
			const string __id = "setDisabledBorderThickness.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((int) unit);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setEndIconClickedListener' and count(parameter)=1 and parameter[1][@type='android.view.View.OnClickListener']]"
		[Register ("setEndIconClickedListener", "(Landroid/view/View$OnClickListener;)V", "")]
		public unsafe void SetEndIconClickedListener (global::Android.Views.View.IOnClickListener? value)
		{
			// Nested Java types use a $ in descriptors, as in View$OnClickListener.
			const string __id = "setEndIconClickedListener.(Landroid/view/View$OnClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as IntPtr.Zero, which is a Java null. Otherwise the
				// interface is cast to Java.Lang.Object to read its Handle, so an implementation
				// that does not derive from Java.Lang.Object throws InvalidCastException before
				// Java is reached.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until the Java call completes.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setErrorIconClickedListener' and count(parameter)=1 and parameter[1][@type='android.view.View.OnClickListener']]"
		[Register ("setErrorIconClickedListener", "(Landroid/view/View$OnClickListener;)V", "")]
		public unsafe void SetErrorIconClickedListener (global::Android.Views.View.IOnClickListener? value)
		{
			// Same listener marshaling as the end-icon setter, aimed at
			// setErrorIconClickedListener.
			const string __id = "setErrorIconClickedListener.(Landroid/view/View$OnClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a Java null; any other value must be a Java.Lang.Object
				// for the cast to succeed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setFilledCutStyle' and count(parameter)=0]"
		[Register ("setFilledCutStyle", "()V", "")]
		public unsafe void SetFilledCutStyle ()
		{
			// No-argument style switch, invoked non-virtually with a null argument pointer.
			const string __id = "setFilledCutStyle.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setFilledStyle' and count(parameter)=0]"
		[Register ("setFilledStyle", "()V", "")]
		public unsafe void SetFilledStyle ()
		{
			// Key for the parameterless setFilledStyle.
			const string __id = "setFilledStyle.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setFocusedBorderThickness' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setFocusedBorderThickness", "(FI)V", "")]
		public unsafe void SetFocusedBorderThickness (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// Float-then-unit layout, like the disabled-state thickness setter above.
			const string __id = "setFocusedBorderThickness.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((int) unit);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setHelpTextColors' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
		[Register ("setHelpTextColors", "(Landroid/content/res/ColorStateList;)V", "")]
		public unsafe void SetHelpTextColors (global::Android.Content.Res.ColorStateList? value)
		{
			// Takes a ColorStateList and uses the same descriptor form and KeepAlive pattern as
			// the other color setters.
			const string __id = "setHelpTextColors.(Landroid/content/res/ColorStateList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the ColorStateList wrapper reachable until the call is done.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setIconIndent' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setIconIndent", "(FI)V", "")]
		public unsafe void SetIconIndent (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// Float-then-unit layout for the icon indent.
			const string __id = "setIconIndent.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((int) unit);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setIconSpacing' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setIconSpacing", "(FI)V", "")]
		public unsafe void SetIconSpacing (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// Float-then-unit layout for the icon spacing.
			const string __id = "setIconSpacing.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((int) unit);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setInternalEditorTextSelectable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setInternalEditorTextSelectable", "(Z)V", "")]
		protected unsafe void SetInternalEditorTextSelectable (bool isSelectable)
		{
			// Protected but registered with no connector and called non-virtually, so subclasses
			// can call it but cannot intercept Java's own calls to it.
			const string __id = "setInternalEditorTextSelectable.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isSelectable);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setLabelColors' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
		[Register ("setLabelColors", "(Landroid/content/res/ColorStateList;)V", "")]
		public unsafe void SetLabelColors (global::Android.Content.Res.ColorStateList? value)
		{
			// ColorStateList setter sharing the marshaling and lifetime handling of the other
			// color setters.
			const string __id = "setLabelColors.(Landroid/content/res/ColorStateList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the label color list alive across the Java call.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setLabelTextSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setLabelTextSize", "(IF)V", "")]
		public unsafe void SetLabelTextSize ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			// Unit-first layout, like SetBottomTextSize and SetTextSize.
			const string __id = "setLabelTextSize.(IF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((int) unit);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setMinBoxHeight' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setMinBoxHeight", "(FI)V", "")]
		public unsafe void SetMinBoxHeight (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// Float-then-unit layout for the minimum height.
			const string __id = "setMinBoxHeight.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((int) unit);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setMinBoxWidth' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setMinBoxWidth", "(FI)V", "")]
		public unsafe void SetMinBoxWidth (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// Float-then-unit layout for the minimum width.
			const string __id = "setMinBoxWidth.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((int) unit);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setOnBoxMarginChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.layout.OnBoxMarginChangedListener']]"
		[Register ("setOnBoxMarginChangedListener", "(Lcom/devexpress/editors/layout/OnBoxMarginChangedListener;)V", "")]
		public unsafe void SetOnBoxMarginChangedListener (global::DevExpress.Android.Editors.Layout.OnBoxMarginChangedListener? value)
		{
			// The descriptor names the listener class in the layout subpackage, with a slash path.
			const string __id = "setOnBoxMarginChangedListener.(Lcom/devexpress/editors/layout/OnBoxMarginChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parameter is a class type here, so Handle is read directly, without the cast
				// the interface listeners need. Null is still sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the margin listener wrapper alive for the duration of the call.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setOutlinedCutStyle' and count(parameter)=0]"
		[Register ("setOutlinedCutStyle", "()V", "")]
		public unsafe void SetOutlinedCutStyle ()
		{
			// Parameterless style switch: no arguments, non-virtual call.
			const string __id = "setOutlinedCutStyle.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setOutlinedStyle' and count(parameter)=0]"
		[Register ("setOutlinedStyle", "()V", "")]
		public unsafe void SetOutlinedStyle ()
		{
			// Key for the parameterless setOutlinedStyle.
			const string __id = "setOutlinedStyle.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setStartIconClickedListener' and count(parameter)=1 and parameter[1][@type='android.view.View.OnClickListener']]"
		[Register ("setStartIconClickedListener", "(Landroid/view/View$OnClickListener;)V", "")]
		public unsafe void SetStartIconClickedListener (global::Android.Views.View.IOnClickListener? value)
		{
			// Third icon listener setter, with the same descriptor and null handling as the end
			// and error variants.
			const string __id = "setStartIconClickedListener.(Landroid/view/View$OnClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null becomes IntPtr.Zero; a non-null value must derive from Java.Lang.Object
				// for the cast to succeed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setTextColors' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
		[Register ("setTextColors", "(Landroid/content/res/ColorStateList;)V", "")]
		public unsafe void SetTextColors (global::Android.Content.Res.ColorStateList? value)
		{
			// ColorStateList setter for the text colors, with the same pattern as the label and
			// help-text setters.
			const string __id = "setTextColors.(Landroid/content/res/ColorStateList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the text color list alive until the Java call returns.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setTextSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setTextSize", "(IF)V", "")]
		public unsafe void SetTextSize ([global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value)
		{
			// Unit-first layout: SetTextSize(unit, size) puts the unit in slot 0.
			const string __id = "setTextSize.(IF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((int) unit);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setTopLeftCornerRadius' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setTopLeftCornerRadius", "(FI)V", "")]
		public unsafe void SetTopLeftCornerRadius (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// Float-then-unit layout, matching the other three per-corner radius setters.
			const string __id = "setTopLeftCornerRadius.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((int) unit);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setTopRightCornerRadius' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='int']]"
		[Register ("setTopRightCornerRadius", "(FI)V", "")]
		public unsafe void SetTopRightCornerRadius (float value, [global::Android.Runtime.GeneratedEnum] global::Android.Util.ComplexUnitType unit)
		{
			// Last of the four per-corner setters; the single-radius overloads above pass one
			// value for the whole shape.
			const string __id = "setTopRightCornerRadius.(FI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue ((int) unit);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='showSoftKeyboard' and count(parameter)=0]"
		[Register ("showSoftKeyboard", "()V", "")]
		protected unsafe void ShowSoftKeyboard ()
		{
			// Protected and non-virtual with no connector; it only forwards to the Java
			// showSoftKeyboard.
			const string __id = "showSoftKeyboard.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='suspendRender' and count(parameter)=0]"
		[Register ("suspendRender", "()V", "")]
		public unsafe void SuspendRender ()
		{
			// Public parameterless call forwarded non-virtually to the Java suspendRender.
			const string __id = "suspendRender.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
