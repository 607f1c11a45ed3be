/*
 * Binds a sealed Java subclass of the abstract factory for the plain edit layout. Its constructor
 * takes ten views, the base set ordered with `clearImage` last, and builds the Java object from
 * their JNI handles. It adds no getters of its own; every element is read through the inherited
 * base members.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout.Factories {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='EditLayoutElementsFactory']"
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/factories/EditLayoutElementsFactory", DoNotGenerateAcw=true)]
	public sealed class EditLayoutElementsFactory : global::DevExpress.Android.Editors.Layout.Factories.AbstractEditLayoutElementsFactory {
		/// <summary>
		/// Maps this wrapper to the Java edit factory class; here only the constructor uses this
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/factories/EditLayoutElementsFactory", typeof (EditLayoutElementsFactory));
#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// Hides the base `class_ref` so this type reports its own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table, so the runtime resolves members against this Java
		/// class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Declares the Java class and managed type for this binding, which the runtime checks when
		/// choosing the dispatch kind for inherited virtual getters.
		/// </summary>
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
		/// Internal: used to wrap an existing Java object instead of creating one.
		/// </summary>
		internal EditLayoutElementsFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='EditLayoutElementsFactory']/constructor[@name='EditLayoutElementsFactory' and count(parameter)=10 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='android.widget.TextView'] and parameter[3][@type='android.view.View'] and parameter[4][@type='android.view.View'] and parameter[5][@type='android.view.View'] and parameter[6][@type='android.view.View'] and parameter[7][@type='android.view.View'] and parameter[8][@type='android.widget.TextView'] and parameter[9][@type='android.widget.TextView'] and parameter[10][@type='android.view.View']]"
		[Register (".ctor", "(Landroid/widget/TextView;Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/widget/TextView;Landroid/widget/TextView;Landroid/view/View;)V", "")]
		public unsafe EditLayoutElementsFactory (global::Android.Widget.TextView editorView, global::Android.Widget.TextView labelView, global::Android.Views.View leadingImage, global::Android.Views.View trailingImage, global::Android.Views.View errorImage, global::Android.Views.View errorView, global::Android.Views.View helperView, global::Android.Widget.TextView suffixView, global::Android.Widget.TextView prefixView, global::Android.Views.View clearImage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when this peer wraps a Java object that already exists, so
			// no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Ten slots with `clearImage` last, unlike the base constructor, where it is
				// fifth; the signature below follows this order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				// Null views are sent as zero handles, which Java receives as null.
				__args [0] = new JniArgumentValue ((editorView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorView).Handle);
				__args [1] = new JniArgumentValue ((labelView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelView).Handle);
				__args [2] = new JniArgumentValue ((leadingImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leadingImage).Handle);
				__args [3] = new JniArgumentValue ((trailingImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trailingImage).Handle);
				__args [4] = new JniArgumentValue ((errorImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorImage).Handle);
				__args [5] = new JniArgumentValue ((errorView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorView).Handle);
				__args [6] = new JniArgumentValue ((helperView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) helperView).Handle);
				__args [7] = new JniArgumentValue ((suffixView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) suffixView).Handle);
				__args [8] = new JniArgumentValue ((prefixView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prefixView).Handle);
				__args [9] = new JniArgumentValue ((clearImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clearImage).Handle);
				// The signature must match the ten parameter types in this order for the Java
				// constructor lookup to succeed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/widget/TextView;Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/widget/TextView;Landroid/widget/TextView;Landroid/view/View;)V", this.GetType (), __args);
				// Takes over the new Java object's local reference and ties it to this peer before
				// construction finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the rest of construction with the same argument block used to start it.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/widget/TextView;Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/widget/TextView;Landroid/widget/TextView;Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps each argument view reachable until the JNI calls end, because only raw
				// handles were passed.
				global::System.GC.KeepAlive (editorView);
				global::System.GC.KeepAlive (labelView);
				global::System.GC.KeepAlive (leadingImage);
				global::System.GC.KeepAlive (trailingImage);
				global::System.GC.KeepAlive (errorImage);
				global::System.GC.KeepAlive (errorView);
				global::System.GC.KeepAlive (helperView);
				global::System.GC.KeepAlive (suffixView);
				global::System.GC.KeepAlive (prefixView);
				global::System.GC.KeepAlive (clearImage);
			}
		}
	}
}
