/*
 * Exposes a Java text-editor style object to C# as a wrapper whose properties each forward one
 * getter or setter call through JNI to the Java instance. Every constructor and property call goes
 * through the one static _members table, which looks up a Java method by a "name.signature" string
 * and invokes it on this object's handle. The wrapper holds no instance fields of its own, so all
 * style state lives on the Java side. Integer properties pass their value unchanged in both
 * directions, while object-typed properties convert between wrappers and JNI references and map
 * null to a zero handle. BorderMode alone is virtual and also registers native callbacks, so Java
 * calls to getBorderMode or setBorderMode can reach an override in a managed subclass.
 */
using System;
using Java.Interop;

namespace DevExpress.Android.Editors.Style;

// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']"
[global::Android.Runtime.Register("com/devexpress/editors/style/TextEditStyle", DoNotGenerateAcw=true)]
public class TextEditStyle : global::Java.Lang.Object {
	/// <summary>
	/// JNI class reference of the Java type, read from the shared _members table. It is the same
	/// handle that ThresholdClass returns, exposed as internal so code in this assembly can read it
	/// without an instance.
	/// </summary>
	internal static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands base-class code this class's own member table instead of the base one. Lookups made
	/// for a TextEditStyle instance therefore resolve against the Java TextEditStyle class rather
	/// than the base Java object class.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Need to override JniPeerMembers to get correct reference.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType identify this wrapper level to the base object. Both come
	/// from _members, so they stay consistent with the table every accessor below uses.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Need to override JniPeerMembers to get correct reference.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override unsafe nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Need to override JniPeerMembers to get correct reference.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Single member table shared by all instances, built from the JNI class name and the managed
	/// type. It resolves the method IDs named by the "name.signature" keys the accessors pass. The
	/// class name here must agree with the Register attribute on the class, or every lookup targets
	/// the wrong Java class.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/style/TextEditStyle", typeof (TextEditStyle));

