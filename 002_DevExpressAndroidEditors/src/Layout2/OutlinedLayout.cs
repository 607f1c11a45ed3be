/*
 * Managed counterpart of the Java OutlinedLayout, carrying the six calc methods of the layout base
 * as overridable members. Calls go in both directions. A managed call goes out through _members to
 * the Java method. When Java calls one of these methods on an object whose managed subclass
 * overrides it, the Get...Handler method named in the Register attribute supplies a cached
 * delegate. That delegate enters through the matching n_ method, finds the managed peer and calls
 * the virtual managed method. The file also exposes the Java Companion field, a float constant,
 * and the nested CompanionStatic wrapper.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='OutlinedLayout']"
	[Register ("com/devexpress/editors/layout2/OutlinedLayout", DoNotGenerateAcw=true)]
	public class OutlinedLayout : global::DevExpress.Android.Editors.Layout2.Layout {
		/// <summary>
		/// Holds the JNI class and method lookups for OutlinedLayout, and is shared by every
		/// instance and every call below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout2/OutlinedLayout", typeof (OutlinedLayout));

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
		/// Wraps an existing Java OutlinedLayout; subclasses such as the multiline and
		/// custom-editor layouts chain to it for the same purpose.
		/// </summary>
		protected OutlinedLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='OutlinedLayout']/constructor[@name='OutlinedLayout' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.EditBase']]"
		[Register (".ctor", "(Lcom/devexpress/editors/EditBase;)V", "")]
		public unsafe OutlinedLayout (global::DevExpress.Android.Editors.EditBase edit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so one managed object never ends up
			// with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The editor goes across as its Java handle, and null as a JNI null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((global::Android.Runtime.IJavaObject) edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				// Using this.GetType() rather than the fixed class lets a managed subclass get its
				// own Java type created.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/editors/EditBase;)V", this.GetType (), __args);
				// The handle is attached before the Java constructor runs, so overridden calc
				// methods called from that constructor can reach this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/editors/EditBase;)V", this, __args);
			} finally {
				// Keeps edit alive through both JNI calls so its handle is not released in
				// between.
				GC.KeepAlive (edit);
			}
		}

		/// <summary>
		/// Cached delegate for calcBoxFrame, created on first request and reused after that.
		/// </summary>
		static Delegate cb_calcBoxFrame;
		/// <summary>
		/// Named in the Register attribute of CalcBoxFrame, so the runtime calls it to get the
		/// callback that Java uses when a managed subclass overrides the method.
		/// </summary>
		static Delegate GetCalcBoxFrameHandler ()
		{
			if (cb_calcBoxFrame == null)
				cb_calcBoxFrame = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_CalcBoxFrame));
			return cb_calcBoxFrame;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment and native__this is the Java object
		/// on which calcBoxFrame was called.
		/// </summary>
		static void n_CalcBoxFrame (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller; the lookup
			// finds the managed peer without taking ownership of the reference.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout2.OutlinedLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed subclass's override of CalcBoxFrame is what runs.
			__this.CalcBoxFrame ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='OutlinedLayout']/method[@name='calcBoxFrame' and count(parameter)=0]"
		[Register ("calcBoxFrame", "()V", "GetCalcBoxFrameHandler")]
		protected override unsafe void CalcBoxFrame ()
		{
			const string __id = "calcBoxFrame.()V";
			try {
				// When the managed type is exactly OutlinedLayout the Java call is virtual; for a
				// managed subclass it is made non-virtually against OutlinedLayout, so a base call
				// from an override reaches this Java implementation instead of coming back to the
				// override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_calcContentFrame;
		/// <summary>
		/// Builds the calcContentFrame callback once and returns the same delegate on every later
		/// request.
		/// </summary>
		static Delegate GetCalcContentFrameHandler ()
		{
			if (cb_calcContentFrame == null)
				cb_calcContentFrame = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_CalcContentFrame));
			return cb_calcContentFrame;
		}

		static void n_CalcContentFrame (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the calling Java object without taking over the caller's
			// reference.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout2.OutlinedLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CalcContentFrame ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='OutlinedLayout']/method[@name='calcContentFrame' and count(parameter)=0]"
		[Register ("calcContentFrame", "()V", "GetCalcContentFrameHandler")]
		protected override unsafe void CalcContentFrame ()
		{
			const string __id = "calcContentFrame.()V";
			try {
				// Same dispatch rule as CalcBoxFrame: virtual for a plain OutlinedLayout,
				// non-virtual against this class for a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_calcFullBounds;
		/// <summary>
		/// Lazily creates and caches the callback used when Java calls calcFullBounds on a managed
		/// override.
		/// </summary>
		static Delegate GetCalcFullBoundsHandler ()
		{
			if (cb_calcFullBounds == null)
				cb_calcFullBounds = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_CalcFullBounds));
			return cb_calcFullBounds;
		}

		static void n_CalcFullBounds (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup does not take ownership of native__this, which stays with the Java
			// caller.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout2.OutlinedLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CalcFullBounds ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='OutlinedLayout']/method[@name='calcFullBounds' and count(parameter)=0]"
		[Register ("calcFullBounds", "()V", "GetCalcFullBoundsHandler")]
		protected override unsafe void CalcFullBounds ()
		{
			const string __id = "calcFullBounds.()V";
			try {
				// Asks the Java calcFullBounds to run; no value comes back, so its effect is only
				// on the Java object's state.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_calcInternalEditorFrame;
		/// <summary>
		/// Cached callback for calcInternalEditorFrame, built the first time the runtime asks for
		/// it.
		/// </summary>
		static Delegate GetCalcInternalEditorFrameHandler ()
		{
			if (cb_calcInternalEditorFrame == null)
				cb_calcInternalEditorFrame = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_CalcInternalEditorFrame));
			return cb_calcInternalEditorFrame;
		}

		static void n_CalcInternalEditorFrame (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java this back to its managed OutlinedLayout, then dispatches virtually to
			// any managed override.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout2.OutlinedLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CalcInternalEditorFrame ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='OutlinedLayout']/method[@name='calcInternalEditorFrame' and count(parameter)=0]"
		[Register ("calcInternalEditorFrame", "()V", "GetCalcInternalEditorFrameHandler")]
		protected override unsafe void CalcInternalEditorFrame ()
		{
			const string __id = "calcInternalEditorFrame.()V";
			try {
				// Forwards to Java calcInternalEditorFrame using the same virtual or non-virtual
				// choice as the other calc methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_calcLabelFrame;
		/// <summary>
		/// Returns the delegate through which Java reaches a managed override of calcLabelFrame,
		/// creating it only once.
		/// </summary>
		static Delegate GetCalcLabelFrameHandler ()
		{
			if (cb_calcLabelFrame == null)
				cb_calcLabelFrame = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_CalcLabelFrame));
			return cb_calcLabelFrame;
		}

		static void n_CalcLabelFrame (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is only borrowed from the Java caller, so the lookup is made with
			// DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout2.OutlinedLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CalcLabelFrame ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='OutlinedLayout']/method[@name='calcLabelFrame' and count(parameter)=0]"
		[Register ("calcLabelFrame", "()V", "GetCalcLabelFrameHandler")]
		protected override unsafe void CalcLabelFrame ()
		{
			const string __id = "calcLabelFrame.()V";
			try {
				// Runs the Java calcLabelFrame without arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_calcTopPadding;
		/// <summary>
		/// Unlike the other handlers, this one wraps a delegate that returns an int, because
		/// calcTopPadding has the JNI signature ()I.
		/// </summary>
		static Delegate GetCalcTopPaddingHandler ()
		{
			if (cb_calcTopPadding == null)
				cb_calcTopPadding = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_CalcTopPadding));
			return cb_calcTopPadding;
		}

		/// <summary>
		/// The int returned here goes straight back to the Java caller as the method's result.
		/// </summary>
		static int n_CalcTopPadding (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout2.OutlinedLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever a managed override computes is handed back unchanged, with no clamping.
			return __this.CalcTopPadding ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='OutlinedLayout']/method[@name='calcTopPadding' and count(parameter)=0]"
		[Register ("calcTopPadding", "()I", "GetCalcTopPaddingHandler")]
		protected override unsafe int CalcTopPadding ()
		{
			const string __id = "calcTopPadding.()I";
			try {
				// The Java int result is returned without conversion; for a managed subclass the
				// call goes non-virtually to OutlinedLayout's Java method.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='OutlinedLayout']/field[@name='Companion']"
		[Register ("Companion")]
		public static global::DevExpress.Android.Editors.Layout2.OutlinedLayout.CompanionStatic Companion {
			// Each read fetches the static Companion field from Java again; the value is not
			// cached on the managed side.
			get {
				const string __id = "Companion.Lcom/devexpress/editors/layout2/OutlinedLayout$Companion;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The local reference from the field read is taken over by the wrapper, and an
				// existing managed peer for that object may be returned.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout2.OutlinedLayout.CompanionStatic> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='OutlinedLayout']/field[@name='SPEC_VERT_PADDING_DIP']"
		[Register ("SPEC_VERT_PADDING_DIP")]
		public const float SpecVertPaddingDip = (float) 16;

		/// <summary>
		/// Wraps the nested Java class OutlinedLayout$Companion, whose instance is exposed through
		/// the Companion property.
		/// </summary>
		[Register ("com/devexpress/editors/layout2/OutlinedLayout$Companion", DoNotGenerateAcw=true)]
		public sealed class CompanionStatic : global::Java.Lang.Object {
			/// <summary>
			/// Has its own lookup table, separate from the outer class's _members, because it names
			/// a different Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout2/OutlinedLayout$Companion", typeof (CompanionStatic));

			internal static IntPtr class_ref {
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
			/// Internal, so only this assembly can wrap an existing Companion reference; Companion
			/// uses this path through GetObject.
			/// </summary>
			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CompanionStatic (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already attached handle means a Java object exists, so the constructor
				// returns without creating another.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null marker is sent as a JNI null.
					__args [0] = new global::Java.Interop.JniArgumentValue ((global::Android.Runtime.IJavaObject) _constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker object alive until the Java constructor call has used its
					// handle.
					GC.KeepAlive (_constructor_marker);
				}
			}
		}
	}
}
