/*
 * Exposes the settings of a Java editor view to .NET as properties, each forwarding to a Java
 * getter or setter through JNI by a method name and signature string. Values cross the boundary as
 * JNI ints, booleans or object handles. Object results are wrapped with ownership of the returned
 * local reference, and object arguments are kept alive until the call returns. String properties
 * sit on top of the matching CharSequence properties by wrapping or unwrapping Java strings.
 * Static handler methods build and cache delegates that let Java call into the .NET side for
 * display text, value state, the internal editor and the multiline check.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	/// <summary>
	/// The <see cref="EditBase" /> itself and its descendants implement various edit cells,
	/// which form rows, columns and regions, allowing end-users to perform scenarios,
	/// as well as provides a number of object-specific properties and methods. 
	/// </summary>
	abstract public partial class EditBase : DevExpress.Android.Core.DXNativeView {

		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='DisabledHelpTextColor']/*" />
		unsafe public int DisabledHelpTextColor {
			// Register ties this getter to the Java method getDisabledHelpTextColor with JNI
			// signature ()I, which means no arguments and an int result. The empty third argument
			// means no connector, so Java has no route back into a .NET override here.
			[Register ("getDisabledHelpTextColor", "()I", "")]
			get {
				try {
	
					// The key joins the method name and signature with a dot. The nonvirtual
					// invoke calls the Java method declared on the bound class, and null means the
					// call takes no arguments.
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledHelpTextColor.()I", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setDisabledHelpTextColor", "(I)V", "")]
			set {
				try {
					// A one-element argument array is allocated on the stack, which is why the
					// property is marked unsafe. The array is released automatically when the
					// setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is passed unchanged. If it holds a packed ARGB color, opaque red
					// 0xFFFF0000 arrives as -65536, because the top bit is the sign bit.
					__args [0] = new JniArgumentValue (value);
					// The (I)V signature means one int argument and a void result.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisabledHelpTextColor.(I)V", this, __args);
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='DisabledLabelColor']/*" />
		unsafe public int DisabledLabelColor {
			[Register ("getDisabledLabelColor", "()I", "")]
			get {
				try {
	
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledLabelColor.()I", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setDisabledLabelColor", "(I)V", "")]
			set {
				try {
					// Same stack-allocated single-argument pattern as the disabled help text
					// color; no conversion or range check happens on the .NET side.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisabledLabelColor.(I)V", this, __args);
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='DisabledStartIconColor']/*" />
		unsafe public int DisabledStartIconColor {
			[Register ("getDisabledStartIconColor", "()I", "")]
			get {
				try {
	
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledStartIconColor.()I", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setDisabledStartIconColor", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisabledStartIconColor.(I)V", this, __args);
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='DisabledTextColor']/*" />
		unsafe public int DisabledTextColor {
			[Register ("getDisabledTextColor", "()I", "")]
			get {
				try {
	
					// No caching happens on the .NET side, so each read is a fresh JNI call that
					// returns the current Java value.
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledTextColor.()I", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setDisabledTextColor", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisabledTextColor.(I)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily builds the delegate Java uses to call getDisplayText on the .NET side and caches
		/// it in cb_getDisplayText. Later requests return the same instance, and the static field
		/// keeps it reachable for as long as it is registered.
		/// </summary>
		static Delegate GetGetDisplayTextHandler ()
		{
			if (cb_getDisplayText == null)
				cb_getDisplayText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayText);
			return cb_getDisplayText;
		}

		/// <summary>
		/// Runs when Java calls getDisplayText on an object that has a .NET peer. It finds that
		/// peer and returns its formatted display text as a local reference for Java.
		/// </summary>
		static IntPtr n_GetDisplayText (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the receiver reference with the JNI caller that owns it. The
			// null-forgiving operator assumes a managed peer exists for this handle.
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference, so the returned text does not
			// depend on the lifetime of the managed wrapper.
			return CharSequence.ToLocalJniHandle (__this.DisplayTextFormatted);
		}

		/// <summary>A string representation of <c>DisplayTextFormatted</c>.</summary>
		public string? DisplayText {
			get {
				// DisplayTextFormatted is read twice, once for the null test and once for
				// ToString. A null result stays null rather than becoming an empty string.
				return DisplayTextFormatted == null ? null : DisplayTextFormatted.ToString ();
			}
		}

	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='EditorGestureListener']/*" />
		unsafe public global::DevExpress.Android.Editors.IEditorGestureListener? EditorGestureListener {
			// The signature names the Java interface in L...; form, so the returned object is
			// wrapped as the bound listener interface.
			[Register ("getEditorGestureListener", "()Lcom/devexpress/editors/EditorGestureListener;", "")]
			get {
				try {
	
					JniObjectReference __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEditorGestureListener.()Lcom/devexpress/editors/EditorGestureListener;", this, null);
					// TransferLocalRef hands the wrapper ownership of the local reference Java
					// returned, so the reference is released through the wrapper rather than left
					// in the JNI frame. A zero handle yields a null listener.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IEditorGestureListener> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setEditorGestureListener", "(Lcom/devexpress/editors/EditorGestureListener;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The explicit cast requires the listener to derive from Java.Lang.Object. Any
					// other implementation throws InvalidCastException before Java is called. A
					// null value passes IntPtr.Zero, which Java receives as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEditorGestureListener.(Lcom/devexpress/editors/EditorGestureListener;)V", this, __args);
				} finally {
					// KeepAlive keeps the managed wrapper reachable until after the Java call, so
					// its handle cannot be collected and released while the call still uses it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='Ellipsize']/*" />
		unsafe public global::Android.Text.TextUtils.TruncateAt? Ellipsize {
			// The $ in TextUtils$TruncateAt is JNI notation for the nested Java type.
			[Register ("getEllipsize", "()Landroid/text/TextUtils$TruncateAt;", "")]
			get {
				try {
	
					JniObjectReference __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEllipsize.()Landroid/text/TextUtils$TruncateAt;", this, null);
					// TruncateAt is a Java enum bound as a class, so the result wraps one of its
					// constants, or is null when Java returns null.
					return global::Java.Lang.Object.GetObject<global::Android.Text.TextUtils.TruncateAt> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setEllipsize", "(Landroid/text/TextUtils$TruncateAt;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEllipsize.(Landroid/text/TextUtils$TruncateAt;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='EndIcon']/*" />
		unsafe public global::Android.Graphics.Drawables.Drawable? EndIcon {
			[Register ("getEndIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				try {
	
					JniObjectReference __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEndIcon.()Landroid/graphics/drawable/Drawable;", this, null);
					// Each read wraps whatever Drawable Java currently returns, under the same
					// ownership rule as the other object getters.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setEndIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEndIcon.(Landroid/graphics/drawable/Drawable;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='EndIconColor']/*" />
		unsafe public int EndIconColor {
			[Register ("getEndIconColor", "()I", "")]
			get {
				try {
	
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getEndIconColor.()I", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setEndIconColor", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEndIconColor.(I)V", this, __args);
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='EndIconVerticalGravity']/*" />
		unsafe public global::Android.Views.GravityFlags EndIconVerticalGravity {
			[Register ("getEndIconVerticalGravity", "()I", "")]
			get {
				try {
	
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getEndIconVerticalGravity.()I", this, null);
					// The raw int is cast to GravityFlags without validation, so unknown bits
					// survive. For example, 16 reads back as CenterVertical and 80 as Bottom.
					return (global::Android.Views.GravityFlags) __ret;
				} finally {
				}
			}
			[Register ("setEndIconVerticalGravity", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Only the numeric value crosses to Java. Combined flags pass as their bitwise
					// union in a single int.
					__args [0] = new JniArgumentValue ((int) value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEndIconVerticalGravity.(I)V", this, __args);
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='EndIconVisible']/*" />
		unsafe public bool EndIconVisible {
			// The Java getter uses the is prefix, and the setter uses set. Both names must match
			// the Java class exactly, or the method lookup fails.
			[Register ("isEndIconVisible", "()Z", "")]
			get {
				try {
	
					bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isEndIconVisible.()Z", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setEndIconVisible", "(Z)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEndIconVisible.(Z)V", this, __args);
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='ErrorColor']/*" />
		unsafe public int ErrorColor {
			[Register ("getErrorColor", "()I", "")]
			get {
				try {
	
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getErrorColor.()I", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setErrorColor", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setErrorColor.(I)V", this, __args);
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='ErrorIcon']/*" />
		unsafe public global::Android.Graphics.Drawables.Drawable? ErrorIcon {
			[Register ("getErrorIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				try {
	
					// The error icon follows the same wrapping and ownership rules as EndIcon.
					JniObjectReference __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getErrorIcon.()Landroid/graphics/drawable/Drawable;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setErrorIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null icon passes IntPtr.Zero, so Java receives null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setErrorIcon.(Landroid/graphics/drawable/Drawable;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='ErrorIconColor']/*" />
		unsafe public int ErrorIconColor {
			[Register ("getErrorIconColor", "()I", "")]
			get {
				try {
	
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getErrorIconColor.()I", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setErrorIconColor", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setErrorIconColor.(I)V", this, __args);
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='ErrorIconVisible']/*" />
		unsafe public bool ErrorIconVisible {
			[Register ("isErrorIconVisible", "()Z", "")]
			get {
				try {
	
					bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isErrorIconVisible.()Z", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setErrorIconVisible", "(Z)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setErrorIconVisible.(Z)V", this, __args);
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='ErrorTextFormatted']/*" />
		unsafe public Java.Lang.ICharSequence? ErrorTextFormatted {
			// The Java getter is getErrorText. The Formatted suffix on the .NET name marks the
			// CharSequence form, and ErrorText is its string view.
			[Register ("getErrorText", "()Ljava/lang/CharSequence;", "")]
			get {
				try {
	
					JniObjectReference __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getErrorText.()Ljava/lang/CharSequence;", this, null);
					return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setErrorText", "(Ljava/lang/CharSequence;)V", "")]
			set {
				// The text becomes a new JNI local reference before the call. The finally block
				// deletes it whether or not the Java call throws, so repeated sets do not fill the
				// local reference table.
				IntPtr native_value = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setErrorText.(Ljava/lang/CharSequence;)V", this, __args);
				} finally {
			// This local reference belongs to the setter alone, and Java has already received the
			// value during the call.
			JNIEnv.DeleteLocalRef (native_value);
					// Keeps the caller's CharSequence wrapper reachable until the conversion and
					// the Java call are finished.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>A string representation of <c>ErrorTextFormatted</c>.</summary>
		public string? ErrorText {
			get {
				// Two reads of ErrorTextFormatted mean two Java calls per read of ErrorText. Null
				// stays null.
				return ErrorTextFormatted == null ? null : ErrorTextFormatted.ToString ();
			}
			set {
				// A string is wrapped in a temporary Java.Lang.String so it can go through
				// ErrorTextFormatted. A null string passes as null. An empty string "" becomes an
				// empty Java string, not null.
				Java.Lang.String? jls = value == null ? null : new Java.Lang.String (value);
				ErrorTextFormatted = jls;
				// Disposing releases this temporary wrapper's Java handle right after the set,
				// rather than waiting for the garbage collector.
				jls?.Dispose ();
			}
		}

	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='FocusedBorderColor']/*" />
		unsafe public int FocusedBorderColor {
			[Register ("getFocusedBorderColor", "()I", "")]
			get {
				try {
	
					// Same int round trip as the other color properties.
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getFocusedBorderColor.()I", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setFocusedBorderColor", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFocusedBorderColor.(I)V", this, __args);
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='FocusedBorderThickness']/*" />
		unsafe public int FocusedBorderThickness {
			[Register ("getFocusedBorderThickness", "()I", "")]
			get {
				try {
	
					// The thickness is passed as a raw int. No unit conversion or range check
					// happens on the .NET side.
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getFocusedBorderThickness.()I", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setFocusedBorderThickness", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFocusedBorderThickness.(I)V", this, __args);
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='FocusedLabelColor']/*" />
		unsafe public int FocusedLabelColor {
			[Register ("getFocusedLabelColor", "()I", "")]
			get {
				try {
	
					// Read each time from Java, with no .NET-side caching.
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getFocusedLabelColor.()I", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setFocusedLabelColor", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFocusedLabelColor.(I)V", this, __args);
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='HasError']/*" />
		unsafe public bool HasError {
			// The Java getter is named getHasError, not isHasError, so its Register name differs
			// in form from isEndIconVisible. The setter pairs with it as setHasError.
			[Register ("getHasError", "()Z", "")]
			get {
				try {
	
					bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getHasError.()Z", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setHasError", "(Z)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setHasError.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy caching as the display text handler, but the delegate shape returns a bool.
		/// </summary>
		static Delegate GetGetHasValueHandler ()
		{
			if (cb_getHasValue == null)
				cb_getHasValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetHasValue);
			return cb_getHasValue;
		}

		/// <summary>
		/// Lets Java read the .NET-side HasValue of the peer, so the managed property decides the
		/// result. The bool goes back to JNI as a jboolean.
		/// </summary>
		static bool n_GetHasValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasValue;
		}

	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='HelpTextFormatted']/*" />
		unsafe public Java.Lang.ICharSequence? HelpTextFormatted {
			[Register ("getHelpText", "()Ljava/lang/CharSequence;", "")]
			get {
				try {
	
					JniObjectReference __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHelpText.()Ljava/lang/CharSequence;", this, null);
					return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setHelpText", "(Ljava/lang/CharSequence;)V", "")]
			set {
				// Same conversion and cleanup as the ErrorTextFormatted setter, applied to the
				// help text.
				IntPtr native_value = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setHelpText.(Ljava/lang/CharSequence;)V", this, __args);
				} finally {
			JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>A string representation of <c>HelpTextFormatted</c>.</summary>
		public string? HelpText {
			get {
				// Like ErrorText, this reads HelpTextFormatted twice and keeps null as null.
				return HelpTextFormatted == null ? null : HelpTextFormatted.ToString ();
			}
			set {
				// Setting null sends a Java null. Setting "" sends an empty Java string, so the
				// two cases reach Java differently.
				Java.Lang.String? jls = value == null ? null : new Java.Lang.String (value);
				HelpTextFormatted = jls;
				// Only the temporary wrapper's handle is released here. The value was already
				// passed to Java by the set above.
				jls?.Dispose ();
			}
		}

	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='HelpTextColor']/*" />
		unsafe public int HelpTextColor {
			[Register ("getHelpTextColor", "()I", "")]
			get {
				try {
	
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getHelpTextColor.()I", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setHelpTextColor", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setHelpTextColor.(I)V", this, __args);
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='IconAlignment']/*" />
		unsafe public global::DevExpress.Android.Editors.DXVerticalAlignment? IconAlignment {
			[Register ("getIconAlignment", "()Lcom/devexpress/editors/DXVerticalAlignment;", "")]
			get {
				try {
	
					JniObjectReference __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIconAlignment.()Lcom/devexpress/editors/DXVerticalAlignment;", this, null);
					// The Java alignment object is wrapped as DXVerticalAlignment, taking
					// ownership of the returned local reference. A zero handle gives null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXVerticalAlignment> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIconAlignment", "(Lcom/devexpress/editors/DXVerticalAlignment;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast requires a Java.Lang.Object-derived value. Null sends IntPtr.Zero.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIconAlignment.(Lcom/devexpress/editors/DXVerticalAlignment;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='IconIndent']/*" />
		unsafe public int IconIndent {
			[Register ("getIconIndent", "()I", "")]
			get {
				try {
	
					// The indent is a raw int from Java. The .NET side applies no unit conversion.
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getIconIndent.()I", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setIconIndent", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIconIndent.(I)V", this, __args);
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='IconSpacing']/*" />
		unsafe public int IconSpacing {
			[Register ("getIconSpacing", "()I", "")]
			get {
				try {
	
					// Same raw int round trip as IconIndent.
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getIconSpacing.()I", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setIconSpacing", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIconSpacing.(I)V", this, __args);
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='ImeActionId']/*" />
		unsafe public int ImeActionId {
			// Only a getter is bound, so the IME action id is read-only from .NET.
			[Register ("getImeActionId", "()I", "")]
			get {
				try {
	
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getImeActionId.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='ImeActionLabelFormatted']/*" />
		unsafe public Java.Lang.ICharSequence? ImeActionLabelFormatted {
			// Also getter-only. ImeActionLabel below offers the string view.
			[Register ("getImeActionLabel", "()Ljava/lang/CharSequence;", "")]
			get {
				try {
	
					JniObjectReference __ret = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getImeActionLabel.()Ljava/lang/CharSequence;", this, null);
					return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>A string representation of <c>ImeActionLabelFormatted</c>.</summary>
		public string? ImeActionLabel {
			get {
				// A null label stays null, and any other label becomes its ToString text.
				return ImeActionLabelFormatted == null ? null : ImeActionLabelFormatted.ToString ();
			}
		}

	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='ImeActionOptions']/*" />
		unsafe public global::Android.Views.InputMethods.ImeAction ImeActionOptions {
			[Register ("getImeActionOptions", "()I", "")]
			get {
				try {
	
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getImeActionOptions.()I", this, null);
					// Cast without checking. For example, 6 reads back as ImeAction.Done.
					return (global::Android.Views.InputMethods.ImeAction) __ret;
				} finally {
				}
			}
			[Register ("setImeActionOptions", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The enum's numeric value is sent as is, including any combined flag bits.
					__args [0] = new JniArgumentValue ((int) value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setImeActionOptions.(I)V", this, __args);
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='InputType']/*" />
		unsafe public global::Android.Text.InputTypes InputType {
			[Register ("getInputType", "()I", "")]
			get {
				try {
	
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getInputType.()I", this, null);
					// InputTypes is a flags enum. For example, ClassText (1) combined with
					// TextVariationPassword (128) reads back as 129.
					return (global::Android.Text.InputTypes) __ret;
				} finally {
				}
			}
			[Register ("setInputType", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((int) value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setInputType.(I)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java fetch the internal editor from the .NET peer, built
		/// on first request only.
		/// </summary>
		static Delegate GetGetInternalEditorHandler ()
		{
			if (cb_getInternalEditor == null)
				cb_getInternalEditor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInternalEditor);
			return cb_getInternalEditor;
		}

		/// <summary>
		/// Called from Java for getInternalEditor on an object that has a .NET peer.
		/// </summary>
		static IntPtr n_GetInternalEditor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.ToLocalJniHandle returns a new local reference for Java, or IntPtr.Zero when
			// InternalEditor is null.
			return JNIEnv.ToLocalJniHandle (__this.InternalEditor);
		}

		/// <summary>
		/// Builds and caches the delegate named in the connector of IsMultilineEdit's Register
		/// attribute.
		/// </summary>
		static Delegate GetIsMultilineEditHandler ()
		{
			if (cb_isMultilineEdit == null)
				cb_isMultilineEdit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMultilineEdit);
			return cb_isMultilineEdit;
		}

		/// <summary>
		/// Java reaches this when it calls isMultilineEdit, so the value comes from the .NET
		/// property, including any subclass override.
		/// </summary>
		static bool n_IsMultilineEdit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMultilineEdit;
		}

		/// <summary>
		/// Virtual and registered with a connector, so a .NET subclass can override it and Java
		/// calls to isMultilineEdit reach that override through n_IsMultilineEdit.
		/// </summary>
		virtual unsafe protected bool IsMultilineEdit {
			[Register ("isMultilineEdit", "()Z", "GetIsMultilineEditHandler")]
			get {
				try {
	
					// Uses the virtual invoke path rather than the nonvirtual one used by the
					// other properties, matching its virtual .NET declaration.
					bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isMultilineEdit.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

	
		/// <summary>
		/// Protected, read-only and without a connector, so subclasses can query this Java state
		/// but cannot override or set it through this property.
		/// </summary>
		unsafe protected bool IsRefreshSuspended {
			[Register ("isRefreshSuspended", "()Z", "")]
			get {
				try {
	
					bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isRefreshSuspended.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}
	
		/// <include file="../../../../target/docs/DevExpress.Android.Editors.xml" path="/doc/DevExpress.Android.Editors.EditBase[@name='LabelColor']/*" />
		unsafe public int LabelColor {
			// Same plain int round trip as the other color properties. Any int reaches Java, with
			// no .NET-side check.
			[Register ("getLabelColor", "()I", "")]
			get {
				try {
	
					int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLabelColor.()I", this, null);
					return __ret;
				} finally {
				}
			}
			[Register ("setLabelColor", "(I)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// The (I)V call passes the label color as one int and returns nothing.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabelColor.(I)V", this, __args);
				} finally {
				}
			}
		}
	
	}
}
