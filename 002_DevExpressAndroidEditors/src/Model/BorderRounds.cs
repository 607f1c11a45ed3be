/*
 * Lets managed code read, write and call a Java object that holds four float corner values
 * (top-left, top-right, bottom-left, bottom-right). Every field access, constructor and method
 * call goes through the shared static _members, which is bound to the Java class by its JNI name.
 * Calls run both ways: managed callers invoke the Java set and setAdjusted methods, and Java calls
 * reach managed code through cached delegates from the Get…Handler methods, which unwrap the
 * handles and call the virtual managed method, so a managed subclass override runs from either
 * side. Each constructor creates a Java object only when no handle is bound yet.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='BorderRounds']"
	[global::Android.Runtime.Register ("com/devexpress/editors/model/BorderRounds", DoNotGenerateAcw=true)]
	public class BorderRounds : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='BorderRounds']/field[@name='bottomLeft']"
		[Register ("bottomLeft")]
		public float BottomLeft {
			// Reads the Java field through JNI on every access; the ".F" suffix is the JNI type
			// descriptor for float, so it must match the field's declared Java type or the lookup
			// fails.
			get {
				float __ret = _members.InstanceFields.GetSingleValue ("bottomLeft.F", this);
				return __ret;
			}
			// Writes straight to the Java field; nothing is cached on the managed side, so a value
			// changed by Java code is seen by the next get, and the same holds for the other three
			// corners.
			set {
				try {
					_members.InstanceFields.SetValue ("bottomLeft.F", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='BorderRounds']/field[@name='bottomRight']"
		[Register ("bottomRight")]
		public float BottomRight {
			get {
				float __ret = _members.InstanceFields.GetSingleValue ("bottomRight.F", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("bottomRight.F", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='BorderRounds']/field[@name='topLeft']"
		[Register ("topLeft")]
		public float TopLeft {
			get {
				float __ret = _members.InstanceFields.GetSingleValue ("topLeft.F", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("topLeft.F", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='BorderRounds']/field[@name='topRight']"
		[Register ("topRight")]
		public float TopRight {
			get {
				float __ret = _members.InstanceFields.GetSingleValue ("topRight.F", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("topRight.F", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Class handle taken from the shared _members, so it is the same for every instance rather
		/// than tied to one object.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object machinery this class's own binding instead of the
			// base class's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, tells the runtime which Java class and managed type this binding
			// covers, so calls on managed subclasses can be told apart from calls on this exact
			// type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the JNI reference it is given.
		/// </summary>
		protected BorderRounds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegates cached by the Get…Handler methods below, one per overridable Java method; each
		/// stays null until its handler is first asked for it.
		/// </summary>
		static Delegate? cb_set_Lcom_devexpress_editors_model_BorderRounds_;
		static Delegate? cb_set_F;
		static Delegate? cb_set_FFFF;
		static Delegate? cb_setAdjusted_Lcom_devexpress_editors_model_BorderRounds_F;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='BorderRounds']/constructor[@name='BorderRounds' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BorderRounds () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, so the
			// constructor returns instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type rather than typeof(BorderRounds) lets a managed
				// subclass get a Java object of its own matching Java type.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Binds the new object's local reference to this instance before the Java
				// constructor runs; TransferLocalRef makes this wrapper the owner of that
				// reference.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object that is now bound to this
				// instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='BorderRounds']/constructor[@name='BorderRounds' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register (".ctor", "(FFFF)V", "")]
		public unsafe BorderRounds (float tl, float tr, float bl, float br) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments are laid out in the Java parameter order tl, tr, bl, br, which differs
				// from the order the properties are declared in; swapping two entries would hand
				// Java the wrong corner.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (tl);
				__args [1] = new JniArgumentValue (tr);
				__args [2] = new JniArgumentValue (bl);
				__args [3] = new JniArgumentValue (br);
				var __o = _members.InstanceMethods.StartCreateInstance ("(FFFF)V", this.GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(FFFF)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='BorderRounds']/constructor[@name='BorderRounds' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe BorderRounds (int all) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single value goes to Java as an int to match the (I)V signature, so unlike
				// Set(float) no fractional value can be given here.
				__args [0] = new JniArgumentValue (all);
				var __o = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Creates the delegate named in the Register attribute of Set(BorderRounds) on first
		/// request and returns the same one afterwards; the static field keeps it from being
		/// collected.
		/// </summary>
		static Delegate GetSet_Lcom_devexpress_editors_model_BorderRounds_Handler ()
		{
			if (cb_set_Lcom_devexpress_editors_model_BorderRounds_ == null)
				cb_set_Lcom_devexpress_editors_model_BorderRounds_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Set_Lcom_devexpress_editors_model_BorderRounds_);
			return cb_set_Lcom_devexpress_editors_model_BorderRounds_;
		}

		/// <summary>
		/// Entry point for Java calls to set(BorderRounds): both handles are looked up without
		/// taking ownership, then the virtual Set runs, so an override in a managed subclass is the
		/// code that executes.
		/// </summary>
		static IntPtr n_Set_Lcom_devexpress_editors_model_BorderRounds_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rounds)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Model.BorderRounds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var rounds = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Model.BorderRounds> (native_rounds, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new local JNI reference, which is what the Java
			// caller receives.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (rounds));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='BorderRounds']/method[@name='set' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.model.BorderRounds']]"
		[Register ("set", "(Lcom/devexpress/editors/model/BorderRounds;)Lcom/devexpress/editors/model/BorderRounds;", "GetSet_Lcom_devexpress_editors_model_BorderRounds_Handler")]
		public virtual unsafe global::DevExpress.Android.Editors.Model.BorderRounds? Set (global::DevExpress.Android.Editors.Model.BorderRounds? rounds)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument reaches Java as a zero handle, that is Java null; how set treats
				// it is decided on the Java side.
				__args [0] = new JniArgumentValue (rounds == null ? IntPtr.Zero : ((global::Java.Lang.Object) rounds).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("set.(Lcom/devexpress/editors/model/BorderRounds;)Lcom/devexpress/editors/model/BorderRounds;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is
				// released with the wrapper rather than left open; whether the result is this same
				// instance depends on the Java implementation.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.BorderRounds> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps rounds reachable until the JNI call has finished, since nothing in this
				// method references it after its handle is read.
				GC.KeepAlive (rounds);
			}
		}

		static Delegate GetSet_FHandler ()
		{
			if (cb_set_F == null)
				cb_set_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_L) n_Set_F);
			return cb_set_F;
		}

		static IntPtr n_Set_F (IntPtr jnienv, IntPtr native__this, float all)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Model.BorderRounds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as n_Set_Lcom_devexpress_editors_model_BorderRounds_: unwrap this, call
			// the virtual Set, return a local handle; the float passes through unchanged.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (all));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='BorderRounds']/method[@name='set' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("set", "(F)Lcom/devexpress/editors/model/BorderRounds;", "GetSet_FHandler")]
		public virtual unsafe global::DevExpress.Android.Editors.Model.BorderRounds? Set (float all)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (all);
				// One value for all corners is passed as a float here, matching the (F) signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("set.(F)Lcom/devexpress/editors/model/BorderRounds;", this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.BorderRounds> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate GetSet_FFFFHandler ()
		{
			if (cb_set_FFFF == null)
				cb_set_FFFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFFFF_L) n_Set_FFFF);
			return cb_set_FFFF;
		}

		static IntPtr n_Set_FFFF (IntPtr jnienv, IntPtr native__this, float tl, float tr, float bl, float br)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Model.BorderRounds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The four floats reach the virtual Set in the same tl, tr, bl, br order that Java
			// sent them.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (tl, tr, bl, br));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='BorderRounds']/method[@name='set' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("set", "(FFFF)Lcom/devexpress/editors/model/BorderRounds;", "GetSet_FFFFHandler")]
		public virtual unsafe global::DevExpress.Android.Editors.Model.BorderRounds? Set (float tl, float tr, float bl, float br)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (tl);
				__args [1] = new JniArgumentValue (tr);
				__args [2] = new JniArgumentValue (bl);
				__args [3] = new JniArgumentValue (br);
				// Java receives the corners in tl, tr, bl, br order, the same order as the
				// four-argument constructor.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("set.(FFFF)Lcom/devexpress/editors/model/BorderRounds;", this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.BorderRounds> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate GetSetAdjusted_Lcom_devexpress_editors_model_BorderRounds_FHandler ()
		{
			// Same lazy create-and-cache step as the other handlers, for setAdjusted.
			if (cb_setAdjusted_Lcom_devexpress_editors_model_BorderRounds_F == null)
				cb_setAdjusted_Lcom_devexpress_editors_model_BorderRounds_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_L) n_SetAdjusted_Lcom_devexpress_editors_model_BorderRounds_F);
			return cb_setAdjusted_Lcom_devexpress_editors_model_BorderRounds_F;
		}

		static IntPtr n_SetAdjusted_Lcom_devexpress_editors_model_BorderRounds_F (IntPtr jnienv, IntPtr native__this, IntPtr native_rounds, float adjustment)
		{
			// Only this and rounds need unwrapping; adjustment passes through unchanged to the
			// virtual SetAdjusted.
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Model.BorderRounds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var rounds = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Model.BorderRounds> (native_rounds, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAdjusted (rounds, adjustment));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='BorderRounds']/method[@name='setAdjusted' and count(parameter)=2 and parameter[1][@type='com.devexpress.editors.model.BorderRounds'] and parameter[2][@type='float']]"
		[Register ("setAdjusted", "(Lcom/devexpress/editors/model/BorderRounds;F)Lcom/devexpress/editors/model/BorderRounds;", "GetSetAdjusted_Lcom_devexpress_editors_model_BorderRounds_FHandler")]
		public virtual unsafe global::DevExpress.Android.Editors.Model.BorderRounds? SetAdjusted (global::DevExpress.Android.Editors.Model.BorderRounds? rounds, float adjustment)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null rounds is sent as a zero handle; adjustment follows as the second
				// argument to match the (L…;F) signature.
				__args [0] = new JniArgumentValue (rounds == null ? IntPtr.Zero : ((global::Java.Lang.Object) rounds).Handle);
				__args [1] = new JniArgumentValue (adjustment);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAdjusted.(Lcom/devexpress/editors/model/BorderRounds;F)Lcom/devexpress/editors/model/BorderRounds;", this, __args);
				// The returned local reference is owned by the new wrapper, as in the Set
				// overloads.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.BorderRounds> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps rounds reachable until Java has returned from setAdjusted.
				GC.KeepAlive (rounds);
			}
		}
		/// <summary>
		/// Shared binding to the Java class, resolved by its JNI name; every field access,
		/// constructor and call above goes through it, so that name must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/model/BorderRounds", typeof (BorderRounds));
	}
}
