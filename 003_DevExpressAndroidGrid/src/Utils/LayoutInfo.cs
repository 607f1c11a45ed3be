/*
 * Wraps a Java object that holds four int edges and also reports a width and a height. The public
 * constructor builds a new Java instance from left, top, right and bottom, while the internal
 * constructor wraps an existing one. Each property calls its Java getter on every read, and no
 * value is stored on the .NET side.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace DevExpress.Android.Grid.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='LayoutInfo']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/utils/LayoutInfo", DoNotGenerateAcw=true)]
	public sealed partial class LayoutInfo : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer states whether this wrapper owns the
		/// reference.
		/// </summary>
		internal LayoutInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static JNI member cache used by the constructor and every getter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/utils/LayoutInfo", typeof (LayoutInfo));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='LayoutInfo']/constructor[@name='LayoutInfo' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(IIII)V", "")]
		public unsafe LayoutInfo (int left, int top, int right, int bottom) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The slots are filled in the order left, top, right, bottom to match (IIII)V;
				// LayoutInfo(0, 10, 100, 50) passes 0, 10, 100 and 50 in that order, and
				// reordering them would change which edge Java receives.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (bottom);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(IIII)V", ((object) this).GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor
				// with the same four arguments.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIII)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Every read makes a separate non-virtual JNI call to getBottom.
		/// </summary>
		public unsafe int Bottom {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='LayoutInfo']/method[@name='getBottom' and count(parameter)=0]"
			[Register ("getBottom", "()I", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getBottom.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Comes from the Java getHeight getter, not from Top and Bottom combined in .NET.
		/// </summary>
		public unsafe int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='LayoutInfo']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getHeight.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Every read calls getLeft through JNI.
		/// </summary>
		public unsafe int Left {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='LayoutInfo']/method[@name='getLeft' and count(parameter)=0]"
			[Register ("getLeft", "()I", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLeft.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Every read calls getRight through JNI.
		/// </summary>
		public unsafe int Right {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='LayoutInfo']/method[@name='getRight' and count(parameter)=0]"
			[Register ("getRight", "()I", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getRight.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Every read calls getTop through JNI.
		/// </summary>
		public unsafe int Top {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='LayoutInfo']/method[@name='getTop' and count(parameter)=0]"
			[Register ("getTop", "()I", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getTop.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Comes from the Java getWidth getter, not from Left and Right combined in .NET.
		/// </summary>
		public unsafe int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.utils']/class[@name='LayoutInfo']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getWidth.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}
	}
}