	/// <summary>
	/// Wraps a Java object that already exists, and transfer says whether this wrapper takes over
	/// the incoming reference. The GetObject calls in this class reach wrappers through this path
	/// when a Java object has no managed peer yet.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Need to override JniPeerMembers to get correct reference.")]
	protected TextEditStyle (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Creates a new Java TextEditStyle through its no-argument constructor and binds it to this
	/// wrapper. The base call starts with a zero handle and DoNotTransfer, so nothing is owned
	/// until SetHandle runs.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe TextEditStyle () : base ((global::System.IntPtr) 0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already set when the runtime has bound a Java instance before this body
		// runs. In that case returning here avoids creating a second Java object for the same
		// wrapper.
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;

		try {
			// Passing GetType() rather than the declared type lets a managed subclass be created
			// as its own Java peer class. The "()V" signature selects the no-argument Java
			// constructor, and null means no arguments.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef hands the local reference from StartCreateInstance to the wrapper,
			// which keeps its own reference in place of the local one. The handle is set before
			// FinishCreateInstance so that Java code running inside the constructor can map back
			// to this object.
			SetHandle (__id.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same "()V" signature that StartCreateInstance used.
			// The two signature strings must match, or the constructor that runs differs from the
			// one the object was prepared for.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	/// <summary>
	/// Int value stored on the Java object and read back on every access. Nothing is cached here,
	/// so two reads can differ if Java code changes the style in between.
	/// </summary>
	public unsafe int AffixColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getAffixColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAffixColor", "()I", "")]
		get {
			try {
				// Nonvirtual invocation runs the Java TextEditStyle implementation of
				// getAffixColor even when the Java object is a subclass that overrides it. The
				// method ID is found in _members by the "getAffixColor.()I" key.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getAffixColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setAffixColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setAffixColor", "(I)V", "")]
		set {
			// The key must match the Java name and JNI signature exactly: (I)V means one int
			// parameter and a void return. A mismatch makes the lookup fail at run time rather
			// than at build time.
			const string __id = "setAffixColor.(I)V";
			try {
				// The argument array lives on the stack only for this call, which is enough
				// because the Java method receives the int by value. Its length must equal the
				// parameter count in the signature, here one.
				var __args = stackalloc JniArgumentValue [1];
				// The int is copied as is, with no range or sign check on this side, so -1 arrives
				// in Java as -1.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Uses the same single-int JNI pattern as AffixColor. Any check on the value, such as
	/// rejecting negatives, is left to the Java setter, because this wrapper applies none.
	/// </summary>
	public unsafe int AffixIndent {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getAffixIndent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAffixIndent", "()I", "")]
		get {
			try {
				// Returns exactly what getAffixIndent returns, so a Java default of 0 reads as 0
				// here.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getAffixIndent.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setAffixIndent' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setAffixIndent", "(I)V", "")]
		set {
			const string __id = "setAffixIndent.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Plain int pass-through to getBorderColor and setBorderColor. It is separate from
	/// DisabledBorderColor and FocusedBorderColor, and this wrapper never copies one into another.
	/// </summary>
	public unsafe int BorderColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getBorderColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getBorderColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getBorderColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setBorderColor", "(I)V", "")]
		set {
			const string __id = "setBorderColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The call returns once the Java setter has finished, so a read right after this
				// one sees whatever the Java side stored.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for Java calls into getBorderMode. It stays null until the runtime first
	/// asks GetGetBorderModeHandler for it, and later requests reuse it.
	/// </summary>
	static Delegate? cb_getBorderMode;
	/// <summary>
	/// Named by the third argument of the Register attribute on the BorderMode getter, which is how
	/// the runtime finds it when registering native methods for a managed subclass. Renaming one
	/// without the other breaks that link.
	/// </summary>
	static Delegate GetGetBorderModeHandler ()
	{
		if (cb_getBorderMode == null)
			cb_getBorderMode = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBorderMode));
		return cb_getBorderMode;
	}

	/// <summary>
	/// Entry point Java reaches for getBorderMode on an object whose peer is a managed subclass.
	/// jnienv is the JNI environment and native__this is the calling object's reference.
	/// </summary>
	static nint n_GetBorderMode (nint jnienv, nint native__this)
	{
		// DoNotTransfer leaves ownership of native__this with Java, which only lends it for this
		// call. The lookup finds or builds the managed wrapper, and the ! asserts that it is not
		// null.
		TextEditStyle __this = global::Java.Lang.Object.GetObject<TextEditStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Reading BorderMode dispatches virtually, so a subclass override supplies the value.
		// ToLocalJniHandle returns a fresh local reference for Java to own, or a zero handle when
		// the value is null.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BorderMode);
	}

	static Delegate? cb_setBorderMode_Lcom_devexpress_editors_DXBorderMode_;
	/// <summary>
	/// Paired with the setter's Register attribute in the same way the getter handler is paired
	/// with the getter's. The long name repeats the JNI parameter type so overloads would stay
	/// distinct.
	/// </summary>
	static Delegate GetSetBorderMode_Lcom_devexpress_editors_DXBorderMode_Handler ()
	{
		if (cb_setBorderMode_Lcom_devexpress_editors_DXBorderMode_ == null)
			cb_setBorderMode_Lcom_devexpress_editors_DXBorderMode_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetBorderMode_Lcom_devexpress_editors_DXBorderMode_));
		return cb_setBorderMode_Lcom_devexpress_editors_DXBorderMode_;
	}

	/// <summary>
	/// Java-to-managed entry point for setBorderMode. native_value is the argument's reference and
	/// may be zero.
	/// </summary>
	static void n_SetBorderMode_Lcom_devexpress_editors_DXBorderMode_ (nint jnienv, nint native__this, nint native_value)
	{
		TextEditStyle __this = global::Java.Lang.Object.GetObject<TextEditStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Wraps the incoming reference without taking ownership. A zero reference yields null, so
		// a Java null reaches the property as null.
		global::DevExpress.Android.Editors.DXBorderMode? value = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXBorderMode> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Assigning through the virtual property lets a subclass override see the value. Nothing
		// is returned to Java, matching the void setter.
		__this.BorderMode = value;
	}

	/// <summary>
	/// The only virtual property, and the only one whose Register attributes name connector
	/// methods, so it alone can be overridden in C# and still be seen from Java. The value is an
	/// object wrapper, and null is allowed in both directions.
	/// </summary>
	public virtual unsafe global::DevExpress.Android.Editors.DXBorderMode? BorderMode {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getBorderMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getBorderMode", "()Lcom/devexpress/editors/DXBorderMode;", "GetGetBorderModeHandler")]
		get {
			const string __id = "getBorderMode.()Lcom/devexpress/editors/DXBorderMode;";
			try {
				// Virtual invocation lets a Java subclass override of getBorderMode run, unlike
				// the nonvirtual calls used by every other accessor here.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper machinery,
				// which keeps its own reference in its place. A zero reference comes back as null,
				// and an existing wrapper for the same Java object may be returned instead of a
				// new one.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXBorderMode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setBorderMode' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.DXBorderMode']]"
		[global::Android.Runtime.Register ("setBorderMode", "(Lcom/devexpress/editors/DXBorderMode;)V", "GetSetBorderMode_Lcom_devexpress_editors_DXBorderMode_Handler")]
		set {
		// Signature key for one DXBorderMode object parameter with a void result; the L...; form
		// names the Java class of the argument.
		const string __id = "setBorderMode.(Lcom/devexpress/editors/DXBorderMode;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null maps to IntPtr.Zero so Java receives null. Otherwise the wrapper's current
				// handle is passed, read through Java.Lang.Object.
				__args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the value's wrapper reachable until the Java call has returned. Without it
				// the collector could finalize the wrapper and release its handle while Java is
				// still reading it.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Object-valued like BorderMode but not virtual, so it has no connector and both accessors use
	/// nonvirtual JNI calls. A C# subclass cannot change what Java sees from getBorderRounds.
	/// </summary>
	public unsafe global::DevExpress.Android.Editors.Model.BorderRounds? BorderRounds {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getBorderRounds' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getBorderRounds", "()Lcom/devexpress/editors/model/BorderRounds;", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBorderRounds.()Lcom/devexpress/editors/model/BorderRounds;", this, null);
				// Each read finds or builds a wrapper around the object getBorderRounds returns.
				// Whether editing that object changes the style depends on whether Java hands back
				// its stored instance or a copy; nothing here copies it.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.BorderRounds> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setBorderRounds' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.model.BorderRounds']]"
		[global::Android.Runtime.Register ("setBorderRounds", "(Lcom/devexpress/editors/model/BorderRounds;)V", "")]
		set {
			const string __id = "setBorderRounds.(Lcom/devexpress/editors/model/BorderRounds;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Here the handle is read from value directly, without the Java.Lang.Object cast
				// used for BorderMode and CornerMode. Null is still sent as a zero handle.
				__args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Same reason as in the BorderMode setter: the wrapper must outlive the call that
				// uses its handle.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Int pass-through; the value reaches setBorderThickness as given, so 0 is sent as 0 and not
	/// replaced by a default here.
	/// </summary>
	public unsafe int BorderThickness {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getBorderThickness' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getBorderThickness", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getBorderThickness.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setBorderThickness' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setBorderThickness", "(I)V", "")]
		set {
			const string __id = "setBorderThickness.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the Java bottom-text indent. It is set independently of the other indent
	/// properties, and this wrapper adds no offset.
	/// </summary>
	public unsafe int BottomTextTopIndent {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getBottomTextTopIndent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getBottomTextTopIndent", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getBottomTextTopIndent.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setBottomTextTopIndent' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setBottomTextTopIndent", "(I)V", "")]
		set {
			const string __id = "setBottomTextTopIndent.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through; it is separate from DisabledBoxBackgroundColor, and a read returns only
	/// what getBoxBackgroundColor reports.
	/// </summary>
	public unsafe int BoxBackgroundColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getBoxBackgroundColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getBoxBackgroundColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getBoxBackgroundColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setBoxBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setBoxBackgroundColor", "(I)V", "")]
		set {
			const string __id = "setBoxBackgroundColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Set independently of MinBoxHeight. This wrapper does not compare the two, so any clamping
	/// between them is up to the Java side.
	/// </summary>
	public unsafe int BoxHeight {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getBoxHeight' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getBoxHeight", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getBoxHeight.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setBoxHeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setBoxHeight", "(I)V", "")]
		set {
			const string __id = "setBoxHeight.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Shares the Thickness type with NoLabelBoxPadding and Padding. The three use separate Java
	/// methods and keys, so setting one here does not set the others.
	/// </summary>
	public unsafe global::DevExpress.Android.Editors.Model.Thickness? BoxPadding {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getBoxPadding' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getBoxPadding", "()Lcom/devexpress/editors/model/Thickness;", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBoxPadding.()Lcom/devexpress/editors/model/Thickness;", this, null);
				// A zero reference from getBoxPadding comes back as null, so callers must handle a
				// missing padding object.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.Thickness> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setBoxPadding' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.model.Thickness']]"
		[global::Android.Runtime.Register ("setBoxPadding", "(Lcom/devexpress/editors/model/Thickness;)V", "")]
		set {
			const string __id = "setBoxPadding.(Lcom/devexpress/editors/model/Thickness;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null is sent as a zero handle, which the Java setter receives as null.
				__args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Int pass-through; it is kept apart from the other indents and read back from Java on each
	/// access.
	/// </summary>
	public unsafe int CharacterCounterStartIndent {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getCharacterCounterStartIndent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCharacterCounterStartIndent", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCharacterCounterStartIndent.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setCharacterCounterStartIndent' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setCharacterCounterStartIndent", "(I)V", "")]
		set {
			const string __id = "setCharacterCounterStartIndent.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the clear-icon color, separate from DisabledClearIconColor.
	/// </summary>
	public unsafe int ClearIconColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getClearIconColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getClearIconColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getClearIconColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setClearIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setClearIconColor", "(I)V", "")]
		set {
			const string __id = "setClearIconColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Object-valued like BorderMode but nonvirtual, so it has no connector and a C# subclass
	/// cannot intercept Java reads of it.
	/// </summary>
	public unsafe global::DevExpress.Android.Editors.DXCornerMode? CornerMode {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getCornerMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCornerMode", "()Lcom/devexpress/editors/DXCornerMode;", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCornerMode.()Lcom/devexpress/editors/DXCornerMode;", this, null);
				// The returned local reference is taken over by the wrapper machinery, and null
				// comes back when Java returns null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCornerMode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setCornerMode' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.DXCornerMode']]"
		[global::Android.Runtime.Register ("setCornerMode", "(Lcom/devexpress/editors/DXCornerMode;)V", "")]
		set {
			const string __id = "setCornerMode.(Lcom/devexpress/editors/DXCornerMode;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Uses the same cast to Java.Lang.Object as BorderMode to read the handle; null
				// becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the passed wrapper alive until setCornerMode has returned.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Int pass-through to the cursor color; this wrapper does no conversion.
	/// </summary>
	public unsafe int CursorColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getCursorColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCursorColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCursorColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setCursorColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setCursorColor", "(I)V", "")]
		set {
			const string __id = "setCursorColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// The first of the Disabled* ints. Each is a separate Java property with its own key, and this
	/// wrapper derives none of them from its enabled counterpart, so DisabledAffixColor is not
	/// computed from AffixColor.
	/// </summary>
	public unsafe int DisabledAffixColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getDisabledAffixColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDisabledAffixColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledAffixColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setDisabledAffixColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDisabledAffixColor", "(I)V", "")]
		set {
			const string __id = "setDisabledAffixColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Independent of BorderColor and FocusedBorderColor; each read calls getDisabledBorderColor.
	/// </summary>
	public unsafe int DisabledBorderColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getDisabledBorderColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDisabledBorderColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledBorderColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setDisabledBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDisabledBorderColor", "(I)V", "")]
		set {
			const string __id = "setDisabledBorderColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through; the border thickness for other states lives in BorderThickness and
	/// FocusedBorderThickness, which are set separately.
	/// </summary>
	public unsafe int DisabledBorderThickness {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getDisabledBorderThickness' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDisabledBorderThickness", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledBorderThickness.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setDisabledBorderThickness' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDisabledBorderThickness", "(I)V", "")]
		set {
			const string __id = "setDisabledBorderThickness.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the disabled box background color.
	/// </summary>
	public unsafe int DisabledBoxBackgroundColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getDisabledBoxBackgroundColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDisabledBoxBackgroundColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledBoxBackgroundColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setDisabledBoxBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDisabledBoxBackgroundColor", "(I)V", "")]
		set {
			const string __id = "setDisabledBoxBackgroundColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the disabled clear-icon color.
	/// </summary>
	public unsafe int DisabledClearIconColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getDisabledClearIconColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDisabledClearIconColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledClearIconColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setDisabledClearIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDisabledClearIconColor", "(I)V", "")]
		set {
			const string __id = "setDisabledClearIconColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the disabled end-icon color, paired with EndIconColor only by name.
	/// </summary>
	public unsafe int DisabledEndIconColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getDisabledEndIconColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDisabledEndIconColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledEndIconColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setDisabledEndIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDisabledEndIconColor", "(I)V", "")]
		set {
			const string __id = "setDisabledEndIconColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the disabled error-icon color.
	/// </summary>
	public unsafe int DisabledErrorIconColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getDisabledErrorIconColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDisabledErrorIconColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledErrorIconColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setDisabledErrorIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDisabledErrorIconColor", "(I)V", "")]
		set {
			const string __id = "setDisabledErrorIconColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the disabled help-text color.
	/// </summary>
	public unsafe int DisabledHelpTextColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getDisabledHelpTextColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDisabledHelpTextColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledHelpTextColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setDisabledHelpTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDisabledHelpTextColor", "(I)V", "")]
		set {
			const string __id = "setDisabledHelpTextColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the disabled label color, separate from LabelColor and
	/// FocusedLabelColor.
	/// </summary>
	public unsafe int DisabledLabelColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getDisabledLabelColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDisabledLabelColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledLabelColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setDisabledLabelColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDisabledLabelColor", "(I)V", "")]
		set {
			const string __id = "setDisabledLabelColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the disabled start-icon color.
	/// </summary>
	public unsafe int DisabledStartIconColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getDisabledStartIconColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDisabledStartIconColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledStartIconColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setDisabledStartIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDisabledStartIconColor", "(I)V", "")]
		set {
			const string __id = "setDisabledStartIconColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the disabled text color; TextColor is left unchanged by setting it.
	/// </summary>
	public unsafe int DisabledTextColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getDisabledTextColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDisabledTextColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledTextColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setDisabledTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDisabledTextColor", "(I)V", "")]
		set {
			const string __id = "setDisabledTextColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the end-icon color.
	/// </summary>
	public unsafe int EndIconColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getEndIconColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getEndIconColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getEndIconColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setEndIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setEndIconColor", "(I)V", "")]
		set {
			const string __id = "setEndIconColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Plain int passed through unchanged. Which values count as valid is decided by
	/// setEndIconVerticalGravity, because nothing here checks the value.
	/// </summary>
	public unsafe int EndIconVerticalGravity {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getEndIconVerticalGravity' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getEndIconVerticalGravity", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getEndIconVerticalGravity.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setEndIconVerticalGravity' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setEndIconVerticalGravity", "(I)V", "")]
		set {
			const string __id = "setEndIconVerticalGravity.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the error color, separate from ErrorIconColor.
	/// </summary>
	public unsafe int ErrorColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getErrorColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getErrorColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getErrorColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setErrorColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setErrorColor", "(I)V", "")]
		set {
			const string __id = "setErrorColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the error-icon color.
	/// </summary>
	public unsafe int ErrorIconColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getErrorIconColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getErrorIconColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getErrorIconColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setErrorIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setErrorIconColor", "(I)V", "")]
		set {
			const string __id = "setErrorIconColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the border color for the focused state.
	/// </summary>
	public unsafe int FocusedBorderColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getFocusedBorderColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getFocusedBorderColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getFocusedBorderColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setFocusedBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setFocusedBorderColor", "(I)V", "")]
		set {
			const string __id = "setFocusedBorderColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through; independent of BorderThickness and DisabledBorderThickness.
	/// </summary>
	public unsafe int FocusedBorderThickness {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getFocusedBorderThickness' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getFocusedBorderThickness", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getFocusedBorderThickness.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setFocusedBorderThickness' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setFocusedBorderThickness", "(I)V", "")]
		set {
			const string __id = "setFocusedBorderThickness.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the label color for the focused state.
	/// </summary>
	public unsafe int FocusedLabelColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getFocusedLabelColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getFocusedLabelColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getFocusedLabelColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setFocusedLabelColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setFocusedLabelColor", "(I)V", "")]
		set {
			const string __id = "setFocusedLabelColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the help-text color.
	/// </summary>
	public unsafe int HelpTextColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getHelpTextColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getHelpTextColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getHelpTextColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setHelpTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setHelpTextColor", "(I)V", "")]
		set {
			const string __id = "setHelpTextColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through; kept apart from IconSpacing, and this wrapper adds neither value to the
	/// other.
	/// </summary>
	public unsafe int IconIndent {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getIconIndent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getIconIndent", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getIconIndent.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setIconIndent' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setIconIndent", "(I)V", "")]
		set {
			const string __id = "setIconIndent.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the icon spacing.
	/// </summary>
	public unsafe int IconSpacing {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getIconSpacing' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getIconSpacing", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getIconSpacing.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setIconSpacing' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setIconSpacing", "(I)V", "")]
		set {
			const string __id = "setIconSpacing.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the label color.
	/// </summary>
	public unsafe int LabelColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getLabelColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLabelColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLabelColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setLabelColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setLabelColor", "(I)V", "")]
		set {
			const string __id = "setLabelColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through; a value of 0 is sent to Java as 0, and its effect is decided by the Java
	/// side.
	/// </summary>
	public unsafe int LabelShakeAmplitude {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getLabelShakeAmplitude' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLabelShakeAmplitude", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLabelShakeAmplitude.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setLabelShakeAmplitude' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setLabelShakeAmplitude", "(I)V", "")]
		set {
			const string __id = "setLabelShakeAmplitude.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the indent between label text and border.
	/// </summary>
	public unsafe int LabelTextBorderIndent {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getLabelTextBorderIndent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLabelTextBorderIndent", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLabelTextBorderIndent.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setLabelTextBorderIndent' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setLabelTextBorderIndent", "(I)V", "")]
		set {
			const string __id = "setLabelTextBorderIndent.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Set independently of BoxHeight; the wrapper does not enforce that BoxHeight stays at or
	/// above it.
	/// </summary>
	public unsafe int MinBoxHeight {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getMinBoxHeight' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMinBoxHeight", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMinBoxHeight.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setMinBoxHeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setMinBoxHeight", "(I)V", "")]
		set {
			const string __id = "setMinBoxHeight.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through; not compared with MinEditorWidth here.
	/// </summary>
	public unsafe int MinBoxWidth {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getMinBoxWidth' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMinBoxWidth", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMinBoxWidth.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setMinBoxWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setMinBoxWidth", "(I)V", "")]
		set {
			const string __id = "setMinBoxWidth.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the minimum editor width.
	/// </summary>
	public unsafe int MinEditorWidth {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getMinEditorWidth' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMinEditorWidth", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMinEditorWidth.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setMinEditorWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setMinEditorWidth", "(I)V", "")]
		set {
			const string __id = "setMinEditorWidth.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// A separate Thickness property from BoxPadding. The object is exchanged by reference, with
	/// null mapped to a zero handle on the way in and a zero handle mapped to null on the way out.
	/// </summary>
	public unsafe global::DevExpress.Android.Editors.Model.Thickness? NoLabelBoxPadding {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getNoLabelBoxPadding' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getNoLabelBoxPadding", "()Lcom/devexpress/editors/model/Thickness;", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNoLabelBoxPadding.()Lcom/devexpress/editors/model/Thickness;", this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.Thickness> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setNoLabelBoxPadding' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.model.Thickness']]"
		[global::Android.Runtime.Register ("setNoLabelBoxPadding", "(Lcom/devexpress/editors/model/Thickness;)V", "")]
		set {
			const string __id = "setNoLabelBoxPadding.(Lcom/devexpress/editors/model/Thickness;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the passed Thickness wrapper alive until the Java setter has returned.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Another Thickness property, with its own getPadding and setPadding keys; it is independent
	/// of BoxPadding.
	/// </summary>
	public unsafe global::DevExpress.Android.Editors.Model.Thickness? Padding {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getPadding' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPadding", "()Lcom/devexpress/editors/model/Thickness;", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPadding.()Lcom/devexpress/editors/model/Thickness;", this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.Thickness> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setPadding' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.model.Thickness']]"
		[global::Android.Runtime.Register ("setPadding", "(Lcom/devexpress/editors/model/Thickness;)V", "")]
		set {
			const string __id = "setPadding.(Lcom/devexpress/editors/model/Thickness;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrapper reachable for the duration of the setPadding call.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Int pass-through to the placeholder text color.
	/// </summary>
	public unsafe int PlaceholderTextColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getPlaceholderTextColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPlaceholderTextColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPlaceholderTextColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setPlaceholderTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setPlaceholderTextColor", "(I)V", "")]
		set {
			const string __id = "setPlaceholderTextColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the start-icon color.
	/// </summary>
	public unsafe int StartIconColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getStartIconColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getStartIconColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getStartIconColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setStartIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setStartIconColor", "(I)V", "")]
		set {
			const string __id = "setStartIconColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through, handled like EndIconVerticalGravity, with no value check on this side.
	/// </summary>
	public unsafe int StartIconVerticalGravity {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getStartIconVerticalGravity' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getStartIconVerticalGravity", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getStartIconVerticalGravity.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setStartIconVerticalGravity' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setStartIconVerticalGravity", "(I)V", "")]
		set {
			const string __id = "setStartIconVerticalGravity.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Int pass-through to the text color, separate from DisabledTextColor.
	/// </summary>
	public unsafe int TextColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='getTextColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTextColor", "()I", "")]
		get {
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getTextColor.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TextEditStyle']/method[@name='setTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setTextColor", "(I)V", "")]
		set {
			const string __id = "setTextColor.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Like every int setter here, the call passes no object, so no GC.KeepAlive is
				// needed after it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
