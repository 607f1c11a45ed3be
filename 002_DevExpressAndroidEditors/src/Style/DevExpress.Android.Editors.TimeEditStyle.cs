/*
 * Exposes the Java TimeEditStyle class to managed code as a sealed subclass of TextEditStyle with
 * two integer color properties. The parameterless constructor creates the Java object through
 * _members only when no handle is set yet. Each property getter and setter calls its Java accessor
 * non-virtually, using a key made of the method name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Style {
	/// <summary>
	/// <para>This type represents the style used to visualize the time editor.
	/// </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/style/TimeEditStyle", DoNotGenerateAcw=true)]
	public sealed class TimeEditStyle : global::DevExpress.Android.Editors.Style.TextEditStyle {
		/// <summary>
		/// Declared with new to hide the base class's class_ref, so it resolves TimeEditStyle's
		/// Java class rather than TextEditStyle's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// <para>Gets a Dalvik <c>class</c> object for this type. For internal use only.</para>
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer decides whether this wrapper takes over the
		/// incoming reference.
		/// </summary>
		internal TimeEditStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/style/TimeEditStyle", typeof (TimeEditStyle));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='TimeEditStyle']/constructor[@name='TimeEditStyle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TimeEditStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor receives IntPtr.Zero, so Handle is normally zero here; if it is
			// already set, the peer exists and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split into start and finish steps so that SetHandle binds the new
				// Java object to this wrapper, taking ownership of its local reference, between
				// the two.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public unsafe int DisabledTimeIconColor
		{
			[Register ("getDisabledTimeIconColor", "()I", "")]
			get {
				try {
					const string __id = "getDisabledTimeIconColor.()I";
					// The key pairs the Java method name with its JNI signature; "()I" takes no
					// arguments and returns a Java int.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setDisabledTimeIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledTimeIconColor.(I)V";
				try {
					// A one-slot argument array on the stack carries the int to the "(I)V" setter
					// and is only needed for the duration of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as DisabledTimeIconColor, routed to getTimeIconColor and setTimeIconColor.
		/// </summary>
		public unsafe int TimeIconColor
		{
			[Register ("getTimeIconColor", "()I", "")]
			get {
				try {
					const string __id = "getTimeIconColor.()I";
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setTimeIconColor", "(I)V", "")]
			set {
				const string __id = "setTimeIconColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

	}
}
