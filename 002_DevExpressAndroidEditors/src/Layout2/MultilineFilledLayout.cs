/*
 * Managed counterpart of the Java MultilineFilledLayout, which extends the filled layout and
 * declares no methods of its own, so every layout call uses what it inherits. An instance is
 * either wrapped around an existing Java object by the protected handle constructor or created
 * fresh by the public constructor, which builds a new Java object tied to the given editor. Both
 * paths share the static _members table, which also serves JniPeerMembers, ThresholdClass and
 * ThresholdType.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='MultilineFilledLayout']"
	[Register ("com/devexpress/editors/layout2/MultilineFilledLayout", DoNotGenerateAcw=true)]
	public class MultilineFilledLayout : global::DevExpress.Android.Editors.Layout2.FilledLayout {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout2/MultilineFilledLayout", typeof (MultilineFilledLayout));
	
		/// <summary>
		/// The new modifier hides the parent's class_ref, so code in this assembly gets this Java
		/// class's handle rather than the filled layout's.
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
		/// Used when a Java MultilineFilledLayout already exists and only needs a managed wrapper;
		/// transfer decides who owns the incoming reference.
		/// </summary>
		protected MultilineFilledLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='MultilineFilledLayout']/constructor[@name='MultilineFilledLayout' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.EditBase']]"
		[Register (".ctor", "(Lcom/devexpress/editors/EditBase;)V", "")]
		public unsafe MultilineFilledLayout (global::DevExpress.Android.Editors.EditBase edit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set at this point means a Java object is bound to this peer, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;
	
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null edit is sent as a JNI null, so the Java constructor receives null rather
				// than the call failing here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((global::Android.Runtime.IJavaObject) edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				// Passing this.GetType() lets a managed subclass get its own Java type created
				// instead of the plain MultilineFilledLayout.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/editors/EditBase;)V", this.GetType (), __args);
				// The handle is attached before the Java constructor body runs, so callbacks made
				// from that constructor can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/editors/EditBase;)V", this, __args);
			} finally {
				// Keeps edit reachable until the Java constructor has returned, so its handle
				// stays valid for the whole call.
				GC.KeepAlive (edit);
			}
		}
	}
}
