/*
 * Managed wrapper for the Java TextSizeInfo. It holds an android.util.Size together with a top and
 * a bottom text margin, and each value is read back from Java on every access. The values are
 * fixed by the constructor; Copy makes a new instance and does not change the current one.
 * Component1 to Component3 and Copy follow Kotlin's data-class naming, while SizeWithMargins asks
 * the Java side for a derived size. Every call goes through the shared _members table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='TextSizeInfo']"
	[Register ("com/devexpress/editors/layout2/TextSizeInfo", DoNotGenerateAcw=true)]
	public sealed class TextSizeInfo : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java TextSizeInfo class, used by the constructor and by every
		/// getter and method below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout2/TextSizeInfo", typeof (TextSizeInfo));
	
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	
		/// <summary>
		/// Internal because the class is sealed, so only this assembly wraps existing Java
		/// TextSizeInfo references.
		/// </summary>
		internal TextSizeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='TextSizeInfo']/constructor[@name='TextSizeInfo' and count(parameter)=3 and parameter[1][@type='android.util.Size'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/util/Size;II)V", "")]
		public unsafe TextSizeInfo (global::Android.Util.Size size, int textTopMargin, int textBottomMargin) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java handle is already attached, so a second Java TextSizeInfo
			// is never made.
			if (Handle != IntPtr.Zero)
				return;
	
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null size is sent as a JNI null; the two int margins are passed as plain JNI
				// ints with no range check.
				__args [0] = new global::Java.Interop.JniArgumentValue ((global::Android.Runtime.IJavaObject) size == null ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (textTopMargin);
				__args [2] = new global::Java.Interop.JniArgumentValue (textBottomMargin);
				// The argument order must match (Size, int, int): textTopMargin goes before
				// textBottomMargin.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/util/Size;II)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/util/Size;II)V", this, __args);
			} finally {
				// Only size needs KeepAlive, because the two ints are copied into the argument
				// array by value.
				GC.KeepAlive (size);
			}
		}
	
		public unsafe global::Android.Util.Size Size {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='TextSizeInfo']/method[@name='getSize' and count(parameter)=0]"
			[Register ("getSize", "()Landroid/util/Size;", "")]
			get {
				const string __id = "getSize.()Landroid/util/Size;";
				try {
					// Non-virtual calls are used because the class is sealed, so no managed
					// subclass can override these getters; each read makes a fresh Java call.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The returned Size takes over the local reference; a null Java result gives a
					// null Size.
					return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe int TextBottomMargin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='TextSizeInfo']/method[@name='getTextBottomMargin' and count(parameter)=0]"
			[Register ("getTextBottomMargin", "()I", "")]
			get {
				const string __id = "getTextBottomMargin.()I";
				try {
					// Reads the bottom margin, the third constructor value, from Java each time
					// the property is read.
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe int TextTopMargin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='TextSizeInfo']/method[@name='getTextTopMargin' and count(parameter)=0]"
			[Register ("getTextTopMargin", "()I", "")]
			get {
				const string __id = "getTextTopMargin.()I";
				try {
					// Returns the top margin, which was passed as the second constructor argument.
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='TextSizeInfo']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Landroid/util/Size;", "")]
		public unsafe global::Android.Util.Size Component1 ()
		{
			const string __id = "component1.()Landroid/util/Size;";
			try {
				// Follows the constructor's parameter order, so Component1 gives the same Size
				// that the Size property reads.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='TextSizeInfo']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			const string __id = "component2.()I";
			try {
				// Second constructor value, which is textTopMargin, the same value TextTopMargin
				// returns.
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='TextSizeInfo']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()I", "")]
		public unsafe int Component3 ()
		{
			const string __id = "component3.()I";
			try {
				// Third constructor value, which is textBottomMargin, the same value
				// TextBottomMargin returns.
				int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='TextSizeInfo']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='android.util.Size'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("copy", "(Landroid/util/Size;II)Lcom/devexpress/editors/layout2/TextSizeInfo;", "")]
		public unsafe global::DevExpress.Android.Editors.Layout2.TextSizeInfo Copy (global::Android.Util.Size size, int textTopMargin, int textBottomMargin)
		{
			// Returns a new TextSizeInfo built from the three given values; the current instance
			// is not changed, and C# callers must pass all three.
			const string __id = "copy.(Landroid/util/Size;II)Lcom/devexpress/editors/layout2/TextSizeInfo;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// As in the constructor, a null size is passed to Java as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((global::Android.Runtime.IJavaObject) size == null ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (textTopMargin);
				__args [2] = new global::Java.Interop.JniArgumentValue (textBottomMargin);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The copy comes back as a new local reference, which the returned wrapper takes
				// over.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout2.TextSizeInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps size alive until the Java copy call has finished reading its handle.
				GC.KeepAlive (size);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='TextSizeInfo']/method[@name='sizeWithMargins' and count(parameter)=0]"
		[Register ("sizeWithMargins", "()Landroid/util/Size;", "")]
		public unsafe global::Android.Util.Size SizeWithMargins ()
		{
			// The size that includes the margins is computed by the Java method, and each call
			// returns a new managed wrapper of its result.
			const string __id = "sizeWithMargins.()Landroid/util/Size;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
