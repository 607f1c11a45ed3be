/*
 * Lets C# code drive a Java check-box editor view, its nested layout, its companion object and its
 * value-change listener through JNI. Each accessor or method packs its arguments into a
 * stack-allocated JniArgumentValue array and calls the Java member named by a "name.(signature)"
 * key through its class's static JniPeerMembers table. It wraps any returned Java reference as a
 * managed peer. Object arguments travel as raw handles, and GC.KeepAlive holds their wrappers
 * until the call returns. Change notifications run the other way: the Java side calls an
 * IListenerImplementor, which raises the Action event. IListenerInvoker lets C# call a listener
 * that lives in Java.
 */
using Android.Runtime;
using System;
using Android.Graphics;
using Android.Widget;
using Android.Content;
using Android.Util;
using Android.Views;
using static Android.Graphics.PorterDuff;
using Java.Lang;
using Java.Interop;
using DevExpress.Android.Core;

namespace DevExpress.Android.Editors {
    /// <summary>
    /// Register ties this class to the named Java class. DoNotGenerateAcw says the Java class
    /// already exists, so no Java callable wrapper is built for it. Being sealed, every instance's
    /// runtime type is exactly CheckEdit. ICheckable is satisfied by the Checked property and
    /// Toggle, both of which use virtual Java dispatch.
    /// </summary>
    [Register("com/devexpress/editors/CheckEdit", DoNotGenerateAcw = true)]
    public sealed class CheckEdit : DXNativeView, global::Android.Widget.ICheckable {
        /// <summary>
        /// Each read fetches the Java static field Companion afresh and wraps it. The descriptor
        /// after the field name must match the field's Java type exactly, or the field lookup fails
        /// on first use. TransferLocalRef hands the local reference returned by the field read to
        /// the wrapper, so nothing is left for the caller to release.
        /// </summary>
        [Register("Companion")]
        public static unsafe CheckEdit.CompanionStatic Companion {
            get {
                return GetObject<CheckEdit.CompanionStatic>(_members.StaticFields.GetObjectValue("Companion.Lcom/devexpress/editors/CheckEdit$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Handle of the Java class reference held by the shared _members table, so it is the same
        /// for every instance and valid without creating a view.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// One table per Java class. It resolves field and method IDs against the class path given
        /// here and pairs that class with the managed type. Every accessor in CheckEdit routes
        /// through it, so the path must match the Java class exactly, or the first call that needs
        /// it fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/CheckEdit", typeof(CheckEdit)); 
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. transfer says what
        /// happens to the passed reference: with TransferLocalRef the wrapper takes it over and
        /// releases the local reference itself.
        /// </summary>
        internal CheckEdit(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer){
        }
        /// <summary>
        /// The base is given IntPtr.Zero with DoNotTransfer, so at this point no Java object is
        /// bound. The body below creates one using the Java (Context) constructor.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe CheckEdit (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java instance is already bound to this peer by the time the
            // body runs. Creating another would leave two Java objects behind one wrapper, so the
            // body stops here.
            if (Handle != IntPtr.Zero)
                return;
            try {
                // A null context is sent as IntPtr.Zero, which the Java constructor receives as
                // null. The array lives on the stack and is only valid for the duration of this
                // call.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // Creation takes two steps. StartCreateInstance yields a local reference to the
                // new Java object. SetHandle binds that reference to this peer and takes ownership
                // of it. FinishCreateInstance then completes construction. Both steps must use the
                // same signature string and the same argument array.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                // Keeps the context wrapper reachable until the JNI calls above have used its
                // handle. Without this, the wrapper could be finalized mid-call and its reference
                // released while the argument still points at it.
                GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Same two-step creation against the Java (Context, AttributeSet) constructor. Either
        /// argument may be null and is then passed as Java null. Both wrappers are kept alive until
        /// construction finishes.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe CheckEdit (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (attrs);
            }
        }

        /// <summary>
        /// defStyleAttr is passed through as a plain int with no translation. Android treats 0 as
        /// "no default style attribute", so (context, attrs, 0) selects no style attribute.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe CheckEdit (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                __args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (attrs);
            }
        }
        /// <summary>
        /// Colors cross JNI as Android ARGB ints with no conversion, so opaque colors are negative
        /// in C#. For example, opaque red 0xFFFF0000 arrives as -65536, and (int)Color.Red yields
        /// that same value.
        /// </summary>
        public unsafe int CheckBoxColor {
            [Register ("getCheckBoxColor", "()I", "")]
            get {
                try {
                    // A nonvirtual call runs CheckEdit's own Java getCheckBoxColor, bypassing any
                    // Java subclass override. The property accessors in this class use this kind
                    // of call, except for Checked.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCheckBoxColor.()I", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setCheckBoxColor", "(I)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckBoxColor.(I)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// The getter returns null when Java returns null, because wrapping a zero handle gives no
        /// peer. Assigning null sends a zero handle, which is Java null. Whether the view accepts
        /// null is up to the Java setter.
        /// </summary>
        public unsafe global::Android.Graphics.Drawables.Drawable CheckboxDrawable {
            [Register ("getCheckboxDrawable", "()Landroid/graphics/drawable/Drawable;", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCheckboxDrawable.()Landroid/graphics/drawable/Drawable;", this, null);
                    return GetObject<global::Android.Graphics.Drawables.Drawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setCheckboxDrawable", "(Landroid/graphics/drawable/Drawable;)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckboxDrawable.(Landroid/graphics/drawable/Drawable;)V", this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Java stores the gravity as an int, and the getter simply casts it to GravityFlags.
        /// Combined bits therefore survive the round trip: GravityFlags.Center is 17, that is
        /// CenterVertical 16 OR CenterHorizontal 1. The setter sends 17 back unchanged.
        /// </summary>
        public unsafe global::Android.Views.GravityFlags CheckboxGravity {
            [Register ("getCheckboxGravity", "()I", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCheckboxGravity.()I", this, null);
                    return (global::Android.Views.GravityFlags) __rm;
                } finally {
                }
            }
            [Register ("setCheckboxGravity", "(I)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((int) value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckboxGravity.(I)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// A raw int, read and written through the (I)V setter. SetCheckboxIndent(unit, value)
        /// further down reaches a different Java overload, (IF)V, which takes a unit code and a
        /// float.
        /// </summary>
        public unsafe int CheckboxIndent {
            [Register ("getCheckboxIndent", "()I", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCheckboxIndent.()I", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setCheckboxIndent", "(I)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckboxIndent.(I)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// The position is a Java object rather than a C# enum, so both directions go through
        /// handles. A null value is passed as a zero handle, and a null Java result comes back as
        /// null.
        /// </summary>
        public unsafe DXCheckBoxPosition CheckboxPosition {
            [Register ("getCheckboxPosition", "()Lcom/devexpress/editors/DXCheckBoxPosition;", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCheckboxPosition.()Lcom/devexpress/editors/DXCheckBoxPosition;", this, null);
                    return GetObject<DXCheckBoxPosition>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setCheckboxPosition", "(Lcom/devexpress/editors/DXCheckBoxPosition;)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckboxPosition.(Lcom/devexpress/editors/DXCheckBoxPosition;)V", this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

		/// <summary>
		/// PorterDuff.Mode is a Java enum, so it is wrapped as an object reference rather than cast
		/// from an int as the gravity and paint-flag properties are.
		/// </summary>
		public unsafe global::Android.Graphics.PorterDuff.Mode CheckboxTintMode {
            [Register ("getCheckboxTintMode", "()Landroid/graphics/PorterDuff$Mode;", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCheckboxTintMode.()Landroid/graphics/PorterDuff$Mode;", this, null);
                    return GetObject<global::Android.Graphics.PorterDuff.Mode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setCheckboxTintMode", "(Landroid/graphics/PorterDuff$Mode;)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckboxTintMode.(Landroid/graphics/PorterDuff$Mode;)V", this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

		/// <summary>
		/// Read-only. The result wraps the Java ImageView returned by getCheckboxView, so changes
		/// made through it act directly on that Java view.
		/// </summary>
		public unsafe global::Android.Widget.ImageView CheckboxView {
            [Register ("getCheckboxView", "()Landroid/widget/ImageView;", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCheckboxView.()Landroid/widget/ImageView;", this, null);
                    return GetObject<global::Android.Widget.ImageView>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Unlike the other accessors, Checked uses InvokeAbstract, which is virtual Java dispatch.
        /// This is the ICheckable member, so a Java override of isChecked or setChecked is
        /// honoured.
        /// </summary>
        public unsafe bool Checked {
            [Register ("isChecked", "()Z", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isChecked.()Z", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setChecked", "(Z)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("setChecked.(Z)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Another raw ARGB int, sent and returned through its own getter and setter pair. As with
        /// CheckBoxColor, opaque values are negative in C#.
        /// </summary>
        public unsafe int CheckedCheckBoxColor {
            [Register ("getCheckedCheckBoxColor", "()I", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCheckedCheckBoxColor.()I", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setCheckedCheckBoxColor", "(I)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckedCheckBoxColor.(I)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Disabled-state colors follow the same pattern as CheckBoxColor. No range check is done
        /// on the managed side, so any int reaches Java unchanged.
        /// </summary>
        public unsafe int DisabledCheckBoxColor {
            [Register ("getDisabledCheckBoxColor", "()I", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledCheckBoxColor.()I", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setDisabledCheckBoxColor", "(I)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisabledCheckBoxColor.(I)V", this, __args);
                } finally {
                }
            }
        }

		public unsafe int DisabledCheckedCheckBoxColor {
            [Register ("getDisabledCheckedCheckBoxColor", "()I", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledCheckedCheckBoxColor.()I", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setDisabledCheckedCheckBoxColor", "(I)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisabledCheckedCheckBoxColor.(I)V", this, __args);
                } finally {
                }
            }
        }

        public unsafe int DisabledLabelTextColor {
            [Register ("getDisabledLabelTextColor", "()I", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledLabelTextColor.()I", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setDisabledLabelTextColor", "(I)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisabledLabelTextColor.(I)V", this, __args);
                } finally {
                }
            }
        }

		/// <summary>
		/// A plain boolean forwarded to isIntermediateValueUserInputted and
		/// setIntermediateValueUserInputted, with no managed-side state.
		/// </summary>
		public unsafe bool IntermediateValueUserInputted {
            [Register ("isIntermediateValueUserInputted", "()Z", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isIntermediateValueUserInputted.()Z", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setIntermediateValueUserInputted", "(Z)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIntermediateValueUserInputted.(Z)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// The label as a Java CharSequence. Styled text such as a Spanned keeps its spans on this
        /// path; the string Label property below drops them.
        /// </summary>
        public unsafe Java.Lang.ICharSequence LabelFormatted {
            [Register ("getLabel", "()Ljava/lang/CharSequence;", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLabel.()Ljava/lang/CharSequence;", this, null);
                    return GetObject<Java.Lang.ICharSequence>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setLabel", "(Ljava/lang/CharSequence;)V", "")]
            set {
                // ToLocalJniHandle makes a fresh local reference to the value, or IntPtr.Zero for
                // null, separate from the wrapper's own reference. The finally block deletes it
                // even if the Java call throws, so repeated sets do not pile up local references.
                IntPtr native_value = global::Android.Runtime.CharSequence.ToLocalJniHandle (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabel.(Ljava/lang/CharSequence;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                    GC.KeepAlive (value);
                }
            }
        }
		/// <summary>
		/// A string convenience over LabelFormatted. The getter returns null when Java has no
		/// label. Otherwise it returns the CharSequence's ToString, which is plain text without any
		/// styling.
		/// </summary>
		public string Label {
			get {
				var value = LabelFormatted;
				return value?.ToString ();
			}
			set {
				// A non-null string is wrapped in a temporary Java String so it can go through the
				// CharSequence setter. A null string maps to a null CharSequence and so to Java
				// null.
				var formatted = value == null ? null : new Java.Lang.String (value);
				LabelFormatted = formatted;
				// The Java call has already completed, so disposing releases the temporary
				// wrapper's reference right away instead of leaving it to the finalizer.
				if (formatted != null)
					formatted.Dispose ();
			}
		}

        /// <summary>
        /// Cast to GravityFlags in the same way as CheckboxGravity. For example, GravityFlags.Start
        /// | GravityFlags.CenterVertical travels as a single int with both bits set.
        /// </summary>
        public unsafe GravityFlags LabelGravity {
            [Register ("getLabelGravity", "()I", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLabelGravity.()I", this, null);
                    return (GravityFlags) __rm;
                } finally {
                }
            }
            [Register ("setLabelGravity", "(I)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((int) value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabelGravity.(I)V", this, __args);
                } finally {
                }
            }
        }

		/// <summary>
		/// Android paint flag bits pass through as one int. For example, PaintFlags.UnderlineText
		/// (8) | PaintFlags.StrikeThruText (16) is sent as 24, and 24 comes back as both flags set.
		/// </summary>
		public unsafe global::Android.Graphics.PaintFlags LabelPaintFlags {
            [Register ("getLabelPaintFlags", "()I", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLabelPaintFlags.()I", this, null);
                    return (global::Android.Graphics.PaintFlags) __rm;
                } finally {
                }
            }
            [Register ("setLabelPaintFlags", "(I)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((int) value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabelPaintFlags.(I)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// A raw int with no enum applied, so the caller must use whatever constants the Java
        /// getter and setter expect.
        /// </summary>
        public unsafe int LabelTextAlignment {
            [Register ("getLabelTextAlignment", "()I", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLabelTextAlignment.()I", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setLabelTextAlignment", "(I)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabelTextAlignment.(I)V", this, __args);
                } finally {
                }
            }
        }

		public unsafe int LabelTextColor {
            [Register ("getLabelTextColor", "()I", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLabelTextColor.()I", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setLabelTextColor", "(I)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabelTextColor.(I)V", this, __args);
                } finally {
                }
            }
        }

		/// <summary>
		/// A float in whatever unit the Java (F)V setter assumes. SetLabelTextSize(unit, value)
		/// below takes an explicit unit and reaches the (IF)V overload.
		/// </summary>
		public unsafe float LabelTextSize {
            [Register ("getLabelTextSize", "()F", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getLabelTextSize.()F", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setLabelTextSize", "(F)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabelTextSize.(F)V", this, __args);
                } finally {
                }
            }
        }

		/// <summary>
		/// A Typeface reference. A null result or a null assignment maps to a zero handle.
		/// </summary>
		public unsafe global::Android.Graphics.Typeface LabelTypeface {
            [Register ("getLabelTypeface", "()Landroid/graphics/Typeface;", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLabelTypeface.()Landroid/graphics/Typeface;", this, null);
                    return GetObject<global::Android.Graphics.Typeface>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setLabelTypeface", "(Landroid/graphics/Typeface;)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabelTypeface.(Landroid/graphics/Typeface;)V", this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Read-only access to the Java TextView behind the label. Changes made through the wrapper
        /// act on that view directly.
        /// </summary>
        public unsafe global::Android.Widget.TextView LabelView {
            [Register ("getLabelView", "()Landroid/widget/TextView;", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLabelView.()Landroid/widget/TextView;", this, null);
                    return GetObject<global::Android.Widget.TextView>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

		/// <summary>
		/// The single Java listener slot. The Action event below installs its implementor through
		/// this same setter and clears it by assigning null. A listener assigned here and handlers
		/// added through Action therefore share one slot.
		/// </summary>
		public unsafe CheckEdit.IListener OnActionListener {
            [Register ("getOnActionListener", "()Lcom/devexpress/editors/CheckEdit$Listener;", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOnActionListener.()Lcom/devexpress/editors/CheckEdit$Listener;", this, null);
                    return GetObject<CheckEdit.IListener>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setOnActionListener", "(Lcom/devexpress/editors/CheckEdit$Listener;)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOnActionListener.(Lcom/devexpress/editors/CheckEdit$Listener;)V", this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// A boolean forwarded to getShouldHandleClick and setShouldHandleClick, with no managed
        /// caching.
        /// </summary>
        public unsafe bool ShouldHandleClick {
            [Register ("getShouldHandleClick", "()Z", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShouldHandleClick.()Z", this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setShouldHandleClick", "(Z)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldHandleClick.(Z)V", this, __args);
                } finally {
                }
            }
        }

		/// <summary>
		/// The editor value as a Java DXCheckEditValue object. This setter calls the one-argument
		/// setValue. SetValue(value, animated) below calls the two-argument Java overload instead.
		/// </summary>
		public unsafe DXCheckEditValue Value {
            [Register ("getValue", "()Lcom/devexpress/editors/DXCheckEditValue;", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getValue.()Lcom/devexpress/editors/DXCheckEditValue;", this, null);
                    return GetObject<DXCheckEditValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setValue", "(Lcom/devexpress/editors/DXCheckEditValue;)V", "")]
            set {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setValue.(Lcom/devexpress/editors/DXCheckEditValue;)V", this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }
        /// <summary>
        /// Forwards to the Java beginInit. Nothing is recorded on the managed side, so any pairing
        /// with EndInit is kept only by the Java object.
        /// </summary>
        [Register ("beginInit", "()V", "")]
        public unsafe void BeginInit () {
            try {
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("beginInit.()V", this, null);
            } finally {
            }
        }

        [Register ("endInit", "()V", "")]
        public unsafe void EndInit () {
            try {
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("endInit.()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Calls a Java static method, so no CheckEdit instance is needed, only a context, which
        /// may be null and then passes as Java null. Each call wraps whatever drawable Java
        /// returns. The same Java method names are also bound as instance methods on
        /// CompanionStatic.
        /// </summary>
        [Register ("getDefaultCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
        public static unsafe global::Android.Graphics.Drawables.Drawable GetDefaultCheckboxDrawable (global::Android.Content.Context context) {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", __args);
                return GetObject<global::Android.Graphics.Drawables.Drawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Same static pattern as GetDefaultCheckboxDrawable, differing only in the Java method
        /// called. The indeterminate and unchecked variants below follow it too.
        /// </summary>
        [Register ("getDefaultCheckedCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
        public static unsafe global::Android.Graphics.Drawables.Drawable GetDefaultCheckedCheckboxDrawable (global::Android.Content.Context context) {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultCheckedCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", __args);
                return GetObject<global::Android.Graphics.Drawables.Drawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
            }
        }

        [Register ("getDefaultIndeterminateCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
        public static unsafe global::Android.Graphics.Drawables.Drawable GetDefaultIndeterminateCheckboxDrawable (global::Android.Content.Context context) {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultIndeterminateCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", __args);
                return GetObject<global::Android.Graphics.Drawables.Drawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
            }
        }

        [Register ("getDefaultUncheckedCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
        public static unsafe global::Android.Graphics.Drawables.Drawable GetDefaultUncheckedCheckboxDrawable (global::Android.Content.Context context) {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultUncheckedCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", __args);
                return GetObject<global::Android.Graphics.Drawables.Drawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Forwards the layout pass to the Java onLayout with virtual dispatch. The flag and the
        /// four ints go in the order the (ZIIII)V signature lists them, so reordering the __args
        /// entries would silently shift the values.
        /// </summary>
        [Register ("onLayout", "(ZIIII)V", "")]
        protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b) {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
                __args [0] = new global::Java.Interop.JniArgumentValue (changed);
                __args [1] = new global::Java.Interop.JniArgumentValue (l);
                __args [2] = new global::Java.Interop.JniArgumentValue (t);
                __args [3] = new global::Java.Interop.JniArgumentValue (r);
                __args [4] = new global::Java.Interop.JniArgumentValue (b);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("onLayout.(ZIIII)V", this, __args);
            } finally {
            }
        }

        /// <summary>
        /// The two arguments are Android measure specs, each packing a mode and a size into one
        /// int. For example, an exact 100-pixel width is EXACTLY (1 &lt;&lt; 30) + 100 =
        /// 1073741924. Java returns the chosen size as an android.util.Size, which is wrapped here.
        /// </summary>
        [Register ("onMeasureCore", "(II)Landroid/util/Size;", "")]
        protected override unsafe global::Android.Util.Size OnMeasureCore (int widthMeasureSpec, int heightMeasureSpec) {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (widthMeasureSpec);
                __args [1] = new global::Java.Interop.JniArgumentValue (heightMeasureSpec);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("onMeasureCore.(II)Landroid/util/Size;", this, __args);
                return GetObject<global::Android.Util.Size>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Reaches the (IF)V overload. The enum is sent as its int code. For example,
        /// SetCheckboxIndent(ComplexUnitType.Dip, 8f) sends (1, 8.0f), and Java performs any
        /// conversion to pixels.
        /// </summary>
        [Register ("setCheckboxIndent", "(IF)V", "")]
        public unsafe void SetCheckboxIndent ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value) {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((int) unit);
                __args [1] = new global::Java.Interop.JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckboxIndent.(IF)V", this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Unit-aware counterpart of the LabelTextSize setter. For example,
        /// SetLabelTextSize(ComplexUnitType.Sp, 14f) sends (2, 14.0f) to setLabelTextSize(int,
        /// float).
        /// </summary>
        [Register ("setLabelTextSize", "(IF)V", "")]
        public unsafe void SetLabelTextSize ([GeneratedEnum] global::Android.Util.ComplexUnitType unit, float value) {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((int) unit);
                __args [1] = new global::Java.Interop.JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabelTextSize.(IF)V", this, __args);
            } finally {
            }
        }

        /// <summary>
        /// The two-argument Java setValue, with the animated flag passed as a JNI boolean. A null
        /// value is passed as a zero handle.
        /// </summary>
        [Register ("setValue", "(Lcom/devexpress/editors/DXCheckEditValue;Z)V", "")]
        public unsafe void SetValue (DXCheckEditValue value, bool animated) {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (animated);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setValue.(Lcom/devexpress/editors/DXCheckEditValue;Z)V", this, __args);
            } finally {
                GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Virtual dispatch, like Checked, because this is the ICheckable toggle. A Java override
        /// is honoured.
        /// </summary>
        [Register ("toggle", "()V", "")]
        public unsafe void Toggle () {
            try {
                _members.InstanceMethods.InvokeAbstractVoidMethod ("toggle.()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Wraps the nested Java class CheckEdit$CheckEditLayout as a FrameLayout. It repeats much
        /// of CheckEdit's surface, but exposes gravity and paint flags as raw ints. It has no
        /// CheckboxView or LabelView, no unit-taking setters, no static drawable helpers and no
        /// layout overrides.
        /// </summary>
        [Register ("com/devexpress/editors/CheckEdit$CheckEditLayout", DoNotGenerateAcw=true)]
        public sealed class CheckEditLayout : global::Android.Widget.FrameLayout, global::Android.Widget.ICheckable {
            /// <summary>
            /// Weak reference to the IListenerImplementor installed by this layout's Action event.
            /// It does not by itself keep the implementor alive. When its target is gone, the next
            /// subscription creates a new implementor.
            /// </summary>
            System.WeakReference? weak_implementor___SetOnActionListener;
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            /// <summary>
            /// A separate table for the nested Java class. Calls from this class resolve against
            /// CheckEdit$CheckEditLayout even where the method names match CheckEdit's.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/CheckEdit$CheckEditLayout", typeof (CheckEditLayout)); 
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get {return _members;}
            }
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
            /// Wraps an existing Java layout reference, with ownership decided by transfer, in the
            /// same way as CheckEdit's handle constructor.
            /// </summary>
            internal CheckEditLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
            }

            /// <summary>
            /// Same guarded two-step creation as CheckEdit's constructors, but against the nested
            /// Java class's (Context) constructor.
            /// </summary>
            [Register (".ctor", "(Landroid/content/Context;)V", "")]
            public unsafe CheckEditLayout (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
                } finally {
                    GC.KeepAlive (context);
                }
            }

            /// <summary>
            /// Two-argument variant. A null context or null attrs is passed as Java null, and both
            /// wrappers are kept alive until construction completes.
            /// </summary>
            [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
            public unsafe CheckEditLayout (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                    __args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
                } finally {
                    GC.KeepAlive (context);
                    GC.KeepAlive (attrs);
                }
            }

            /// <summary>
            /// Three-argument variant. defStyleAttr goes through unchanged as an int.
            /// </summary>
            [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
            public unsafe CheckEditLayout (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                    __args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                    __args [2] = new global::Java.Interop.JniArgumentValue (defStyleAttr);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
                } finally {
                    GC.KeepAlive (context);
                    GC.KeepAlive (attrs);
                }
            }
            public unsafe int CheckBoxColor {
                [Register ("getCheckBoxColor", "()I", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCheckBoxColor.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setCheckBoxColor", "(I)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue (value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckBoxColor.(I)V", this, __args);
                    } finally {
                    }
                }
            }

			public unsafe global::Android.Graphics.Drawables.Drawable CheckboxDrawable {
                [Register ("getCheckboxDrawable", "()Landroid/graphics/drawable/Drawable;", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCheckboxDrawable.()Landroid/graphics/drawable/Drawable;", this, null);
                        return GetObject<global::Android.Graphics.Drawables.Drawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
                [Register ("setCheckboxDrawable", "(Landroid/graphics/drawable/Drawable;)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckboxDrawable.(Landroid/graphics/drawable/Drawable;)V", this, __args);
                    } finally {
                        GC.KeepAlive (value);
                    }
                }
            }

            /// <summary>
            /// Unlike CheckEdit.CheckboxGravity, this is a raw int. To set centered gravity, pass
            /// (int)GravityFlags.Center, which is 17.
            /// </summary>
            public unsafe int CheckboxGravity {
                [Register ("getCheckboxGravity", "()I", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCheckboxGravity.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setCheckboxGravity", "(I)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue (value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckboxGravity.(I)V", this, __args);
                    } finally {
                    }
                }
            }

            public unsafe int CheckboxIndent {
                [Register ("getCheckboxIndent", "()I", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCheckboxIndent.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setCheckboxIndent", "(I)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue (value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckboxIndent.(I)V", this, __args);
                    } finally {
                    }
                }
            }

			/// <summary>
			/// Position object. A null result or a null assignment crosses as a zero handle.
			/// </summary>
			public unsafe DXCheckBoxPosition CheckboxPosition {
                [Register ("getCheckboxPosition", "()Lcom/devexpress/editors/DXCheckBoxPosition;", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCheckboxPosition.()Lcom/devexpress/editors/DXCheckBoxPosition;", this, null);
                        return GetObject<DXCheckBoxPosition>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
                [Register ("setCheckboxPosition", "(Lcom/devexpress/editors/DXCheckBoxPosition;)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckboxPosition.(Lcom/devexpress/editors/DXCheckBoxPosition;)V", this, __args);
                    } finally {
                        GC.KeepAlive (value);
                    }
                }
            }

			public unsafe global::Android.Graphics.PorterDuff.Mode CheckboxTintMode {
                [Register ("getCheckboxTintMode", "()Landroid/graphics/PorterDuff$Mode;", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCheckboxTintMode.()Landroid/graphics/PorterDuff$Mode;", this, null);
                        return GetObject<global::Android.Graphics.PorterDuff.Mode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
                [Register ("setCheckboxTintMode", "(Landroid/graphics/PorterDuff$Mode;)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckboxTintMode.(Landroid/graphics/PorterDuff$Mode;)V", this, __args);
                    } finally {
                        GC.KeepAlive (value);
                    }
                }
            }

			/// <summary>
			/// Virtual dispatch again, matching CheckEdit.Checked, because this property implements
			/// ICheckable for the layout.
			/// </summary>
			public unsafe bool Checked {
                [Register ("isChecked", "()Z", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isChecked.()Z", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setChecked", "(Z)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue (value);
                        _members.InstanceMethods.InvokeAbstractVoidMethod ("setChecked.(Z)V", this, __args);
                    } finally {
                    }
                }
            }

            public unsafe int CheckedCheckBoxColor {
                [Register ("getCheckedCheckBoxColor", "()I", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCheckedCheckBoxColor.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setCheckedCheckBoxColor", "(I)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue (value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckedCheckBoxColor.(I)V", this, __args);
                    } finally {
                    }
                }
            }

            public unsafe int DisabledCheckBoxColor {
                [Register ("getDisabledCheckBoxColor", "()I", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledCheckBoxColor.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setDisabledCheckBoxColor", "(I)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue (value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisabledCheckBoxColor.(I)V", this, __args);
                    } finally {
                    }
                }
            }

            public unsafe int DisabledCheckedCheckBoxColor {
                [Register ("getDisabledCheckedCheckBoxColor", "()I", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledCheckedCheckBoxColor.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setDisabledCheckedCheckBoxColor", "(I)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue (value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisabledCheckedCheckBoxColor.(I)V", this, __args);
                    } finally {
                    }
                }
            }

            public unsafe int DisabledLabelTextColor {
                [Register ("getDisabledLabelTextColor", "()I", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledLabelTextColor.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setDisabledLabelTextColor", "(I)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue (value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisabledLabelTextColor.(I)V", this, __args);
                    } finally {
                    }
                }
            }

            public unsafe bool IntermediateValueUserInputted {
                [Register ("isIntermediateValueUserInputted", "()Z", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isIntermediateValueUserInputted.()Z", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setIntermediateValueUserInputted", "(Z)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue (value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIntermediateValueUserInputted.(Z)V", this, __args);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Same CharSequence path as CheckEdit.LabelFormatted. The temporary local reference
            /// made for the argument is deleted in the finally block.
            /// </summary>
            public unsafe Java.Lang.ICharSequence LabelFormatted {
                [Register ("getLabel", "()Ljava/lang/CharSequence;", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLabel.()Ljava/lang/CharSequence;", this, null);
                        return GetObject<Java.Lang.ICharSequence>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
                [Register ("setLabel", "(Ljava/lang/CharSequence;)V", "")]
                set {
                    IntPtr native_value = global::Android.Runtime.CharSequence.ToLocalJniHandle (value);
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabel.(Ljava/lang/CharSequence;)V", this, __args);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                        GC.KeepAlive (value);
                    }
                }
            }
			/// <summary>
			/// String form of the label. It gives null when Java has none and otherwise plain text.
			/// The setter disposes its temporary Java String once the call has returned.
			/// </summary>
			public string Label {
				get {
					var value = LabelFormatted;
					return value?.ToString ();
				}
				set {
					var formatted = value == null ? null : new Java.Lang.String (value);
					LabelFormatted = formatted;
					if (formatted != null)
						formatted.Dispose ();
				}
			}

            /// <summary>
            /// A raw int here, not GravityFlags as on CheckEdit, so callers cast flag values
            /// themselves.
            /// </summary>
            public unsafe int LabelGravity {
                [Register ("getLabelGravity", "()I", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLabelGravity.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setLabelGravity", "(I)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue (value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabelGravity.(I)V", this, __args);
                    } finally {
                    }
                }
            }

			/// <summary>
			/// A raw int. For example, (int)PaintFlags.UnderlineText is 8, and OR-ing in
			/// StrikeThruText gives 24.
			/// </summary>
			public unsafe int LabelPaintFlags {
                [Register ("getLabelPaintFlags", "()I", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLabelPaintFlags.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setLabelPaintFlags", "(I)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue (value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabelPaintFlags.(I)V", this, __args);
                    } finally {
                    }
                }
            }

			public unsafe int LabelTextAlignment {
                [Register ("getLabelTextAlignment", "()I", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLabelTextAlignment.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setLabelTextAlignment", "(I)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue (value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabelTextAlignment.(I)V", this, __args);
                    } finally {
                    }
                }
            }

			public unsafe int LabelTextColor {
                [Register ("getLabelTextColor", "()I", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLabelTextColor.()I", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setLabelTextColor", "(I)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue (value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabelTextColor.(I)V", this, __args);
                    } finally {
                    }
                }
            }

			public unsafe float LabelTextSize {
                [Register ("getLabelTextSize", "()F", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getLabelTextSize.()F", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setLabelTextSize", "(F)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue (value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabelTextSize.(F)V", this, __args);
                    } finally {
                    }
                }
            }

			public unsafe global::Android.Graphics.Typeface LabelTypeface {
                [Register ("getLabelTypeface", "()Landroid/graphics/Typeface;", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLabelTypeface.()Landroid/graphics/Typeface;", this, null);
                        return GetObject<global::Android.Graphics.Typeface>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
                [Register ("setLabelTypeface", "(Landroid/graphics/Typeface;)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabelTypeface.(Landroid/graphics/Typeface;)V", this, __args);
                    } finally {
                        GC.KeepAlive (value);
                    }
                }
            }

			/// <summary>
			/// The layout's single Java listener slot. This layout's Action event writes to it, so
			/// assigning it directly and using Action affect the same listener.
			/// </summary>
			public unsafe CheckEdit.IListener OnActionListener {
                [Register ("getOnActionListener", "()Lcom/devexpress/editors/CheckEdit$Listener;", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOnActionListener.()Lcom/devexpress/editors/CheckEdit$Listener;", this, null);
                        return GetObject<CheckEdit.IListener>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
                [Register ("setOnActionListener", "(Lcom/devexpress/editors/CheckEdit$Listener;)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOnActionListener.(Lcom/devexpress/editors/CheckEdit$Listener;)V", this, __args);
                    } finally {
                        GC.KeepAlive (value);
                    }
                }
            }

            public unsafe bool ShouldHandleClick {
                [Register ("getShouldHandleClick", "()Z", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShouldHandleClick.()Z", this, null);
                        return __rm;
                    } finally {
                    }
                }
                [Register ("setShouldHandleClick", "(Z)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue (value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldHandleClick.(Z)V", this, __args);
                    } finally {
                    }
                }
            }

			public unsafe DXCheckEditValue Value {
                [Register ("getValue", "()Lcom/devexpress/editors/DXCheckEditValue;", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getValue.()Lcom/devexpress/editors/DXCheckEditValue;", this, null);
                        return GetObject<DXCheckEditValue>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
                [Register ("setValue", "(Lcom/devexpress/editors/DXCheckEditValue;)V", "")]
                set {
                    try {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                        __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setValue.(Lcom/devexpress/editors/DXCheckEditValue;)V", this, __args);
                    } finally {
                        GC.KeepAlive (value);
                    }
                }
            }
            /// <summary>
            /// Forwards to the nested class's beginInit. EndInit below forwards to endInit, and no
            /// state is kept in C#.
            /// </summary>
            [Register ("beginInit", "()V", "")]
            public unsafe void BeginInit () {
                try {
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("beginInit.()V", this, null);
                } finally {
                }
            }

            [Register ("endInit", "()V", "")]
            public unsafe void EndInit () {
                try {
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("endInit.()V", this, null);
                } finally {
                }
            }

            /// <summary>
            /// The two-argument setValue on the nested Java class. The value wrapper is kept alive
            /// until the call returns.
            /// </summary>
            [Register ("setValue", "(Lcom/devexpress/editors/DXCheckEditValue;Z)V", "")]
            public unsafe void SetValue (DXCheckEditValue value, bool animated) {
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    __args [1] = new global::Java.Interop.JniArgumentValue (animated);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setValue.(Lcom/devexpress/editors/DXCheckEditValue;Z)V", this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }

            /// <summary>
            /// ICheckable toggle using virtual dispatch.
            /// </summary>
            [Register ("toggle", "()V", "")]
            public unsafe void Toggle () {
                try {
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("toggle.()V", this, null);
                } finally {
                }
            }

            /// <summary>
            /// Exposes value changes as a .NET event by sharing one IListenerImplementor per
            /// layout. That implementor is tracked through weak_implementor___SetOnActionListener
            /// and installed as the Java listener through OnActionListener.
            /// </summary>
            public event EventHandler<CheckEdit.EventArgs> Action {
                add {
                    // If the weak reference has no live implementor, the event creates one with
                    // __CreateIListenerImplementor, stores a new weak reference to it and installs
                    // it by assigning OnActionListener. Then it appends the handler. A second
                    // subscription reuses the same implementor and only appends.
                    global::Java.Interop.EventHelper.AddEventHandler<CheckEdit.IListener, CheckEdit.IListenerImplementor>(
                            ref weak_implementor___SetOnActionListener,
                            __CreateIListenerImplementor,
                            __v => OnActionListener = __v,
                            __h => __h.Handler += value);
                }
                remove {
                    // Removes the handler from the live implementor. When __IsEmpty then reports
                    // no handlers left, the Java listener is set to null and the weak reference is
                    // cleared. Two subscribers therefore need two removals before Java stops
                    // calling back. If no live implementor exists, nothing happens.
                    global::Java.Interop.EventHelper.RemoveEventHandler<CheckEdit.IListener, CheckEdit.IListenerImplementor>(
                            ref weak_implementor___SetOnActionListener,
                            CheckEdit.IListenerImplementor.__IsEmpty,
                            __v => OnActionListener = null,
                            __h => __h.Handler -= value);
                }
            }

            /// <summary>
            /// The layout itself becomes the sender passed to every Action handler.
            /// </summary>
            CheckEdit.IListenerImplementor __CreateIListenerImplementor()
            {
                return new CheckEdit.IListenerImplementor (this);
            }

            /// <summary>
            /// Wraps the nested Java class CheckEdit$CheckEditLayout$WhenMappings. It declares no
            /// members and no public constructor, so an instance can only wrap a reference that
            /// already exists.
            /// </summary>
            [Register ("com/devexpress/editors/CheckEdit$CheckEditLayout$WhenMappings", DoNotGenerateAcw=true)]
            public sealed class WhenMappings : Java.Lang.Object {
                internal static IntPtr class_ref {
                    get {
                        return _members.JniPeerType.PeerReference.Handle;
                    }
                }
                private static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/CheckEdit$CheckEditLayout$WhenMappings", typeof (WhenMappings)); 
                [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
                public override JniPeerMembers JniPeerMembers {
                    get {return _members;}
                }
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
                /// The only constructor. It binds an existing reference according to transfer.
                /// </summary>
                internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
                }
            }
        }

        /// <summary>
        /// Wraps the object stored in CheckEdit's static Companion field. Its drawable helpers are
        /// instance methods called on that object, whereas CheckEdit's drawable helpers call Java
        /// statics.
        /// </summary>
        [Register ("com/devexpress/editors/CheckEdit$Companion", DoNotGenerateAcw=true)]
        public sealed class CompanionStatic : Java.Lang.Object {
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            private static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/CheckEdit$Companion", typeof (CompanionStatic)); 
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get {return _members;}
            }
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

            internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
            }

            /// <summary>
            /// Binds the Java constructor that takes Kotlin's DefaultConstructorMarker. A null
            /// marker is passed as Java null. Creation uses the same guarded two-step sequence as
            /// the view constructors.
            /// </summary>
            [Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe CompanionStatic (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
                } finally {
                    GC.KeepAlive (_constructor_marker);
                }
            }

			[Register ("getDefaultCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
			public unsafe global::Android.Graphics.Drawables.Drawable GetDefaultCheckboxDrawable (global::Android.Content.Context? context) {
                // The key is held once in a constant, which pins down exactly which Java overload
                // this call resolves to.
                const string __id = "getDefaultCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                    // A nonvirtual instance call on the companion object, with no static lookup.
                    // The returned drawable reference is handed to GetObject for wrapping.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return GetObject<global::Android.Graphics.Drawables.Drawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (context);
                }
            }

			/// <summary>
			/// Same companion-instance pattern as GetDefaultCheckboxDrawable, with only the Java
			/// method name changed. The indeterminate and unchecked variants below repeat it.
			/// </summary>
			[Register ("getDefaultCheckedCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
			public unsafe global::Android.Graphics.Drawables.Drawable GetDefaultCheckedCheckboxDrawable (global::Android.Content.Context? context) {
                const string __id = "getDefaultCheckedCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return GetObject<global::Android.Graphics.Drawables.Drawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (context);
                }
            }

			[Register ("getDefaultIndeterminateCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
			public unsafe global::Android.Graphics.Drawables.Drawable GetDefaultIndeterminateCheckboxDrawable (global::Android.Content.Context? context) {
                const string __id = "getDefaultIndeterminateCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return GetObject<global::Android.Graphics.Drawables.Drawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (context);
                }
            }

			[Register ("getDefaultUncheckedCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
			public unsafe global::Android.Graphics.Drawables.Drawable GetDefaultUncheckedCheckboxDrawable (global::Android.Content.Context? context) {
                const string __id = "getDefaultUncheckedCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return GetObject<global::Android.Graphics.Drawables.Drawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (context);
                }
            }
        }

        /// <summary>
        /// The listener contract. The third Register argument names IListenerInvoker, the type used
        /// to wrap a Java object that implements the listener so C# can call it.
        /// </summary>
        [Register ("com/devexpress/editors/CheckEdit$Listener", "", "DevExpress.Android.Editors.CheckEdit/IListenerInvoker")]
        public interface IListener : IJavaObject, IJavaPeerable {

            /// <summary>
            /// The connector string names the static method in IListenerInvoker that supplies the
            /// callback delegate. Through it, Java calls reach a managed implementation such as
            /// IListenerImplementor.
            /// </summary>
            [Register ("onValueChanged", "(Lcom/devexpress/editors/DXCheckEditValue;)V", "GetOnValueChanged_Lcom_devexpress_editors_DXCheckEditValue_Handler:DevExpress.Android.Editors.CheckEdit/IListenerInvoker, DevExpress.Android.Editors")]
            void OnValueChanged (DXCheckEditValue newValue);

        }

        /// <summary>
        /// Presents a Java-side Listener implementation as a CheckEdit.IListener so that managed
        /// code can call onValueChanged on it.
        /// </summary>
        [global::Android.Runtime.Register ("com/devexpress/editors/CheckEdit$Listener", DoNotGenerateAcw=true)]
        internal class IListenerInvoker : Java.Lang.Object, CheckEdit.IListener {

            /// <summary>
            /// Global reference to the concrete Java class of the wrapped object, not to the
            /// interface. Method IDs are resolved against it, and Dispose releases it.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// The Listener interface class from _members. Validate uses it for the instance check.
            /// </summary>
            static IntPtr java_class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // Unlike the other wrappers, the threshold class here is the wrapped object's own
                // class, which is held per instance.
                get {
                    return class_ref;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps a handle as an IListener, reusing an existing peer if the runtime has one.
            /// With a zero handle the result is null.
            /// </summary>
            public static CheckEdit.IListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return GetObject<CheckEdit.IListener> (handle, transfer);
            }

            /// <summary>
            /// Rejects any handle whose object is not an instance of the Listener interface. It
            /// throws InvalidCastException naming the object's actual Java class, so a wrong object
            /// fails at wrap time rather than at the first call.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.CheckEdit.Listener"));
                return handle;
            }

            /// <summary>
            /// The global class reference is deleted once and the field then zeroed, so a second
            /// Dispose does not delete it twice. The base dispose runs last.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }
            
            /// <summary>
            /// Validate runs inside the base-constructor argument, so the check happens before the
            /// wrapper takes the handle. The body turns the class's local reference into a global
            /// one, which outlives the current JNI frame, and then drops the local reference.
            /// </summary>
            public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }
            
            /// <summary>
            /// Creates the callback delegate on first use and reuses it afterwards. The static
            /// field keeps it reachable, since Java keeps calling through it for as long as the
            /// process runs.
            /// </summary>
            static Delegate GetOnValueChanged_Lcom_devexpress_editors_DXCheckEditValue_Handler ()
            {
                if (cb_onValueChanged_Lcom_devexpress_editors_DXCheckEditValue_ == null)
                    cb_onValueChanged_Lcom_devexpress_editors_DXCheckEditValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnValueChanged_Lcom_devexpress_editors_DXCheckEditValue_);
                return cb_onValueChanged_Lcom_devexpress_editors_DXCheckEditValue_;
            }

            /// <summary>
            /// Entry point for Java calling onValueChanged on a managed implementation. Both
            /// references belong to the JNI call, hence DoNotTransfer. The peer for native__this is
            /// looked up and the call dispatched to it. The null-forgiving operator only silences
            /// the compiler, so a null value is still passed on.
            /// </summary>
            static void n_OnValueChanged_Lcom_devexpress_editors_DXCheckEditValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newValue)
            {
                CheckEdit.IListener? __this = global::Java.Lang.Object.GetObject<CheckEdit.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                DXCheckEditValue? newValue = global::Java.Lang.Object.GetObject<DXCheckEditValue> (native_newValue, JniHandleOwnership.DoNotTransfer);
                __this.OnValueChanged (newValue!);
            }

            /// <summary>
            /// Static cache behind the handler getter above. It stays null until the Java side
            /// first asks for the delegate.
            /// </summary>
            static Delegate cb_onValueChanged_Lcom_devexpress_editors_DXCheckEditValue_;
            /// <summary>
            /// Per-instance cache of the Java method ID. It is looked up against class_ref on the
            /// first call and zero until then.
            /// </summary>
            IntPtr id_onValueChanged_Lcom_devexpress_editors_DXCheckEditValue_;
            /// <summary>
            /// Managed-to-Java call. It resolves the method ID once, builds a one-slot JValue array
            /// on the stack from the value's handle, and invokes the method on the wrapped object
            /// with virtual dispatch.
            /// </summary>
            public unsafe void OnValueChanged (DXCheckEditValue newValue)
            {
                if (id_onValueChanged_Lcom_devexpress_editors_DXCheckEditValue_ == IntPtr.Zero)
                    id_onValueChanged_Lcom_devexpress_editors_DXCheckEditValue_ = JNIEnv.GetMethodID (class_ref, "onValueChanged", "(Lcom/devexpress/editors/DXCheckEditValue;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (newValue);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onValueChanged_Lcom_devexpress_editors_DXCheckEditValue_, __args);
            }

            /// <summary>
            /// The table for the Listener interface, which supplies java_class_ref and the managed
            /// peer type.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/CheckEdit$Listener", typeof (CheckEdit.IListenerInvoker));
        }
        /// <summary>
        /// Inside CheckEdit this nested type hides System.EventArgs, which is why the base class is
        /// written with its full global name.
        /// </summary>
        public class EventArgs : global::System.EventArgs {
            /// <summary>
            /// The value is set once by the constructor and exposed read-only through NewValue.
            /// </summary>
            private DXCheckEditValue newValue;
            public DXCheckEditValue NewValue {
                get {
                    return newValue;	
                }
            }
            public EventArgs(DXCheckEditValue newValue) {
                this.newValue = newValue;
            }
        }

        /// <summary>
        /// The managed listener behind both Action events. Register gives it a Java class of its
        /// own, so Java can hold it as a Listener and forward onValueChanged calls into
        /// OnValueChanged here.
        /// </summary>
        [Register ("mono/com/devexpress/editors/CheckEdit_ListenerImplementor")]
        internal sealed class IListenerImplementor : Java.Lang.Object, CheckEdit.IListener {
            /// <summary>
            /// The object reported as sender to handlers. It is fixed at construction to the
            /// CheckEdit or CheckEditLayout that created it.
            /// </summary>
            object sender;
            /// <summary>
            /// Multicast delegate built up by the Action add and remove accessors. It is null once
            /// every handler has been removed.
            /// </summary>
            public EventHandler<CheckEdit.EventArgs> Handler;
            /// <summary>
            /// The base constructor starts the Java instance through its no-argument constructor
            /// before the body runs. FinishCreateInstance then completes it on the handle that is
            /// already set.
            /// </summary>
            public IListenerImplementor (object sender)
                : base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/CheckEdit_ListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }
            public void OnValueChanged (DXCheckEditValue newValue)
            {
                // Copying the delegate to a local first means a removal that lands between the
                // check and the call cannot turn it into a null invocation.
                var h = Handler;
                if (h != null)
                    h (sender, new CheckEdit.EventArgs (newValue));
            }
            /// <summary>
            /// Used by RemoveEventHandler to decide when the last handler is gone, so it can clear
            /// the Java listener.
            /// </summary>
            internal static bool __IsEmpty (CheckEdit.IListenerImplementor value) {
                return value.Handler == null;
            }
        }
        /// <summary>
        /// Same shared-implementor event as CheckEditLayout.Action, using CheckEdit's own weak
        /// reference and its OnActionListener slot. Add installs the implementor on first use.
        /// Remove sets OnActionListener to null once no handler remains.
        /// </summary>
        public event EventHandler<CheckEdit.EventArgs> Action {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<CheckEdit.IListener, CheckEdit.IListenerImplementor>(
                        ref weak_implementor___SetOnActionListener,
                        __CreateIListenerImplementor,
                        __v => OnActionListener = __v,
                        __h => __h.Handler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<CheckEdit.IListener, CheckEdit.IListenerImplementor>(
                        ref weak_implementor___SetOnActionListener,
                        CheckEdit.IListenerImplementor.__IsEmpty,
                        __v => OnActionListener = null,
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Weak handle on CheckEdit's current implementor. It is cleared when the last Action
        /// handler is removed, and replaced when its target has been collected.
        /// </summary>
        System.WeakReference? weak_implementor___SetOnActionListener;

        /// <summary>
        /// Creates the implementor with this view as the sender of every Action notification.
        /// </summary>
        CheckEdit.IListenerImplementor __CreateIListenerImplementor()
        {
            return new CheckEdit.IListenerImplementor (this);
        }
    }
}
