/*
 * Managed counterpart of the Java MultilineOutlinedLayout, a subclass of the outlined layout with
 * no methods of its own; its calc methods are the ones inherited from OutlinedLayout. The
 * protected constructor wraps a Java object that already exists, and the public one creates a new
 * Java object for a given editor. The static _members table ties this type to its Java class name
 * and supplies JniPeerMembers, ThresholdClass and ThresholdType.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='MultilineOutlinedLayout']"
	[Register ("com/devexpress/editors/layout2/MultilineOutlinedLayout", DoNotGenerateAcw=true)]
	public class MultilineOutlinedLayout : global::DevExpress.Android.Editors.Layout2.OutlinedLayout {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout2/MultilineOutlinedLayout", typeof (MultilineOutlinedLayout));
	
		/// <summary>
		/// Hides OutlinedLayout.class_ref with this class's own handle; code that reads the
		/// parent's class_ref still gets the parent class.
		/// </summary>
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
		/// Wraps an existing Java reference; whether this object takes ownership of that reference
		/// depends on transfer.
		/// </summary>
		protected MultilineOutlinedLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='MultilineOutlinedLayout']/constructor[@name='MultilineOutlinedLayout' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.EditBase']]"
		[Register (".ctor", "(Lcom/devexpress/editors/EditBase;)V", "")]
		public unsafe MultilineOutlinedLayout (global::DevExpress.Android.Editors.EditBase edit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If construction has already attached a Java handle, the method returns early so no
			// duplicate Java object is made.
			if (Handle != IntPtr.Zero)
				return;
	
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The editor is passed as its Java handle, and a null editor becomes a JNI null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((global::Android.Runtime.IJavaObject) edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				// Allocation uses the runtime managed type, so a managed subclass of this layout
				// gets the matching Java type created.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/editors/EditBase;)V", this.GetType (), __args);
				// SetHandle takes over the local reference returned by allocation, before
				// FinishCreateInstance runs the Java constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/editors/EditBase;)V", this, __args);
			} finally {
				// Prevents edit from being collected before the JNI constructor call finishes with
				// its handle.
				GC.KeepAlive (edit);
			}
		}
	}
}
