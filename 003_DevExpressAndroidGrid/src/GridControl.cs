/*
 * Exposes a Java grid view to C# as a managed peer object, so that C# code can create it, call
 * into it and subclass it. Each public member packs its arguments into a stack-allocated
 * JniArgumentValue array and calls the Java method through the shared _members table, which finds
 * the method by a name-plus-signature string. Calls in the other direction go through pairs of a
 * cached static delegate and an n_ method: when a C# subclass overrides a member, Java calls the
 * n_ method, which finds the managed peer and invokes the virtual C# member. Reference arguments
 * cross as raw JNI handles, so each call keeps its managed arguments alive until Java returns, and
 * array arguments are copied across in both directions.
 */
using System;
using Android.Runtime;
using Android.Views;
using DevExpress.Android.Core;
using Android.Content;
using Android.Util;
using DevExpress.Android.Grid.Models;
using Java.Interop;

namespace DevExpress.Android.Grid {

	/// <summary>
	/// Binds this type to the existing Java class of that JNI name; DoNotGenerateAcw stops the
	/// build from emitting a Java wrapper class for GridControl itself, because the Java class
	/// already provides the implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/GridControl", DoNotGenerateAcw=true)]
	public class GridControl : DXNativeView {
		/// <summary>
		/// Holds the Java class reference and caches the method and constructor IDs found by the
		/// __id strings below; every member of this class goes through it, so a wrong class name
		/// here makes every member fail on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/GridControl", typeof (GridControl));

		/// <summary>
		/// Raw handle of the Java class; `new` hides the base class's own class_ref, so code asking
		/// GridControl for its class gets this Java class and not the base view's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Attribute missing in .NET bindings.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table instead of the base's makes calls on a GridControl
			// resolve their method IDs against the grid's Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Attribute missing in .NET bindings.")]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType mark GridControl as the point where dispatch
			// changes: on an instance of a C# subclass, calls through the Android.Runtime layer
			// are made non-virtually against this Java class, so an override that calls base does
			// not loop back into itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Attribute missing in .NET bindings.")]
		protected override global::System.Type ThresholdType {
			// The managed type paired with the Java class above; the runtime compares it with an
			// instance's actual type to choose between a virtual and a non-virtual Java call.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, such as one returned from
		/// a Java call; transfer says whether this peer takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected GridControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java grid for the given context. The base receives a zero handle and
		/// DoNotTransfer, so no Java object exists yet when this body starts; the body creates it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe GridControl (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A handle is already set when Java created the object first and the runtime is
			// attaching this managed peer to it; returning here keeps the peer bound to that
			// object instead of creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One slot per Java parameter; stackalloc keeps the argument block off the heap,
				// and it is discarded when the constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a null JNI reference rather than throwing here; any check
				// on it is left to the Java constructor.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() matters: for a C# subclass the object is created from that
				// subclass's own Java class, so virtual calls made on the Java side can reach the
				// C# overrides.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The new object arrives as a JNI local reference; TransferLocalRef lets the peer
				// take it over as a long-lived reference and release the local one, which has to
				// happen before the handle is used again.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// For a plain GridControl the Java object is already fully constructed at this
				// point; for a subclass it was only allocated, and this runs the Java constructor
				// after SetHandle so that callbacks made during construction find this peer
				// already bound.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Java received only the context's raw handle; KeepAlive stops the collector from
				// finalizing the managed wrapper, and so releasing that handle, before the JNI
				// call has returned.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Same sequence as the one-argument constructor, with the attribute set that Android
		/// supplies when a view is inflated from layout XML.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe GridControl (Context context, IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs is typed as an interface, and the cast to Java.Lang.Object is how its
				// Handle is reached; an implementation that is not a Java.Lang.Object makes this
				// cast throw.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				// Both references crossed as raw handles, so both must stay alive until the Java
				// constructor returns.
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Adds a default style attribute id; because it is an int it is copied by value into the
		/// argument block, and unlike the two references it needs no KeepAlive.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe GridControl (Context context, IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Created on first request and then reused; the runtime asks for it through the handler
		/// method named in the getter's Register attribute when a C# subclass overrides
		/// FocusedRowIndex.
		/// </summary>
		static Delegate cb_getFocusedRowIndex;
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute, so renaming
		/// it without changing that string breaks overriding from C#.
		/// </summary>
		static Delegate GetGetFocusedRowIndexHandler ()
		{
			if (cb_getFocusedRowIndex == null)
				cb_getFocusedRowIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFocusedRowIndex);
			return cb_getFocusedRowIndex;
		}

		static int n_GetFocusedRowIndex (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the Java this; DoNotTransfer because the
			// reference belongs to the JNI caller, which frees it when the native method returns.
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a C# override, not this class's Java call,
			// supplies the value Java receives.
			return __this.FocusedRowIndex;
		}

		static Delegate cb_setFocusedRowIndex_I;
		static Delegate GetSetFocusedRowIndex_IHandler ()
		{
			if (cb_setFocusedRowIndex_I == null)
				cb_setFocusedRowIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFocusedRowIndex_I);
			return cb_setFocusedRowIndex_I;
		}

		static void n_SetFocusedRowIndex_I (IntPtr jnienv, IntPtr native__this, int focusedRowIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FocusedRowIndex = focusedRowIndex;
		}

