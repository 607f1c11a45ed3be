/*
 * Exposes a Java animator object to C# as a managed peer: the object itself lives in the Java VM,
 * and each constructor, property and method here packs its arguments into JNI values and calls the
 * Java member named by a name-plus-signature string through the shared _members table. The public
 * constructor creates the Java instance from four TextViews, a style and a Kotlin callback, then
 * binds its handle to this wrapper. After that, the state setters (focus, error, enabled, label
 * position, or several at once through SetState) and the tuning properties all act on that one
 * Java object. The nested CompanionStatic wraps the Java companion object, reached through the
 * static Companion property, whose getters return shared interpolators and an ARGB evaluator.
 * Beyond the Java handle and the static member tables, no state is kept on the C# side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Animations {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']"
	[global::Android.Runtime.Register ("com/devexpress/editors/animations/LabelAnimator", DoNotGenerateAcw=true)]
	public sealed class LabelAnimator : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer type that _members resolves from
		/// the class name string; ThresholdClass returns it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object runtime the Java class this type maps to. It is paired with
		/// ThresholdType and hidden from the debugger and IntelliSense as runtime plumbing.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type registered with _members, which is
		/// LabelAnimator itself.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; JniHandleOwnership says
		/// whether the wrapper takes over the incoming reference or leaves it to the caller. The
		/// runtime uses this (IntPtr, JniHandleOwnership) shape when it must produce a managed peer
		/// for a Java reference.
		/// </summary>
		internal LabelAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/field[@name='Companion']"
		[Register ("Companion")]
		public static DevExpress.Android.Editors.Animations.LabelAnimator.CompanionStatic Companion {
			// Reads the static Companion field on every access. The lookup key joins the field
			// name with its JNI type descriptor, where $ marks the nested Java class. The returned
			// local reference goes to GetObject with TransferLocalRef, so the wrapper owns it. The
			// interpolator getters are instance members of this companion object, so they are
			// reached through this property.
			get { return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Animations.LabelAnimator.CompanionStatic> (_members.StaticFields.GetObjectValue ("Companion.Lcom/devexpress/editors/animations/LabelAnimator$Companion;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/constructor[@name='LabelAnimator' and count(parameter)=6 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='android.widget.TextView'] and parameter[3][@type='android.widget.TextView'] and parameter[4][@type='android.widget.TextView'] and parameter[5][@type='com.devexpress.editors.style.TextEditStyle'] and parameter[6][@type='kotlin.jvm.functions.Function1']]"
		[Register (".ctor", "(Landroid/widget/TextView;Landroid/widget/TextView;Landroid/widget/TextView;Landroid/widget/TextView;Lcom/devexpress/editors/style/TextEditStyle;Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe LabelAnimator (global::Android.Widget.TextView? label, global::Android.Widget.TextView? content, global::Android.Widget.TextView? prefix, global::Android.Widget.TextView? suffix, DevExpress.Android.Editors.Style.TextEditStyle? style, global::Kotlin.Jvm.Functions.IFunction1? labelChangedCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object is already bound to this wrapper and the
			// body is skipped, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Six slots, one per Java constructor parameter in declaration order; the buffer
				// lives on the stack only for this call, which is why the constructor is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null argument becomes a zero handle, which JNI passes as Java null; non-null
				// values are cast to Java.Lang.Object to read their JNI handle. The next five
				// slots follow the same pattern, and their order must match the signature string
				// exactly.
				__args [0] = new JniArgumentValue (label == null ? IntPtr.Zero : ((global::Java.Lang.Object) label).Handle);
				__args [1] = new JniArgumentValue (content == null ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
				__args [2] = new JniArgumentValue (prefix == null ? IntPtr.Zero : ((global::Java.Lang.Object) prefix).Handle);
				__args [3] = new JniArgumentValue (suffix == null ? IntPtr.Zero : ((global::Java.Lang.Object) suffix).Handle);
				__args [4] = new JniArgumentValue (style == null ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				// The cast throws InvalidCastException if the IFunction1 implementation does not
				// derive from Java.Lang.Object, since only a Java peer has a handle to pass.
				__args [5] = new JniArgumentValue (labelChangedCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) labelChangedCallback).Handle);
				// Creation is split in two. StartCreateInstance selects the Java constructor by
				// its signature (four TextViews, a TextEditStyle and a Function1, returning void)
				// and yields a reference to the new object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/widget/TextView;Landroid/widget/TextView;Landroid/widget/TextView;Landroid/widget/TextView;Lcom/devexpress/editors/style/TextEditStyle;Lkotlin/jvm/functions/Function1;)V", GetType (), __args);
				// The wrapper must be bound to the new Java object before FinishCreateInstance
				// runs, because that call receives this and relies on its Handle; TransferLocalRef
				// lets the wrapper take over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments; this string must
				// stay identical to the one passed to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/widget/TextView;Landroid/widget/TextView;Landroid/widget/TextView;Landroid/widget/TextView;Lcom/devexpress/editors/style/TextEditStyle;Lkotlin/jvm/functions/Function1;)V", this, __args);
			} finally {
				// Keeps every argument wrapper reachable until the JNI calls above have returned,
				// so the collector cannot finalize one and release its Java reference while its
				// raw handle is in use; this runs even if creation throws.
				GC.KeepAlive (label);
				GC.KeepAlive (content);
				GC.KeepAlive (prefix);
				GC.KeepAlive (suffix);
				GC.KeepAlive (style);
				GC.KeepAlive (labelChangedCallback);
			}
		}

		/// <summary>
		/// Maps the JNI class name to this type and resolves the method and field IDs looked up by
		/// the name-plus-signature keys below; every member of the outer class goes through this
		/// one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/animations/LabelAnimator", typeof (LabelAnimator));

		/// <summary>
		/// Hands the same member table to the Java.Interop runtime, so base-class operations use
		/// this class's Java members.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both accessors call the Java getter or setter nonvirtually, which means the
		/// implementation declared in this exact Java class runs.
		/// </summary>
		public unsafe bool CanAnimate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='getCanAnimate' and count(parameter)=0]"
			[Register ("getCanAnimate", "()Z", "")]
			get {
				// In the key, ()Z means no parameters and a boolean result; the setter's (Z)V
				// takes one boolean and returns void.
				const string __id = "getCanAnimate.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='setCanAnimate' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCanAnimate", "(Z)V", "")]
			set {
				// The one-slot stack buffer carries value as a JNI boolean.
				const string __id = "setCanAnimate.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public unsafe int ExpandedLabelMaxWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='getExpandedLabelMaxWidth' and count(parameter)=0]"
			[Register ("getExpandedLabelMaxWidth", "()I", "")]
			get {
				const string __id = "getExpandedLabelMaxWidth.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='setExpandedLabelMaxWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setExpandedLabelMaxWidth", "(I)V", "")]
			set {
				const string __id = "setExpandedLabelMaxWidth.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// A float pair with key suffixes ()F and (F)V, read and written on the Java object with no
		/// conversion or caching here. ScaleY and the two translate properties below follow the
		/// same shape.
		/// </summary>
		public unsafe float ExpandedLabelScaleX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='getExpandedLabelScaleX' and count(parameter)=0]"
			[Register ("getExpandedLabelScaleX", "()F", "")]
			get {
				const string __id = "getExpandedLabelScaleX.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='setExpandedLabelScaleX' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setExpandedLabelScaleX", "(F)V", "")]
			set {
				const string __id = "setExpandedLabelScaleX.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Nothing is cached here, so a read right after a write returns whatever the Java side
		/// stored.
		/// </summary>
		public unsafe float ExpandedLabelScaleY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='getExpandedLabelScaleY' and count(parameter)=0]"
			[Register ("getExpandedLabelScaleY", "()F", "")]
			get {
				const string __id = "getExpandedLabelScaleY.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='setExpandedLabelScaleY' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setExpandedLabelScaleY", "(F)V", "")]
			set {
				const string __id = "setExpandedLabelScaleY.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Float values go through the Single-typed invoke methods, Single being the .NET name for
		/// a 32-bit float, which matches the F descriptor.
		/// </summary>
		public unsafe float ExpandedLabelTranslateX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='getExpandedLabelTranslateX' and count(parameter)=0]"
			[Register ("getExpandedLabelTranslateX", "()F", "")]
			get {
				const string __id = "getExpandedLabelTranslateX.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='setExpandedLabelTranslateX' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setExpandedLabelTranslateX", "(F)V", "")]
			set {
				const string __id = "setExpandedLabelTranslateX.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Like the X offset, each read and write is a separate JNI call, so reading these once per
		/// animation frame costs one call per value.
		/// </summary>
		public unsafe float ExpandedLabelTranslateY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='getExpandedLabelTranslateY' and count(parameter)=0]"
			[Register ("getExpandedLabelTranslateY", "()F", "")]
			get {
				const string __id = "getExpandedLabelTranslateY.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='setExpandedLabelTranslateY' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setExpandedLabelTranslateY", "(F)V", "")]
			set {
				const string __id = "setExpandedLabelTranslateY.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only here; the value is changed through SetHasError or SetState, which both also
		/// take an animated flag.
		/// </summary>
		public unsafe bool HasError {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='getHasError' and count(parameter)=0]"
			[Register ("getHasError", "()Z", "")]
			get {
				const string __id = "getHasError.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Queries the Java object on every read and has no setter, so it reflects only what the
		/// Java animator reports at that moment.
		/// </summary>
		public unsafe bool IsAnimationInProcess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='isAnimationInProcess' and count(parameter)=0]"
			[Register ("isAnimationInProcess", "()Z", "")]
			get {
				const string __id = "isAnimationInProcess.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java method is isEnabled rather than a get-prefixed getter, hence the key
		/// isEnabled.()Z; the value is written through SetEnabled or SetState.
		/// </summary>
		public unsafe bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "")]
			get {
				const string __id = "isEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Like IsEnabled, it maps to an is-prefixed Java method; changes go through SetIsFocused
		/// or SetState.
		/// </summary>
		public unsafe bool IsFocused {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='isFocused' and count(parameter)=0]"
			[Register ("isFocused", "()Z", "")]
			get {
				const string __id = "isFocused.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps the returned Java object in its managed type; GetObject takes over the local
		/// reference and yields null when the Java method returns null.
		/// </summary>
		public unsafe DevExpress.Android.Editors.Util.LabelPosition LabelPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='getLabelPosition' and count(parameter)=0]"
			[Register ("getLabelPosition", "()Lcom/devexpress/editors/utils/LabelPosition;", "")]
			get {
				const string __id = "getLabelPosition.()Lcom/devexpress/editors/utils/LabelPosition;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Util.LabelPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// A boolean flag forwarded in the same way as CanAnimate, with keys ()Z and (Z)V.
		/// </summary>
		public unsafe bool UseOnlyAlphaCollapseAnimationForLabel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='getUseOnlyAlphaCollapseAnimationForLabel' and count(parameter)=0]"
			[Register ("getUseOnlyAlphaCollapseAnimationForLabel", "()Z", "")]
			get {
				const string __id = "getUseOnlyAlphaCollapseAnimationForLabel.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='setUseOnlyAlphaCollapseAnimationForLabel' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUseOnlyAlphaCollapseAnimationForLabel", "(Z)V", "")]
			set {
				const string __id = "setUseOnlyAlphaCollapseAnimationForLabel.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='jumpToCurrentState' and count(parameter)=0]"
		[Register ("jumpToCurrentState", "()V", "")]
		public unsafe void JumpToCurrentState ()
		{
			// Takes no arguments, so null is passed in place of an argument buffer; the key ()V
			// means no parameters and no result.
			const string __id = "jumpToCurrentState.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='onLayoutChanged' and count(parameter)=0]"
		[Register ("onLayoutChanged", "()V", "")]
		public unsafe void OnLayoutChanged ()
		{
			// Forwards to the Java handler with no arguments; whatever it recomputes is decided on
			// the Java side.
			const string __id = "onLayoutChanged.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='onStateChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onStateChanged", "(Z)V", "")]
		public unsafe void OnStateChanged (bool animated)
		{
			// The single animated flag travels as a JNI boolean in a one-slot buffer, matching the
			// key (Z)V.
			const string __id = "onStateChanged.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (animated);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='setEnabled' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("setEnabled", "(ZZ)V", "")]
		public unsafe void SetEnabled (bool isEnabled, bool animated)
		{
			// Two boolean slots in the order of the key (ZZ)V: isEnabled first, then animated.
			// Swapping them would still compile and run, but the values would reach the wrong Java
			// parameters.
			const string __id = "setEnabled.(ZZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isEnabled);
				__args [1] = new JniArgumentValue (animated);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='setHasError' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("setHasError", "(ZZ)V", "")]
		public unsafe void SetHasError (bool hasError, bool animated)
		{
			// Same two-boolean layout as SetEnabled; HasError afterwards queries the Java side
			// rather than any value kept here.
			const string __id = "setHasError.(ZZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (hasError);
				__args [1] = new JniArgumentValue (animated);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='setIsFocused' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("setIsFocused", "(ZZ)V", "")]
		public unsafe void SetIsFocused (bool isFocused, bool animated)
		{
			// Same two-boolean layout as SetEnabled: the state value first, then animated.
			const string __id = "setIsFocused.(ZZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isFocused);
				__args [1] = new JniArgumentValue (animated);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='setLabelPosition' and count(parameter)=2 and parameter[1][@type='com.devexpress.editors.utils.LabelPosition'] and parameter[2][@type='boolean']]"
		[Register ("setLabelPosition", "(Lcom/devexpress/editors/utils/LabelPosition;Z)V", "")]
		public unsafe void SetLabelPosition (DevExpress.Android.Editors.Util.LabelPosition? position, bool animated)
		{
			// Mixes an object and a primitive: the key lists the LabelPosition reference first,
			// then the boolean, and the buffer is filled in that order.
			const string __id = "setLabelPosition.(Lcom/devexpress/editors/utils/LabelPosition;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null position is sent as Java null; whether the Java method accepts it is
				// decided there.
				__args [0] = new JniArgumentValue (position == null ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				__args [1] = new JniArgumentValue (animated);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the position wrapper alive until the call returns so its handle stays
				// valid; the boolean argument needs no such guard.
				GC.KeepAlive (position);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator']/method[@name='setState' and count(parameter)=5 and parameter[1][@type='com.devexpress.editors.utils.LabelPosition'] and parameter[2][@type='java.lang.Boolean'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='java.lang.Boolean'] and parameter[5][@type='boolean']]"
		[Register ("setState", "(Lcom/devexpress/editors/utils/LabelPosition;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;Z)V", "")]
		public unsafe void SetState (DevExpress.Android.Editors.Util.LabelPosition? position, global::Java.Lang.Boolean? isFocused, global::Java.Lang.Boolean? hasError, global::Java.Lang.Boolean? isEnabled, bool animated)
		{
			// Sets several parts of the state in one Java call. The three flags are boxed
			// java.lang.Boolean rather than primitives, so each can be passed as null; only
			// animated is a plain boolean.
			const string __id = "setState.(Lcom/devexpress/editors/utils/LabelPosition;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Boolean;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Five slots in signature order: position, isFocused, hasError, isEnabled,
				// animated. For example, SetState(null, Java.Lang.Boolean.True, null, null, true)
				// sends Java null in slots 0, 2 and 3.
				__args [0] = new JniArgumentValue (position == null ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				__args [1] = new JniArgumentValue (isFocused == null ? IntPtr.Zero : ((global::Java.Lang.Object) isFocused).Handle);
				__args [2] = new JniArgumentValue (hasError == null ? IntPtr.Zero : ((global::Java.Lang.Object) hasError).Handle);
				__args [3] = new JniArgumentValue (isEnabled == null ? IntPtr.Zero : ((global::Java.Lang.Object) isEnabled).Handle);
				__args [4] = new JniArgumentValue (animated);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the four reference arguments need to be kept alive; animated was copied
				// into the buffer by value.
				GC.KeepAlive (position);
				GC.KeepAlive (isFocused);
				GC.KeepAlive (hasError);
				GC.KeepAlive (isEnabled);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator.Companion']"
		[global::Android.Runtime.Register ("com/devexpress/editors/animations/LabelAnimator$Companion", DoNotGenerateAcw=true)]
		public sealed class CompanionStatic : global::Java.Lang.Object {
			/// <summary>
			/// Class handle of the nested Java companion class, taken from the companion's own
			/// member table rather than the outer one.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Runtime plumbing like the outer ThresholdClass, but it names the companion class.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

		#pragma warning disable CA1416
			/// <summary>
			/// Returns CompanionStatic, the managed type registered with the companion's member
			/// table.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		#pragma warning restore CA1416

			/// <summary>
			/// GetObject uses this constructor when it wraps the reference read by
			/// LabelAnimator.Companion, which is the usual way to obtain an instance.
			/// </summary>
			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator.Companion']/constructor[@name='LabelAnimator.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CompanionStatic (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as in the outer constructor: an already bound handle means no new
				// Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Kotlin marker argument only selects this constructor's signature; a null
					// marker is passed as Java null.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Same two-step creation as the outer constructor, keyed by the one-parameter
					// signature taking a DefaultConstructorMarker.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					// Binds the handle before FinishCreateInstance for the same reason as in the
					// outer constructor.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper reachable until both creation calls have returned.
					GC.KeepAlive (_constructor_marker);
				}
			}

		#pragma warning disable CA1416
			/// <summary>
			/// A separate member table keyed by the $Companion class name, so the getters below
			/// resolve their IDs in the companion class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/animations/LabelAnimator$Companion", typeof (CompanionStatic));
		#pragma warning restore CA1416

			/// <summary>
			/// Hands the companion's member table, not the outer one, to the Java.Interop runtime.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

		#pragma warning disable CA1416
			/// <summary>
			/// These getters are instance methods of the companion, so they are called on
			/// LabelAnimator.Companion. Each call asks Java again and wraps the result with
			/// GetObject, which takes over the local reference.
			/// </summary>
			public unsafe global::Android.Animation.ITimeInterpolator ACCELERATE_DECELERATE_INTERPOLATOR {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator.Companion']/method[@name='getACCELERATE_DECELERATE_INTERPOLATOR' and count(parameter)=0]"
				[Register ("getACCELERATE_DECELERATE_INTERPOLATOR", "()Landroid/animation/TimeInterpolator;", "")]
				get {
					const string __id = "getACCELERATE_DECELERATE_INTERPOLATOR.()Landroid/animation/TimeInterpolator;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Android.Animation.ITimeInterpolator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Returns the Java object typed as the ITimeInterpolator interface; GetObject builds a
			/// managed wrapper for it or reuses an existing one.
			/// </summary>
			public unsafe global::Android.Animation.ITimeInterpolator ACCELERATE_INTERPOLATOR {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator.Companion']/method[@name='getACCELERATE_INTERPOLATOR' and count(parameter)=0]"
				[Register ("getACCELERATE_INTERPOLATOR", "()Landroid/animation/TimeInterpolator;", "")]
				get {
					const string __id = "getACCELERATE_INTERPOLATOR.()Landroid/animation/TimeInterpolator;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Android.Animation.ITimeInterpolator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Unlike the interpolator getters, this one returns the concrete ArgbEvaluator class,
			/// as the key's return descriptor shows.
			/// </summary>
			public unsafe global::Android.Animation.ArgbEvaluator ARGB_EVALUATOR {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator.Companion']/method[@name='getARGB_EVALUATOR' and count(parameter)=0]"
				[Register ("getARGB_EVALUATOR", "()Landroid/animation/ArgbEvaluator;", "")]
				get {
					const string __id = "getARGB_EVALUATOR.()Landroid/animation/ArgbEvaluator;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Android.Animation.ArgbEvaluator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Same pattern as the other getters; every read is a JNI call, so a caller using the
			/// result repeatedly can keep it in a local.
			/// </summary>
			public unsafe global::Android.Animation.ITimeInterpolator CYCLE_INTERPOLATOR {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator.Companion']/method[@name='getCYCLE_INTERPOLATOR' and count(parameter)=0]"
				[Register ("getCYCLE_INTERPOLATOR", "()Landroid/animation/TimeInterpolator;", "")]
				get {
					const string __id = "getCYCLE_INTERPOLATOR.()Landroid/animation/TimeInterpolator;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Android.Animation.ITimeInterpolator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Same pattern as the other interpolator getters; the key's return descriptor must
			/// match the Java method exactly, or the method lookup fails on the first call.
			/// </summary>
			public unsafe global::Android.Animation.ITimeInterpolator DECELERATE_INTERPOLATOR {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.animations']/class[@name='LabelAnimator.Companion']/method[@name='getDECELERATE_INTERPOLATOR' and count(parameter)=0]"
				[Register ("getDECELERATE_INTERPOLATOR", "()Landroid/animation/TimeInterpolator;", "")]
				get {
					const string __id = "getDECELERATE_INTERPOLATOR.()Landroid/animation/TimeInterpolator;";
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Android.Animation.ITimeInterpolator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		#pragma warning restore CA1416
		}

	}
}
