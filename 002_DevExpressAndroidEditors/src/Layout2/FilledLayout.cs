/*
 * Wraps a Java layout class that positions an editor's box, content, label and internal editor
 * frames, so managed code can create, call and override it through JNI. Each of the six Calc
 * methods follows the same pattern. A managed call goes to the Java method by its JNI signature. A
 * static n_ callback lets Java reach a managed override, and a Get...Handler method builds that
 * callback's delegate once and caches it. Every member resolves its Java class and methods through
 * the shared _members table.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout2 {
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/layout2/FilledLayout", DoNotGenerateAcw = true)]
	public class FilledLayout : global::DevExpress.Android.Editors.Layout2.Layout {
		/// <summary>
		/// Marks this as a compile-time copy of the Java static field named in the attribute, in
		/// density-independent pixels. Being const, its value is built into callers rather than
		/// read from Java at run time.
		/// </summary>
		[Register ("SPEC_VERT_PADDING_DIP")]
		public const float SpecVertPaddingDip = (float) 16;

		/// <summary>
		/// Same kind of constant as the one above, but half the size: 8 dip against 16.
		/// </summary>
		[Register ("SPEC_VERT_PADDING_WITH_LABEL_DIP")]
		public const float SpecVertPaddingWithLabelDip = (float) 8;

		/// <summary>
		/// Holds the cached JNI callback delegate for calcBoxFrame. It stays null until the
		/// matching Get...Handler method first runs, and the fields below do the same for their own
		/// methods.
		/// </summary>
		static Delegate? cb_calcBoxFrame;

		static Delegate? cb_calcContentFrame;

		static Delegate? cb_calcFullBounds;

		static Delegate? cb_calcInternalEditorFrame;

		static Delegate? cb_calcLabelFrame;

		static Delegate? cb_calcTopPadding;

		/// <summary>
		/// Shared lookup table for this Java class, keyed by its JNI name. Every constructor,
		/// method call, static field read and class handle in this type goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout2/FilledLayout", typeof (FilledLayout));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling the constructor dynamically is OK for static fields.")]
		[Register ("Companion")]
		public static global::DevExpress.Android.Editors.Layout2.FilledLayout.CompanionStatic Companion {
			get {
				// Reads the Java static field Companion by name and type signature on every
				// access, without caching. The returned local reference is handed to the wrapper
				// with TransferLocalRef, so the wrapper takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout2.FilledLayout.CompanionStatic>(_members.StaticFields.GetObjectValue ("Companion.Lcom/devexpress/editors/layout2/FilledLayout$Companion;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer table; the new modifier hides the
		/// base class's member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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

		/// <summary>
		/// Wraps an existing Java object instead of creating one, with transfer deciding who owns
		/// the incoming reference.
		/// </summary>
		protected FilledLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/devexpress/editors/EditBase;)V", "")]
		public unsafe FilledLayout (global::DevExpress.Android.Editors.EditBase? edit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this object, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The one constructor argument is packed on the stack as a JNI value; a null edit
				// becomes a null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((edit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				// Creation runs in two steps: StartCreateInstance produces the object reference,
				// SetHandle binds it to this wrapper, and only then does FinishCreateInstance run
				// the Java constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/editors/EditBase;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/editors/EditBase;)V", this, __args);
			} finally {
				// Only edit's raw handle was passed to Java, so edit is kept reachable until the
				// JNI calls have returned and cannot be collected mid-call.
				global::System.GC.KeepAlive (edit);
			}
		}

		/// <summary>
		/// Builds the callback delegate on first use and returns the cached one after that. The
		/// method name appears in the Register attribute on CalcBoxFrame, which is how the runtime
		/// finds it.
		/// </summary>
		static Delegate GetCalcBoxFrameHandler ()
		{
			if (cb_calcBoxFrame == null)
				cb_calcBoxFrame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CalcBoxFrame);
			return cb_calcBoxFrame;
		}

		static void n_CalcBoxFrame (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up or creates the managed wrapper for the Java object. DoNotTransfer is used
			// because the reference belongs to the calling JNI frame.
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout2.FilledLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CalcBoxFrame ();
		}

		[global::Android.Runtime.RegisterAttribute ("calcBoxFrame", "()V", "GetCalcBoxFrameHandler")]
		protected override unsafe void CalcBoxFrame ()
		{
			try {
				// Calls the Java method by name and signature with no arguments; any Java
				// exception comes back through the interop layer.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("calcBoxFrame.()V", this, null);
			} finally {
			}
		}

		static Delegate GetCalcContentFrameHandler ()
		{
			if (cb_calcContentFrame == null)
				cb_calcContentFrame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CalcContentFrame);
			return cb_calcContentFrame;
		}

		static void n_CalcContentFrame (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout2.FilledLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CalcContentFrame ();
		}

		[global::Android.Runtime.RegisterAttribute ("calcContentFrame", "()V", "GetCalcContentFrameHandler")]
		protected override unsafe void CalcContentFrame ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("calcContentFrame.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Same lazy pattern as the other handlers, for calcFullBounds.
		/// </summary>
		static Delegate GetCalcFullBoundsHandler ()
		{
			if (cb_calcFullBounds == null)
				cb_calcFullBounds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CalcFullBounds);
			return cb_calcFullBounds;
		}

		static void n_CalcFullBounds (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout2.FilledLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CalcFullBounds ();
		}

		[global::Android.Runtime.RegisterAttribute ("calcFullBounds", "()V", "GetCalcFullBoundsHandler")]
		protected override unsafe void CalcFullBounds ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("calcFullBounds.()V", this, null);
			} finally {
			}
		}

		static Delegate GetCalcInternalEditorFrameHandler ()
		{
			if (cb_calcInternalEditorFrame == null)
				cb_calcInternalEditorFrame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CalcInternalEditorFrame);
			return cb_calcInternalEditorFrame;
		}

		static void n_CalcInternalEditorFrame (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout2.FilledLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CalcInternalEditorFrame ();
		}

		[global::Android.Runtime.RegisterAttribute ("calcInternalEditorFrame", "()V", "GetCalcInternalEditorFrameHandler")]
		protected override unsafe void CalcInternalEditorFrame ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("calcInternalEditorFrame.()V", this, null);
			} finally {
			}
		}

		static Delegate GetCalcLabelFrameHandler ()
		{
			if (cb_calcLabelFrame == null)
				cb_calcLabelFrame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CalcLabelFrame);
			return cb_calcLabelFrame;
		}

		static void n_CalcLabelFrame (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout2.FilledLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CalcLabelFrame ();
		}

		[global::Android.Runtime.RegisterAttribute ("calcLabelFrame", "()V", "GetCalcLabelFrameHandler")]
		protected override unsafe void CalcLabelFrame ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("calcLabelFrame.()V", this, null);
			} finally {
			}
		}

		static Delegate GetCalcTopPaddingHandler ()
		{
			if (cb_calcTopPadding == null)
				cb_calcTopPadding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_CalcTopPadding);
			return cb_calcTopPadding;
		}

		/// <summary>
		/// Passes the managed override's int result straight back to Java as the return value of
		/// calcTopPadding.
		/// </summary>
		static int n_CalcTopPadding (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout2.FilledLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CalcTopPadding ();
		}

		[global::Android.Runtime.RegisterAttribute ("calcTopPadding", "()I", "GetCalcTopPaddingHandler")]
		protected override unsafe int CalcTopPadding ()
		{
			try {
				// The int comes back from the Java method unchanged, with no conversion or range
				// check.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("calcTopPadding.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Wraps the Kotlin companion object that the Companion property above reads from Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/layout2/FilledLayout$Companion", DoNotGenerateAcw = true)]
		public sealed class CompanionStatic : global::Java.Lang.Object {
			/// <summary>
			/// Has its own peer table, keyed by the nested Java class name; it is separate from the
			/// outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout2/FilledLayout$Companion", typeof (CompanionStatic));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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

			/// <summary>
			/// Used when the wrapper is built around an existing Java reference, as the Companion
			/// getter does.
			/// </summary>
			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CompanionStatic (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructor, an already bound Java peer makes creating another
				// one unnecessary.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The marker argument is sent as a plain reference, and passing null gives a
					// null Java reference.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker reachable until the JNI constructor calls above have
					// finished.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
		}
	}
}
