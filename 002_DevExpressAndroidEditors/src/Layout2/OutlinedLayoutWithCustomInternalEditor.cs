/*
 * Managed counterpart of the Java OutlinedLayoutWithCustomInternalEditor, an outlined layout whose
 * public constructor accepts an ItemsEditBase rather than the EditBase the other layouts take. It
 * declares no overrides of its own, so its calc methods and their two-way dispatch come from
 * OutlinedLayout. The protected constructor wraps an existing Java object, and the public one
 * creates a new Java object. Both use the static _members table keyed to this Java class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='OutlinedLayoutWithCustomInternalEditor']"
	[Register ("com/devexpress/editors/layout2/OutlinedLayoutWithCustomInternalEditor", DoNotGenerateAcw=true)]
	public class OutlinedLayoutWithCustomInternalEditor : global::DevExpress.Android.Editors.Layout2.OutlinedLayout {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout2/OutlinedLayoutWithCustomInternalEditor", typeof (OutlinedLayoutWithCustomInternalEditor));
	
		/// <summary>
		/// Hides the inherited class_ref so that, in this assembly, this class's name refers to its
		/// own Java class handle.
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
		/// Wraps an existing Java reference instead of creating one; transfer decides whether this
		/// object takes over that reference.
		/// </summary>
		protected OutlinedLayoutWithCustomInternalEditor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='OutlinedLayoutWithCustomInternalEditor']/constructor[@name='OutlinedLayoutWithCustomInternalEditor' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.ItemsEditBase']]"
		[Register (".ctor", "(Lcom/devexpress/editors/ItemsEditBase;)V", "")]
		public unsafe OutlinedLayoutWithCustomInternalEditor (global::DevExpress.Android.Editors.ItemsEditBase edit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java handle is already attached, so there is never a second
			// Java object for this peer.
			if (Handle != IntPtr.Zero)
				return;
	
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passes the editor's Java handle, or a JNI null when edit is null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((global::Android.Runtime.IJavaObject) edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				// Allocates the Java object for the runtime managed type, so a managed subclass
				// gets its matching Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/editors/ItemsEditBase;)V", this.GetType (), __args);
				// Attaching the handle before FinishCreateInstance lets any callback made during
				// the Java constructor find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/editors/ItemsEditBase;)V", this, __args);
			} finally {
				// Holds edit until both JNI calls are done, so its handle cannot be released while
				// Java is using it.
				GC.KeepAlive (edit);
			}
		}
	}
}