		/// <summary>
		/// Nothing is stored in C#: both accessors call Java, so each read is a JNI round trip and
		/// always reflects changes made on the Java side.
		/// </summary>
		public virtual unsafe int FocusedRowIndex {
			[global::Android.Runtime.Register ("getFocusedRowIndex", "()I", "GetGetFocusedRowIndexHandler")]
			get {
				const string __id = "getFocusedRowIndex.()I";
				try {
					// A null argument pointer means the method takes none. For a plain GridControl
					// this is an ordinary virtual Java call; for a C# subclass it targets this
					// class's Java method non-virtually, which lets a subclass override call base
					// without recursing.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// The setter maps to a separate Java method with its own signature, (I)V, and its own
			// handler, so a subclass can override the getter and the setter independently.
			[global::Android.Runtime.Register ("setFocusedRowIndex", "(I)V", "GetSetFocusedRowIndex_IHandler")]
			set {
				const string __id = "setFocusedRowIndex.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is copied into the argument slot; no handle is involved, so nothing
					// needs to be kept alive.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the isInplace callback, filled on first request in the same way as the
		/// focused-row delegates above.
		/// </summary>
		static Delegate cb_isInplace;
		static Delegate GetIsInplaceHandler ()
		{
			if (cb_isInplace == null)
				cb_isInplace = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInplace);
			return cb_isInplace;
		}

		/// <summary>
		/// JNI hands the boolean result back as a jboolean; the delegate wrapper handles the
		/// conversion from the C# bool returned here.
		/// </summary>
		static bool n_IsInplace (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInplace;
		}

		/// <summary>
		/// Read-only: this class binds only isInplace, so neither C# nor Java can set the value
		/// through it.
		/// </summary>
		public virtual unsafe bool IsInplace {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='isInplace' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isInplace", "()Z", "GetIsInplaceHandler")]
			get {
				// Z is the JNI code for boolean; ()Z takes no arguments and returns one boolean.
				const string __id = "isInplace.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The _Z suffix comes from the single boolean parameter of closeInplaceEditor and keeps
		/// this field's name distinct if another overload is ever bound.
		/// </summary>
		static Delegate cb_closeInplaceEditor_Z;
		static Delegate GetCloseInplaceEditor_ZHandler ()
		{
			if (cb_closeInplaceEditor_Z == null)
				cb_closeInplaceEditor_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_CloseInplaceEditor_Z);
			return cb_closeInplaceEditor_Z;
		}

		/// <summary>
		/// applyChanges arrives already converted to bool; the C# member's result becomes the Java
		/// method's return value.
		/// </summary>
		static bool n_CloseInplaceEditor_Z (IntPtr jnienv, IntPtr native__this, bool applyChanges)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CloseInplaceEditor (applyChanges);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='closeInplaceEditor' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("closeInplaceEditor", "(Z)Z", "GetCloseInplaceEditor_ZHandler")]
		public virtual unsafe bool CloseInplaceEditor (bool applyChanges)
		{
			// (Z)Z takes one boolean and returns one; the returned flag is whatever Java reports
			// and is passed to the caller unchanged.
			const string __id = "closeInplaceEditor.(Z)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (applyChanges);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The suffix spells the parameter list: two ints (II) and an object of class
		/// java.lang.Runnable, with dots turned into underscores.
		/// </summary>
		static Delegate cb_notifyItemMoved_IILjava_lang_Runnable_;
		static Delegate GetNotifyItemMoved_IILjava_lang_Runnable_Handler ()
		{
			if (cb_notifyItemMoved_IILjava_lang_Runnable_ == null)
				cb_notifyItemMoved_IILjava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_NotifyItemMoved_IILjava_lang_Runnable_);
			return cb_notifyItemMoved_IILjava_lang_Runnable_;
		}

		/// <summary>
		/// The Runnable comes in as a raw handle; each object parameter of a callback needs its own
		/// wrapping step, unlike the ints.
		/// </summary>
		static void n_NotifyItemMoved_IILjava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, int fromVisibleIndex, int toVisibleIndex, IntPtr native_onAnimationFinished)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null handle yields a null IRunnable, which is passed on to the C# member
			// unchanged.
			var onAnimationFinished = global::Java.Lang.Object.GetObject<Java.Lang.IRunnable> (native_onAnimationFinished, JniHandleOwnership.DoNotTransfer);
			__this.NotifyItemMoved (fromVisibleIndex, toVisibleIndex, onAnimationFinished);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='notifyItemMoved' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Runnable']]"
		[Register ("notifyItemMoved", "(IILjava/lang/Runnable;)V", "GetNotifyItemMoved_IILjava_lang_Runnable_Handler")]
		public virtual unsafe void NotifyItemMoved (int fromVisibleIndex, int toVisibleIndex, Java.Lang.IRunnable onAnimationFinished)
		{
			// Object types in a JNI signature are written L, then the class path with slashes,
			// then a semicolon; the trailing V means void.
			const string __id = "notifyItemMoved.(IILjava/lang/Runnable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (fromVisibleIndex);
				__args [1] = new JniArgumentValue (toVisibleIndex);
				// A null callback goes to Java as a null reference; a non-null one must derive
				// from Java.Lang.Object for the cast to reach its handle.
				__args [2] = new JniArgumentValue ((onAnimationFinished == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onAnimationFinished).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed Runnable alive only until this JNI call returns.
				GC.KeepAlive (onAnimationFinished);
			}
		}

		static Delegate cb_onLayout_ZIIII;
		/// <summary>
		/// Private, unlike most handler methods here; the runtime still finds it, because it looks
		/// up the name given in the Register attribute.
		/// </summary>
		private static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII == null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZIIII_V) n_OnLayout_ZIIII);
			return cb_onLayout_ZIIII;
		}

		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the protected virtual member, so a C# subclass's layout override runs
			// whenever Java lays out the grid.
			__this.OnLayout (changed, l, t, r, b);
		}

		/// <summary>
		/// Overrides the base view's OnLayout and forwards to Java's onLayout. changed tells
		/// whether the view's size or position changed; l, t, r and b are its left, top, right and
		/// bottom edges relative to the parent.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Attribute missing in .NET bindings.")]
		[global::Android.Runtime.Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// The five values are copied into the argument block in the same order as the Java
			// parameters; reordering them here would shift every edge by one slot.
			const string __id = "onLayout.(ZIIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (changed);
				__args [1] = new JniArgumentValue (l);
				__args [2] = new JniArgumentValue (t);
				__args [3] = new JniArgumentValue (r);
				__args [4] = new JniArgumentValue (b);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for the base view's measuring hook, which this class overrides below.
		/// </summary>
		static Delegate cb_onMeasureCore_II;
		private static Delegate GetOnMeasureCore_IIHandler ()
		{
			if (cb_onMeasureCore_II == null)
				cb_onMeasureCore_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_OnMeasureCore_II);
			return cb_onMeasureCore_II;
		}

		static IntPtr n_OnMeasureCore_II (IntPtr jnienv, IntPtr native__this, int widthMeasureSpec, int heightMeasureSpec)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Size becomes a new JNI local reference, which is returned to Java as the
			// method's result; a null Size becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.OnMeasureCore (widthMeasureSpec, heightMeasureSpec));
		}

		/// <summary>
		/// Overrides the base view's measuring hook; both measure specs are passed through
		/// untouched, and the size is computed entirely by Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Attribute missing in .NET bindings.")]
		[global::Android.Runtime.Register ("onMeasureCore", "(II)Landroid/util/Size;", "GetOnMeasureCore_IIHandler")]
		protected override unsafe global::Android.Util.Size OnMeasureCore (int widthMeasureSpec, int heightMeasureSpec)
		{
			const string __id = "onMeasureCore.(II)Landroid/util/Size;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (widthMeasureSpec);
				__args [1] = new JniArgumentValue (heightMeasureSpec);
				// InvokeVirtualObjectMethod returns a JNI reference and not a managed object, so
				// the next line has to wrap it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is taken over and released by the wrapper
				// (TransferLocalRef), so the caller is left holding no JNI reference. If Java
				// returns null, null is returned.
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for openInplaceEditor; the _II suffix records its two int parameters.
		/// </summary>
		static Delegate cb_openInplaceEditor_II;
		static Delegate GetOpenInplaceEditor_IIHandler ()
		{
			if (cb_openInplaceEditor_II == null)
				cb_openInplaceEditor_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_OpenInplaceEditor_II);
			return cb_openInplaceEditor_II;
		}

		static bool n_OpenInplaceEditor_II (IntPtr jnienv, IntPtr native__this, int rowVisibleIndex, int columnIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The C# member's bool result becomes the Java return value.
			return __this.OpenInplaceEditor (rowVisibleIndex, columnIndex);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='openInplaceEditor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("openInplaceEditor", "(II)Z", "GetOpenInplaceEditor_IIHandler")]
		public virtual unsafe bool OpenInplaceEditor (int rowVisibleIndex, int columnIndex)
		{
			// (II)Z: a row index and a column index in, a boolean out. The row is given as a
			// visible index while ScrollToRow takes a rowIndex; both are plain ints here and
			// nothing in this class converts between them.
			const string __id = "openInplaceEditor.(II)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (rowVisibleIndex);
				__args [1] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}


		/// <summary>
		/// Cache for the no-argument populateTotalSummary callback.
		/// </summary>
		static Delegate cb_populateTotalSummary;
		static Delegate GetPopulateTotalSummaryHandler ()
		{
			if (cb_populateTotalSummary == null)
				cb_populateTotalSummary = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PopulateTotalSummary);
			return cb_populateTotalSummary;
		}

		static void n_PopulateTotalSummary (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No arguments to convert; only the peer lookup is needed before dispatching to the
			// virtual member.
			__this.PopulateTotalSummary ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='populateTotalSummary' and count(parameter)=0]"
		[global::Android.Runtime.Register ("populateTotalSummary", "()V", "GetPopulateTotalSummaryHandler")]
		public virtual unsafe void PopulateTotalSummary ()
		{
			// No argument block is allocated at all; null is passed because ()V has no parameters.
			const string __id = "populateTotalSummary.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		/// <summary>
		/// Cache for the scrollToColumn callback; it shares the PPI_V native shape with the other
		/// single-int setters in this class.
		/// </summary>
		static Delegate cb_scrollToColumn_I;
		static Delegate GetScrollToColumn_IHandler ()
		{
			if (cb_scrollToColumn_I == null)
				cb_scrollToColumn_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ScrollToColumn_I);
			return cb_scrollToColumn_I;
		}

		static void n_ScrollToColumn_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The column index reaches the C# member exactly as Java sent it.
			__this.ScrollToColumn (columnIndex);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='scrollToColumn' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("scrollToColumn", "(I)V", "GetScrollToColumn_IHandler")]
		public virtual unsafe void ScrollToColumn (int columnIndex)
		{
			// (I)V: one int column index, no result. No range check is made here, so handling of
			// an out-of-range index is left to Java.
			const string __id = "scrollToColumn.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the scrollToRow callback, filled on first request like the others.
		/// </summary>
		static Delegate cb_scrollToRow_I;
		static Delegate GetScrollToRow_IHandler ()
		{
			if (cb_scrollToRow_I == null)
				cb_scrollToRow_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ScrollToRow_I);
			return cb_scrollToRow_I;
		}

		static void n_ScrollToRow_I (IntPtr jnienv, IntPtr native__this, int rowIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual member so that a C# override sees every scroll
			// request coming from Java.
			__this.ScrollToRow (rowIndex);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='scrollToRow' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("scrollToRow", "(I)V", "GetScrollToRow_IHandler")]
		public virtual unsafe void ScrollToRow (int rowIndex)
		{
			// Takes rowIndex, not a visible index; like ScrollToColumn it forwards the value
			// without checking it.
			const string __id = "scrollToRow.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rowIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setCascadeTreeCreationEnabled callback; the _Z suffix records its one
		/// boolean parameter.
		/// </summary>
		static Delegate cb_setCascadeTreeCreationEnabled_Z;
		static Delegate GetSetCascadeTreeCreationEnabled_ZHandler ()
		{
			if (cb_setCascadeTreeCreationEnabled_Z == null)
				cb_setCascadeTreeCreationEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCascadeTreeCreationEnabled_Z);
			return cb_setCascadeTreeCreationEnabled_Z;
		}

		static void n_SetCascadeTreeCreationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool arrives already converted and is forwarded unchanged.
			__this.SetCascadeTreeCreationEnabled (enabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='setCascadeTreeCreationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setCascadeTreeCreationEnabled", "(Z)V", "GetSetCascadeTreeCreationEnabled_ZHandler")]
		public virtual unsafe void SetCascadeTreeCreationEnabled (bool enabled)
		{
			// Write-only from C#: this class binds no matching getter, so the current setting
			// cannot be read back through it.
			const string __id = "setCascadeTreeCreationEnabled.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setCascadeUpdateEnabled callback.
		/// </summary>
		static Delegate cb_setCascadeUpdateEnabled_Z;
		static Delegate GetSetCascadeUpdateEnabled_ZHandler ()
		{
			if (cb_setCascadeUpdateEnabled_Z == null)
				cb_setCascadeUpdateEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCascadeUpdateEnabled_Z);
			return cb_setCascadeUpdateEnabled_Z;
		}

		static void n_SetCascadeUpdateEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same forwarding shape as the other boolean setters: look up the peer, then call the
			// virtual member.
			__this.SetCascadeUpdateEnabled (enabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='setCascadeUpdateEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setCascadeUpdateEnabled", "(Z)V", "GetSetCascadeUpdateEnabled_ZHandler")]
		public virtual unsafe void SetCascadeUpdateEnabled (bool enabled)
		{
			// (Z)V: one boolean in and no result; there is no getter for this setting in this
			// class either.
			const string __id = "setCascadeUpdateEnabled.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setFilterIconColor callback; the colour travels as a plain int.
		/// </summary>
		static Delegate cb_setFilterIconColor_I;
		static Delegate GetSetFilterIconColor_IHandler ()
		{
			if (cb_setFilterIconColor_I == null)
				cb_setFilterIconColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFilterIconColor_I);
			return cb_setFilterIconColor_I;
		}

		static void n_SetFilterIconColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int colour value is passed through bit for bit, with no conversion in either
			// direction.
			__this.SetFilterIconColor (color);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='setFilterIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setFilterIconColor", "(I)V", "GetSetFilterIconColor_IHandler")]
		public virtual unsafe void SetFilterIconColor (int color)
		{
			// The colour reaches Java as a 32-bit int exactly as given; no Android.Graphics.Color
			// conversion happens here.
			const string __id = "setFilterIconColor.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setFilterRowHeight callback.
		/// </summary>
		static Delegate cb_setFilterRowHeight_I;
		static Delegate GetSetFilterRowHeight_IHandler ()
		{
			if (cb_setFilterRowHeight_I == null)
				cb_setFilterRowHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFilterRowHeight_I);
			return cb_setFilterRowHeight_I;
		}

		static void n_SetFilterRowHeight_I (IntPtr jnienv, IntPtr native__this, int height)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The height int is forwarded exactly as Java sent it.
			__this.SetFilterRowHeight (height);
		}

		/// <summary>
		/// Height is passed as a raw int and no unit conversion is done here, so the value must
		/// already be in whatever unit the Java method expects.
		/// </summary>
		[global::Android.Runtime.Register ("setFilterRowHeight", "(I)V", "GetSetFilterRowHeight_IHandler")]
		public virtual unsafe void SetFilterRowHeight (int height)
		{
			const string __id = "setFilterRowHeight.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setFilterRowVisible callback.
		/// </summary>
		static Delegate cb_setFilterRowVisible_Z;
		static Delegate GetSetFilterRowVisible_ZHandler ()
		{
			if (cb_setFilterRowVisible_Z == null)
				cb_setFilterRowVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFilterRowVisible_Z);
			return cb_setFilterRowVisible_Z;
		}

		static void n_SetFilterRowVisible_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the visibility flag to the virtual member so that C# overrides see
			// Java-initiated changes.
			__this.SetFilterRowVisible (visible);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='setFilterRowVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setFilterRowVisible", "(Z)V", "GetSetFilterRowVisible_ZHandler")]
		public virtual unsafe void SetFilterRowVisible (bool visible)
		{
			// (Z)V: one boolean and no result; this setter is separate from the row height and
			// filter icon setters above.
			const string __id = "setFilterRowVisible.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (visible);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setGridAction callback; the suffix encodes the parameter's Java class
		/// path.
		/// </summary>
		static Delegate cb_setGridAction_Lcom_devexpress_dxgrid_providers_GridAction_;
		static Delegate GetSetGridAction_Lcom_devexpress_dxgrid_providers_GridAction_Handler ()
		{
			if (cb_setGridAction_Lcom_devexpress_dxgrid_providers_GridAction_ == null)
				cb_setGridAction_Lcom_devexpress_dxgrid_providers_GridAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGridAction_Lcom_devexpress_dxgrid_providers_GridAction_);
			return cb_setGridAction_Lcom_devexpress_dxgrid_providers_GridAction_;
		}

		static void n_SetGridAction_Lcom_devexpress_dxgrid_providers_GridAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gridAction)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// IGridAction is an interface, so GetObject returns a C# object implementing it around
			// the Java handle; a null handle gives null.
			var gridAction = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (native_gridAction, JniHandleOwnership.DoNotTransfer);
			__this.SetGridAction (gridAction);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='setGridAction' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.providers.GridAction']]"
		[global::Android.Runtime.Register ("setGridAction", "(Lcom/devexpress/dxgrid/providers/GridAction;)V", "GetSetGridAction_Lcom_devexpress_dxgrid_providers_GridAction_Handler")]
		public virtual unsafe void SetGridAction (global::DevExpress.Android.Grid.Providers.IGridAction gridAction)
		{
			// The signature names the Java class com.devexpress.dxgrid.providers.GridAction; the
			// argument must be an instance of it on the Java side.
			const string __id = "setGridAction.(Lcom/devexpress/dxgrid/providers/GridAction;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null action is sent as a null reference; a non-null one must derive from
				// Java.Lang.Object, or this cast throws.
				__args [0] = new JniArgumentValue ((gridAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridAction).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper, and with it the handle Java received, alive until the
				// call returns.
				GC.KeepAlive (gridAction);
			}
		}

		/// <summary>
		/// Cache for the setGridControlModel callback.
		/// </summary>
		static Delegate cb_setGridControlModel_Lcom_devexpress_dxgrid_models_GridControlModel_;
		static Delegate GetSetGridControlModel_Lcom_devexpress_dxgrid_models_GridControlModel_Handler ()
		{
			if (cb_setGridControlModel_Lcom_devexpress_dxgrid_models_GridControlModel_ == null)
				cb_setGridControlModel_Lcom_devexpress_dxgrid_models_GridControlModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGridControlModel_Lcom_devexpress_dxgrid_models_GridControlModel_);
			return cb_setGridControlModel_Lcom_devexpress_dxgrid_models_GridControlModel_;
		}

		static void n_SetGridControlModel_Lcom_devexpress_dxgrid_models_GridControlModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gridControlModel)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming model handle without taking ownership, because the JNI caller
			// still owns that reference.
			var gridControlModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridControlModel> (native_gridControlModel, JniHandleOwnership.DoNotTransfer);
			__this.SetGridControlModel (gridControlModel);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='setGridControlModel' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.GridControlModel']]"
		[global::Android.Runtime.Register ("setGridControlModel", "(Lcom/devexpress/dxgrid/models/GridControlModel;)V", "GetSetGridControlModel_Lcom_devexpress_dxgrid_models_GridControlModel_Handler")]
		public virtual unsafe void SetGridControlModel (global::DevExpress.Android.Grid.Models.GridControlModel gridControlModel)
		{
			// Takes a GridControlModel, the same type that UpdateColumnsLayout accepts; the two
			// are separate Java methods and this class does not link them.
			const string __id = "setGridControlModel.(Lcom/devexpress/dxgrid/models/GridControlModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null model becomes a null reference; the class itself derives from
				// Java.Lang.Object, so the cast only gives access to its Handle.
				__args [0] = new JniArgumentValue ((gridControlModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridControlModel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The model's handle is valid only while the managed wrapper lives, so it is kept
				// alive across the call.
				GC.KeepAlive (gridControlModel);
			}
		}

		/// <summary>
		/// Cache for the setHorizontalVirtualizationEnabled callback.
		/// </summary>
		static Delegate cb_setHorizontalVirtualizationEnabled_Z;
		static Delegate GetSetHorizontalVirtualizationEnabled_ZHandler ()
		{
			if (cb_setHorizontalVirtualizationEnabled_Z == null)
				cb_setHorizontalVirtualizationEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHorizontalVirtualizationEnabled_Z);
			return cb_setHorizontalVirtualizationEnabled_Z;
		}

		static void n_SetHorizontalVirtualizationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boolean is forwarded to the virtual member unchanged.
			__this.SetHorizontalVirtualizationEnabled (enabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='setHorizontalVirtualizationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setHorizontalVirtualizationEnabled", "(Z)V", "GetSetHorizontalVirtualizationEnabled_ZHandler")]
		public virtual unsafe void SetHorizontalVirtualizationEnabled (bool enabled)
		{
			// (Z)V: one boolean in and no result; the setting can only be written from C#.
			const string __id = "setHorizontalVirtualizationEnabled.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setLoadMoreEnabled callback.
		/// </summary>
		static Delegate cb_setLoadMoreEnabled_Z;
		static Delegate GetSetLoadMoreEnabled_ZHandler ()
		{
			if (cb_setLoadMoreEnabled_Z == null)
				cb_setLoadMoreEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLoadMoreEnabled_Z);
			return cb_setLoadMoreEnabled_Z;
		}

		static void n_SetLoadMoreEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual member so that a C# subclass can intercept the change.
			__this.SetLoadMoreEnabled (enabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='setLoadMoreEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setLoadMoreEnabled", "(Z)V", "GetSetLoadMoreEnabled_ZHandler")]
		public virtual unsafe void SetLoadMoreEnabled (bool enabled)
		{
			// Forwards the flag to Java; nothing is recorded on the C# side.
			const string __id = "setLoadMoreEnabled.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setPullToRefreshEnabled callback; its Java parameter is named enable, not
		/// enabled, but the JNI shape is identical.
		/// </summary>
		static Delegate cb_setPullToRefreshEnabled_Z;
		static Delegate GetSetPullToRefreshEnabled_ZHandler ()
		{
			if (cb_setPullToRefreshEnabled_Z == null)
				cb_setPullToRefreshEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPullToRefreshEnabled_Z);
			return cb_setPullToRefreshEnabled_Z;
		}

		static void n_SetPullToRefreshEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool is passed on without change.
			__this.SetPullToRefreshEnabled (enable);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='setPullToRefreshEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setPullToRefreshEnabled", "(Z)V", "GetSetPullToRefreshEnabled_ZHandler")]
		public virtual unsafe void SetPullToRefreshEnabled (bool enable)
		{
			// (Z)V like the other boolean setters; the parameter name plays no part in finding the
			// method, only the signature does.
			const string __id = "setPullToRefreshEnabled.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setReduceHeightToContent callback.
		/// </summary>
		static Delegate cb_setReduceHeightToContent_Z;
		static Delegate GetSetReduceHeightToContent_ZHandler ()
		{
			if (cb_setReduceHeightToContent_Z == null)
				cb_setReduceHeightToContent_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetReduceHeightToContent_Z);
			return cb_setReduceHeightToContent_Z;
		}

		static void n_SetReduceHeightToContent_Z (IntPtr jnienv, IntPtr native__this, bool reduceHeightToContent)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the flag to the virtual member, where an override can react to it.
			__this.SetReduceHeightToContent (reduceHeightToContent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='setReduceHeightToContent' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setReduceHeightToContent", "(Z)V", "GetSetReduceHeightToContent_ZHandler")]
		public virtual unsafe void SetReduceHeightToContent (bool reduceHeightToContent)
		{
			// One boolean and no result; the flag is not stored in C#.
			const string __id = "setReduceHeightToContent.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (reduceHeightToContent);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setRefreshing callback.
		/// </summary>
		static Delegate cb_setRefreshing_Z;
		static Delegate GetSetRefreshing_ZHandler ()
		{
			if (cb_setRefreshing_Z == null)
				cb_setRefreshing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRefreshing_Z);
			return cb_setRefreshing_Z;
		}

		static void n_SetRefreshing_Z (IntPtr jnienv, IntPtr native__this, bool refreshing)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the refreshing state to the C# member unchanged.
			__this.SetRefreshing (refreshing);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='setRefreshing' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setRefreshing", "(Z)V", "GetSetRefreshing_ZHandler")]
		public virtual unsafe void SetRefreshing (bool refreshing)
		{
			// Sends the refreshing state to Java; separate from SetPullToRefreshEnabled, and this
			// class does not tie the two together.
			const string __id = "setRefreshing.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (refreshing);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the primitive-boolean overload of setShowFilterIcon.
		/// </summary>
		static Delegate cb_setShowFilterIcon_Z;
		static Delegate GetSetShowFilterIcon_ZHandler ()
		{
			if (cb_setShowFilterIcon_Z == null)
				cb_setShowFilterIcon_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowFilterIcon_Z);
			return cb_setShowFilterIcon_Z;
		}

		static void n_SetShowFilterIcon_Z (IntPtr jnienv, IntPtr native__this, bool show)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This n_ method is for the (Z)V overload, so it calls the single-bool C# method.
			__this.SetShowFilterIcon (show);
		}

		/// <summary>
		/// Overload taking a primitive boolean with no column index; it is told apart from the
		/// overload below only by the signature string.
		/// </summary>
		[global::Android.Runtime.Register ("setShowFilterIcon", "(Z)V", "GetSetShowFilterIcon_ZHandler")]
		public virtual unsafe void SetShowFilterIcon (bool show)
		{
			// (Z)V here against (Ljava/lang/Boolean;I)V below: the signature in the key is what
			// keeps the two Java overloads from being confused.
			const string __id = "setShowFilterIcon.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (show);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// A separate cache field for the second overload; the suffix encodes the full parameter
		/// list, so each overload gets its own delegate and handler name.
		/// </summary>
		static Delegate cb_setShowFilterIcon_Ljava_lang_Boolean_I;
		static Delegate GetSetShowFilterIcon_Ljava_lang_Boolean_IHandler ()
		{
			if (cb_setShowFilterIcon_Ljava_lang_Boolean_I == null)
				cb_setShowFilterIcon_Ljava_lang_Boolean_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetShowFilterIcon_Ljava_lang_Boolean_I);
			return cb_setShowFilterIcon_Ljava_lang_Boolean_I;
		}

		static void n_SetShowFilterIcon_Ljava_lang_Boolean_I (IntPtr jnienv, IntPtr native__this, IntPtr native_show, int columnIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java.Lang.Boolean is a boxed Java object rather than a primitive, so unlike the
			// other overload it can arrive as null.
			var show = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_show, JniHandleOwnership.DoNotTransfer);
			__this.SetShowFilterIcon (show, columnIndex);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='setShowFilterIcon' and count(parameter)=2 and parameter[1][@type='java.lang.Boolean'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setShowFilterIcon", "(Ljava/lang/Boolean;I)V", "GetSetShowFilterIcon_Ljava_lang_Boolean_IHandler")]
		public virtual unsafe void SetShowFilterIcon (Java.Lang.Boolean show, int columnIndex)
		{
			// Takes a boxed Boolean and a column index; C# bool values must be wrapped in
			// Java.Lang.Boolean to call it.
			const string __id = "setShowFilterIcon.(Ljava/lang/Boolean;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null show is sent to Java as a null reference and not turned into false.
				__args [0] = new JniArgumentValue ((show == null) ? IntPtr.Zero : ((global::Java.Lang.Object) show).Handle);
				__args [1] = new JniArgumentValue (columnIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only show needs keeping alive; columnIndex is a value copied into the argument
				// block.
				GC.KeepAlive (show);
			}
		}

		/// <summary>
		/// Cache for the setSwipeButtons callback; array in the suffix marks a Java array
		/// parameter.
		/// </summary>
		static Delegate cb_setSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_;
		static Delegate GetSetSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_Handler ()
		{
			if (cb_setSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_ == null)
				cb_setSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_);
			return cb_setSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_;
		}

		static void n_SetSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swipeButtons)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray makes a managed copy of the Java array; a null Java array gives null.
			var swipeButtons = (SwipeButtonModel[]) JNIEnv.GetArray (native_swipeButtons, JniHandleOwnership.DoNotTransfer, typeof (SwipeButtonModel));
			__this.SetSwipeButtons (swipeButtons);
			// After the C# member runs, its changes to the copied array are written back into the
			// Java array, so the Java caller sees them; this is skipped for null because there is
			// nothing to write into.
			if (swipeButtons != null)
				JNIEnv.CopyArray (swipeButtons, native_swipeButtons);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='setSwipeButtons' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.SwipeButtonModel[]']]"
		[global::Android.Runtime.Register ("setSwipeButtons", "([Lcom/devexpress/dxgrid/models/SwipeButtonModel;)V", "GetSetSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_Handler")]
		public virtual unsafe void SetSwipeButtons (SwipeButtonModel[] swipeButtons)
		{
			const string __id = "setSwipeButtons.([Lcom/devexpress/dxgrid/models/SwipeButtonModel;)V";
			// NewArray builds a new Java array holding the elements' handles; it runs before try,
			// so if it throws, the copy-back in finally never runs.
			IntPtr native_swipeButtons = JNIEnv.NewArray (swipeButtons);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument is the handle of the freshly built Java array and not the managed
				// array itself.
				__args [0] = new JniArgumentValue (native_swipeButtons);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (swipeButtons != null) {
					// Copies the Java array back into the caller's array, so entries that Java
					// replaced show up in C#; the local reference is then freed, since it was
					// created here and each thread has a limited number of local references.
					JNIEnv.CopyArray (native_swipeButtons, swipeButtons);
					JNIEnv.DeleteLocalRef (native_swipeButtons);
				}
				// Keeps the managed array and its elements alive until the Java call and the
				// copy-back are done.
				GC.KeepAlive (swipeButtons);
			}
		}
		/// <summary>
		/// Cache for the setUpdateShouldRequestCustomCellStyle callback.
		/// </summary>
		static Delegate cb_setUpdateShouldRequestCustomCellStyle_Z;
		static Delegate GetSetUpdateShouldRequestCustomCellStyle_ZHandler ()
		{
			if (cb_setUpdateShouldRequestCustomCellStyle_Z == null)
				cb_setUpdateShouldRequestCustomCellStyle_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUpdateShouldRequestCustomCellStyle_Z);
			return cb_setUpdateShouldRequestCustomCellStyle_Z;
		}

		static void n_SetUpdateShouldRequestCustomCellStyle_Z (IntPtr jnienv, IntPtr native__this, bool updateShouldRequestCustomCellStyle)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the flag to the virtual member unchanged.
			__this.SetUpdateShouldRequestCustomCellStyle (updateShouldRequestCustomCellStyle);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='setUpdateShouldRequestCustomCellStyle' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setUpdateShouldRequestCustomCellStyle", "(Z)V", "GetSetUpdateShouldRequestCustomCellStyle_ZHandler")]
		public virtual unsafe void SetUpdateShouldRequestCustomCellStyle (bool updateShouldRequestCustomCellStyle)
		{
			// (Z)V: one boolean in and no result; the setting cannot be read back through this
			// class.
			const string __id = "setUpdateShouldRequestCustomCellStyle.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (updateShouldRequestCustomCellStyle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the updateColumnsLayout callback, which takes a GridControlModel like
		/// SetGridControlModel does.
		/// </summary>
		static Delegate cb_updateColumnsLayout_Lcom_devexpress_dxgrid_models_GridControlModel_;
		static Delegate GetUpdateColumnsLayout_Lcom_devexpress_dxgrid_models_GridControlModel_Handler ()
		{
			if (cb_updateColumnsLayout_Lcom_devexpress_dxgrid_models_GridControlModel_ == null)
				cb_updateColumnsLayout_Lcom_devexpress_dxgrid_models_GridControlModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateColumnsLayout_Lcom_devexpress_dxgrid_models_GridControlModel_);
			return cb_updateColumnsLayout_Lcom_devexpress_dxgrid_models_GridControlModel_;
		}

		static void n_UpdateColumnsLayout_Lcom_devexpress_dxgrid_models_GridControlModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gridControlModel)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the model handle for the C# member; the JNI caller keeps ownership of the
			// reference.
			var gridControlModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridControlModel> (native_gridControlModel, JniHandleOwnership.DoNotTransfer);
			__this.UpdateColumnsLayout (gridControlModel);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='updateColumnsLayout' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.GridControlModel']]"
		[global::Android.Runtime.Register ("updateColumnsLayout", "(Lcom/devexpress/dxgrid/models/GridControlModel;)V", "GetUpdateColumnsLayout_Lcom_devexpress_dxgrid_models_GridControlModel_Handler")]
		public virtual unsafe void UpdateColumnsLayout (global::DevExpress.Android.Grid.Models.GridControlModel gridControlModel)
		{
			// Takes a model argument even though the control may already hold one through
			// SetGridControlModel; the model actually passed here is the one Java receives.
			const string __id = "updateColumnsLayout.(Lcom/devexpress/dxgrid/models/GridControlModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null model is sent as a null reference; a non-null one contributes its
				// existing handle.
				__args [0] = new JniArgumentValue ((gridControlModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridControlModel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the model's wrapper until Java has finished with the handle.
				GC.KeepAlive (gridControlModel);
			}
		}

		/// <summary>
		/// Cache for the updateHeaderView callback, whose parameter is a Java array of
		/// GridColumnModel.
		/// </summary>
		static Delegate cb_updateHeaderView_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		static Delegate GetUpdateHeaderView_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
		{
			if (cb_updateHeaderView_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_ == null)
				cb_updateHeaderView_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateHeaderView_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_);
			return cb_updateHeaderView_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		}

		static void n_UpdateHeaderView_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columns)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java column array into a new managed array; a null array gives null.
			var columns = (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel[]) JNIEnv.GetArray (native_columns, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel));
			__this.UpdateHeaderView (columns);
			// Writes the managed copy back so that any change made by a C# override reaches the
			// Java array the caller passed.
			if (columns != null)
				JNIEnv.CopyArray (columns, native_columns);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='updateHeaderView' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.columns.GridColumnModel[]']]"
		[global::Android.Runtime.Register ("updateHeaderView", "([Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V", "GetUpdateHeaderView_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler")]
		public virtual unsafe void UpdateHeaderView (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel[] columns)
		{
			const string __id = "updateHeaderView.([Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V";
			// The Java array holds the same column objects as the managed one, by handle; a null
			// columns array gives a zero handle.
			IntPtr native_columns = JNIEnv.NewArray (columns);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columns);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (columns != null) {
					// Copies the Java array back into the caller's array and then frees the local
					// reference; both happen only when an array was actually created.
					JNIEnv.CopyArray (native_columns, columns);
					JNIEnv.DeleteLocalRef (native_columns);
				}
				// Keeps the columns array and its elements alive until the copy-back has finished.
				GC.KeepAlive (columns);
			}
		}

		/// <summary>
		/// Cache for the updateRow callback.
		/// </summary>
		static Delegate cb_updateRow_I;
		static Delegate GetUpdateRow_IHandler ()
		{
			if (cb_updateRow_I == null)
				cb_updateRow_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UpdateRow_I);
			return cb_updateRow_I;
		}

		static void n_UpdateRow_I (IntPtr jnienv, IntPtr native__this, int visibleIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the visible index unchanged to the virtual member.
			__this.UpdateRow (visibleIndex);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='updateRow' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("updateRow", "(I)V", "GetUpdateRow_IHandler")]
		public virtual unsafe void UpdateRow (int visibleIndex)
		{
			// Takes a visible index, as OpenInplaceEditor does, and forwards it without a range
			// check.
			const string __id = "updateRow.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (visibleIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the no-argument updateRows callback.
		/// </summary>
		static Delegate cb_updateRows;
		static Delegate GetUpdateRowsHandler ()
		{
			if (cb_updateRows == null)
				cb_updateRows = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateRows);
			return cb_updateRows;
		}

		static void n_UpdateRows (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No arguments to convert; only the peer lookup is needed before dispatching.
			__this.UpdateRows ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='updateRows' and count(parameter)=0]"
		[global::Android.Runtime.Register ("updateRows", "()V", "GetUpdateRowsHandler")]
		public virtual unsafe void UpdateRows ()
		{
			// No argument block: ()V has no parameters, so null is passed.
			const string __id = "updateRows.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the updateTotalSummary callback.
		/// </summary>
		static Delegate cb_updateTotalSummary;
		static Delegate GetUpdateTotalSummaryHandler ()
		{
			if (cb_updateTotalSummary == null)
				cb_updateTotalSummary = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateTotalSummary);
			return cb_updateTotalSummary;
		}

		static void n_UpdateTotalSummary (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<GridControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual member, where a C# override can take over the summary
			// update.
			__this.UpdateTotalSummary ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid']/class[@name='GridControl']/method[@name='updateTotalSummary' and count(parameter)=0]"
		[global::Android.Runtime.Register ("updateTotalSummary", "()V", "GetUpdateTotalSummaryHandler")]
		public virtual unsafe void UpdateTotalSummary ()
		{
			// A separate Java method from populateTotalSummary, though both take no arguments;
			// this class does not show how the two differ, so each call goes straight to Java.
			const string __id = "updateTotalSummary.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}

}
