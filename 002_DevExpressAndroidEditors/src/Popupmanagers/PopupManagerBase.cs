/*
 * Exposes a Java popup-manager class to .NET over JNI, so managed code can call into the Java
 * object and Java can call back into managed overrides. Calls from C# go through the static
 * _members table, which finds each Java method by its "name.signature" string and invokes it on
 * the Java peer. Calls from Java arrive at the static n_* functions, which look up the managed
 * wrapper for the Java handle and dispatch to the virtual or abstract member, so a C# override
 * runs. The Get*Handler methods named in the Register attributes build and cache the delegates the
 * runtime registers as native methods. PopupManagerBaseInvoker is the concrete type for wrapping a
 * Java instance that has no managed subclass, and it forwards the abstract members to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Popupmanagers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.popupmanagers']/class[@name='PopupManagerBase']"
	[global::Android.Runtime.Register ("com/devexpress/editors/popupmanagers/PopupManagerBase", DoNotGenerateAcw=true)]
	public abstract class PopupManagerBase : global::Java.Lang.Object, global::DevExpress.Android.Editors.DXEditText.IKeyDelegate {
		/// <summary>
		/// Peer-member table for the Java class. Every instance call below resolves its method ID
		/// here by "name.signature", and class_ref, JniPeerMembers and ThresholdClass all read from
		/// it, so the class name must stay identical to the one in the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/popupmanagers/PopupManagerBase", typeof (PopupManagerBase));

		/// <summary>
		/// Each cb_ field caches the delegate built by its Get*Handler on first request; null means
		/// not yet built. Two threads that race may each build one and the last assignment is kept,
		/// but both wrap the same static function.
		/// </summary>
		static Delegate? cb_getDelegate;
		static Delegate? cb_isPopupShowing;
		static Delegate? cb_dismissPopup;
		static Delegate? cb_onContentKeyDown_ILandroid_view_KeyEvent_;
		static Delegate? cb_onContentKeyUp_ILandroid_view_KeyEvent_;
		static Delegate? cb_onKeyDown_ILandroid_view_KeyEvent_Lkotlin_jvm_functions_Function2_;
		static Delegate? cb_onKeyDownHandled;
		static Delegate? cb_onKeyPreIme_ILandroid_view_KeyEvent_Landroid_view_KeyEvent_DispatcherState_Lkotlin_jvm_functions_Function2_;
		static Delegate? cb_onKeyUp_ILandroid_view_KeyEvent_Lkotlin_jvm_functions_Function2_;
		static Delegate? cb_performCompletion;
		static Delegate? cb_showPopup_Z;
		/// <summary>
		/// JNI handle of the Java class; `new` hides the inherited member of the same name with
		/// this class's own reference.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's table, so the inherited invoke helpers resolve methods against this
		/// Java class rather than a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type this wrapper layer
		/// corresponds to; both come from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. transfer decides whether this wrapper takes over
		/// the JNI reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// PopupManagerBaseInvoker calls this constructor.
		/// </summary>
		protected PopupManagerBase (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.popupmanagers']/class[@name='PopupManagerBase']/constructor[@name='PopupManagerBase' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.devexpress.editors.popupmanagers.PopupManagerBaseDelegate']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/editors/popupmanagers/PopupManagerBaseDelegate;)V", "")]
		public unsafe PopupManagerBase (global::Android.Content.Context? context, global::DevExpress.Android.Editors.Popupmanagers.IPopupManagerBaseDelegate? @delegate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero only when a Java object is already bound to this instance, as
			// when Java created the object first; in that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two JNI argument slots on the stack. A null context or delegate is passed as a
				// zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((@delegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
				// Allocates the Java object for this constructor signature. GetType() is passed so
				// a managed subclass gets its own Java counterpart class instead of the base
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/editors/popupmanagers/PopupManagerBaseDelegate;)V", GetType (), __args);
				// Binds this managed object to the new Java reference and takes ownership of the
				// local reference. This has to happen before FinishCreateInstance, so that
				// callbacks made during the Java constructor can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and argument slots.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/editors/popupmanagers/PopupManagerBaseDelegate;)V", this, __args);
			} finally {
				// Keeps context and delegate reachable until the Java call that received their raw
				// handles has returned, so their Java references are not released mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (@delegate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.popupmanagers']/class[@name='PopupManagerBase']/method[@name='getContext' and count(parameter)=0]"
		protected unsafe global::Android.Content.Context? Context {
			// Not virtual and has no handler name, so C# cannot override it; it always runs Java's
			// getContext.
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				try {
					// Non-virtual invoke: Java's own getContext runs even when a Java subclass
					// overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned local reference and gives back the matching
					// managed wrapper; a zero handle yields null.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.popupmanagers']/class[@name='PopupManagerBase']/method[@name='getDelegate' and count(parameter)=0]"
		protected virtual unsafe global::DevExpress.Android.Editors.Popupmanagers.IPopupManagerBaseDelegate Delegate {
			// The third Register argument names GetGetDelegateHandler, which lets Java calls of
			// getDelegate on a managed subclass reach a C# override of this property.
			[Register ("getDelegate", "()Lcom/devexpress/editors/popupmanagers/PopupManagerBaseDelegate;", "GetGetDelegateHandler")]
			get {
				const string __id = "getDelegate.()Lcom/devexpress/editors/popupmanagers/PopupManagerBaseDelegate;";
				try {
					// Virtual invoke: for this exact type Java dispatches normally; for a managed
					// subclass the Java implementation is called non-virtually, so calling
					// base.Delegate from an override does not recurse back into the override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.IPopupManagerBaseDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds the delegate for n_GetDelegate on first call and then reuses the cached one.
		/// JNINativeWrapper.CreateDelegate wraps it so a managed exception is turned into a Java
		/// exception rather than crossing JNI unhandled.
		/// </summary>
		static Delegate GetGetDelegateHandler ()
		{
			if (cb_getDelegate == null)
				cb_getDelegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDelegate);
			return cb_getDelegate;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this without taking over
		/// that reference, reads Delegate so any override runs, and returns a new local reference
		/// that Java then owns.
		/// </summary>
		static IntPtr n_GetDelegate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.PopupManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Delegate);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.popupmanagers']/class[@name='PopupManagerBase']/method[@name='isPopupShowing' and count(parameter)=0]"
		public abstract bool IsPopupShowing {
			// Subclasses must supply this. Java reaches it through n_IsPopupShowing, and for plain
			// Java instances PopupManagerBaseInvoker forwards it back to Java.
			[Register ("isPopupShowing", "()Z", "GetIsPopupShowingHandler")]
			get;
		}

		/// <summary>
		/// Caches the native-callable delegate for n_IsPopupShowing, with the same lazy pattern as
		/// GetGetDelegateHandler.
		/// </summary>
		static Delegate GetIsPopupShowingHandler ()
		{
			if (cb_isPopupShowing == null)
				cb_isPopupShowing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPopupShowing);
			return cb_isPopupShowing;
		}

		/// <summary>
		/// Returns the managed value straight to Java as a JNI boolean.
		/// </summary>
		static bool n_IsPopupShowing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.PopupManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsPopupShowing;
		}

		/// <summary>
		/// Caches the delegate that lets Java's dismissPopup reach a C# override of DismissPopup.
		/// </summary>
		static Delegate GetDismissPopupHandler ()
		{
			if (cb_dismissPopup == null)
				cb_dismissPopup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DismissPopup);
			return cb_dismissPopup;
		}

		/// <summary>
		/// Java-to-managed dispatch for dismissPopup. The ! assumes a managed peer already exists
		/// for native__this.
		/// </summary>
		static void n_DismissPopup (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.PopupManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DismissPopup ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.popupmanagers']/class[@name='PopupManagerBase']/method[@name='dismissPopup' and count(parameter)=0]"
		[Register ("dismissPopup", "()V", "GetDismissPopupHandler")]
		public virtual unsafe void DismissPopup ()
		{
			// Signature key used to look up the Java method; the part before the dot is the method
			// name and the rest is its JNI signature.
			const string __id = "dismissPopup.()V";
			try {
				// Virtual void call with no arguments, so null is passed for the argument pointer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for n_OnContentKeyDown_ILandroid_view_KeyEvent_; the marshal type
		/// PPIL_Z means env, this, int, object in and boolean out.
		/// </summary>
		static Delegate GetOnContentKeyDown_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_onContentKeyDown_ILandroid_view_KeyEvent_ == null)
				cb_onContentKeyDown_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_OnContentKeyDown_ILandroid_view_KeyEvent_);
			return cb_onContentKeyDown_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// Wraps the key event without taking ownership, because Java still holds that reference; a
		/// zero native_e becomes a null e. The override's result goes back to Java unchanged.
		/// </summary>
		static bool n_OnContentKeyDown_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.PopupManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnContentKeyDown (keyCode, e);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.popupmanagers']/class[@name='PopupManagerBase']/method[@name='onContentKeyDown' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.KeyEvent']]"
		[Register ("onContentKeyDown", "(ILandroid/view/KeyEvent;)Z", "GetOnContentKeyDown_ILandroid_view_KeyEvent_Handler")]
		protected virtual unsafe bool OnContentKeyDown (int keyCode, global::Android.Views.KeyEvent? e)
		{
			// Example key: "onContentKeyDown.(ILandroid/view/KeyEvent;)Z" is an int plus a
			// KeyEvent in and a boolean out.
			const string __id = "onContentKeyDown.(ILandroid/view/KeyEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (keyCode);
				// A null event is passed as a zero handle; otherwise its current JNI handle is
				// used.
				__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// For this exact type the Java method is called virtually. For a managed subclass
				// it is called non-virtually, so base.OnContentKeyDown inside an override reaches
				// Java instead of looping.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps e alive until Java has finished with its raw handle.
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Caches the delegate for the key-up counterpart, with the same marshal shape as key-down.
		/// </summary>
		static Delegate GetOnContentKeyUp_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_onContentKeyUp_ILandroid_view_KeyEvent_ == null)
				cb_onContentKeyUp_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_OnContentKeyUp_ILandroid_view_KeyEvent_);
			return cb_onContentKeyUp_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// Mirrors the key-down dispatch: the event is wrapped without ownership and the boolean is
		/// returned as is.
		/// </summary>
		static bool n_OnContentKeyUp_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.PopupManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnContentKeyUp (keyCode, e);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.popupmanagers']/class[@name='PopupManagerBase']/method[@name='onContentKeyUp' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.KeyEvent']]"
		[Register ("onContentKeyUp", "(ILandroid/view/KeyEvent;)Z", "GetOnContentKeyUp_ILandroid_view_KeyEvent_Handler")]
		protected virtual unsafe bool OnContentKeyUp (int keyCode, global::Android.Views.KeyEvent? e)
		{
			// Same argument layout as onContentKeyDown; only the method name differs.
			const string __id = "onContentKeyUp.(ILandroid/view/KeyEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (keyCode);
				__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// Same virtual versus non-virtual rule as OnContentKeyDown.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps e alive across the Java call.
				global::System.GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Caches the delegate for the three-argument onKeyDown; PPILL_Z adds a second object
		/// parameter for the Kotlin callback.
		/// </summary>
		static Delegate GetOnKeyDown_ILandroid_view_KeyEvent_Lkotlin_jvm_functions_Function2_Handler ()
		{
			if (cb_onKeyDown_ILandroid_view_KeyEvent_Lkotlin_jvm_functions_Function2_ == null)
				cb_onKeyDown_ILandroid_view_KeyEvent_Lkotlin_jvm_functions_Function2_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_Z) n_OnKeyDown_ILandroid_view_KeyEvent_Lkotlin_jvm_functions_Function2_);
			return cb_onKeyDown_ILandroid_view_KeyEvent_Lkotlin_jvm_functions_Function2_;
		}

		/// <summary>
		/// Wraps the event and the Kotlin Function2 callback as borrowed references; either one may
		/// arrive as null.
		/// </summary>
		static bool n_OnKeyDown_ILandroid_view_KeyEvent_Lkotlin_jvm_functions_Function2_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.PopupManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			// The callback stays a Java object behind the IFunction2 interface, so an override
			// invokes it across JNI.
			var callback = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction2> (native__callback, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnKeyDown (keyCode, e, callback);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.popupmanagers']/class[@name='PopupManagerBase']/method[@name='onKeyDown' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.view.KeyEvent'] and parameter[3][@type='kotlin.jvm.functions.Function2']]"
		[Register ("onKeyDown", "(ILandroid/view/KeyEvent;Lkotlin/jvm/functions/Function2;)Z", "GetOnKeyDown_ILandroid_view_KeyEvent_Lkotlin_jvm_functions_Function2_Handler")]
		public virtual unsafe bool OnKeyDown (int keyCode, global::Android.Views.KeyEvent? e, global::Kotlin.Jvm.Functions.IFunction2? callback)
		{
			// The JNI signature names the Kotlin function type as the third parameter.
			const string __id = "onKeyDown.(ILandroid/view/KeyEvent;Lkotlin/jvm/functions/Function2;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (keyCode);
				__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// The callback travels as its Java handle; null becomes a zero handle.
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both e and callback must stay reachable until Java returns, since only their raw
				// handles were passed.
				global::System.GC.KeepAlive (e);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Caches the delegate for onKeyDownHandled, which takes and returns nothing.
		/// </summary>
		static Delegate GetOnKeyDownHandledHandler ()
		{
			if (cb_onKeyDownHandled == null)
				cb_onKeyDownHandled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnKeyDownHandled);
			return cb_onKeyDownHandled;
		}

		/// <summary>
		/// Forwards Java's call to the managed OnKeyDownHandled, which may be overridden.
		/// </summary>
		static void n_OnKeyDownHandled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.PopupManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnKeyDownHandled ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.popupmanagers']/class[@name='PopupManagerBase']/method[@name='onKeyDownHandled' and count(parameter)=0]"
		[Register ("onKeyDownHandled", "()V", "GetOnKeyDownHandledHandler")]
		protected virtual unsafe void OnKeyDownHandled ()
		{
			// Invoked virtually, with the same base-call rule as the other virtual members.
			const string __id = "onKeyDownHandled.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the four-argument onKeyPreIme; PPILLL_Z means int plus three
		/// object references in and a boolean out.
		/// </summary>
		static Delegate GetOnKeyPreIme_ILandroid_view_KeyEvent_Landroid_view_KeyEvent_DispatcherState_Lkotlin_jvm_functions_Function2_Handler ()
		{
			if (cb_onKeyPreIme_ILandroid_view_KeyEvent_Landroid_view_KeyEvent_DispatcherState_Lkotlin_jvm_functions_Function2_ == null)
				cb_onKeyPreIme_ILandroid_view_KeyEvent_Landroid_view_KeyEvent_DispatcherState_Lkotlin_jvm_functions_Function2_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLL_Z) n_OnKeyPreIme_ILandroid_view_KeyEvent_Landroid_view_KeyEvent_DispatcherState_Lkotlin_jvm_functions_Function2_);
			return cb_onKeyPreIme_ILandroid_view_KeyEvent_Landroid_view_KeyEvent_DispatcherState_Lkotlin_jvm_functions_Function2_;
		}

		/// <summary>
		/// Wraps the event, dispatcher state and callback as borrowed references before calling the
		/// managed override.
		/// </summary>
		static bool n_OnKeyPreIme_ILandroid_view_KeyEvent_Landroid_view_KeyEvent_DispatcherState_Lkotlin_jvm_functions_Function2_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e, IntPtr native_state, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.PopupManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			// KeyEvent.DispatcherState is a nested Java class; here it is only wrapped, without
			// conversion.
			var state = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent.DispatcherState> (native_state, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction2> (native__callback, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnKeyPreIme (keyCode, e, state, callback);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.popupmanagers']/class[@name='PopupManagerBase']/method[@name='onKeyPreIme' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.view.KeyEvent'] and parameter[3][@type='android.view.KeyEvent.DispatcherState'] and parameter[4][@type='kotlin.jvm.functions.Function2']]"
		[Register ("onKeyPreIme", "(ILandroid/view/KeyEvent;Landroid/view/KeyEvent$DispatcherState;Lkotlin/jvm/functions/Function2;)Z", "GetOnKeyPreIme_ILandroid_view_KeyEvent_Landroid_view_KeyEvent_DispatcherState_Lkotlin_jvm_functions_Function2_Handler")]
		public virtual unsafe bool OnKeyPreIme (int keyCode, global::Android.Views.KeyEvent? e, global::Android.Views.KeyEvent.DispatcherState? state, global::Kotlin.Jvm.Functions.IFunction2? callback)
		{
			// In the JNI signature the nested class is written KeyEvent$DispatcherState, while the
			// metadata path above uses a dot.
			const string __id = "onKeyPreIme.(ILandroid/view/KeyEvent;Landroid/view/KeyEvent$DispatcherState;Lkotlin/jvm/functions/Function2;)Z";
			try {
				// Four slots: slot 0 holds keyCode as an int and slots 1 to 3 hold handles, each
				// zero when its argument is null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (keyCode);
				__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				__args [2] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// All three reference arguments are kept alive until the Java call returns.
				global::System.GC.KeepAlive (e);
				global::System.GC.KeepAlive (state);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Caches the delegate for onKeyUp, with the same shape as onKeyDown.
		/// </summary>
		static Delegate GetOnKeyUp_ILandroid_view_KeyEvent_Lkotlin_jvm_functions_Function2_Handler ()
		{
			if (cb_onKeyUp_ILandroid_view_KeyEvent_Lkotlin_jvm_functions_Function2_ == null)
				cb_onKeyUp_ILandroid_view_KeyEvent_Lkotlin_jvm_functions_Function2_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_Z) n_OnKeyUp_ILandroid_view_KeyEvent_Lkotlin_jvm_functions_Function2_);
			return cb_onKeyUp_ILandroid_view_KeyEvent_Lkotlin_jvm_functions_Function2_;
		}

		/// <summary>
		/// Mirrors n_OnKeyDown for key release.
		/// </summary>
		static bool n_OnKeyUp_ILandroid_view_KeyEvent_Lkotlin_jvm_functions_Function2_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.PopupManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction2> (native__callback, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnKeyUp (keyCode, e, callback);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.popupmanagers']/class[@name='PopupManagerBase']/method[@name='onKeyUp' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.view.KeyEvent'] and parameter[3][@type='kotlin.jvm.functions.Function2']]"
		[Register ("onKeyUp", "(ILandroid/view/KeyEvent;Lkotlin/jvm/functions/Function2;)Z", "GetOnKeyUp_ILandroid_view_KeyEvent_Lkotlin_jvm_functions_Function2_Handler")]
		public virtual unsafe bool OnKeyUp (int keyCode, global::Android.Views.KeyEvent? e, global::Kotlin.Jvm.Functions.IFunction2? callback)
		{
			// Same argument layout as onKeyDown with a different method name.
			const string __id = "onKeyUp.(ILandroid/view/KeyEvent;Lkotlin/jvm/functions/Function2;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (keyCode);
				__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps e and callback alive across the call.
				global::System.GC.KeepAlive (e);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Caches the delegate that routes Java's performCompletion to a managed override.
		/// </summary>
		static Delegate GetPerformCompletionHandler ()
		{
			if (cb_performCompletion == null)
				cb_performCompletion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PerformCompletion);
			return cb_performCompletion;
		}

		/// <summary>
		/// Dispatches Java's performCompletion to the managed peer.
		/// </summary>
		static void n_PerformCompletion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.PopupManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PerformCompletion ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.popupmanagers']/class[@name='PopupManagerBase']/method[@name='performCompletion' and count(parameter)=0]"
		[Register ("performCompletion", "()V", "GetPerformCompletionHandler")]
		protected virtual unsafe void PerformCompletion ()
		{
			// No arguments; virtual with the same base-call rule.
			const string __id = "performCompletion.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.popupmanagers']/class[@name='PopupManagerBase']/method[@name='showPopup' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("showPopup", "(Z)V", "GetShowPopup_ZHandler")]
		protected abstract void ShowPopup (bool checkCanShow);

		/// <summary>
		/// Caches the delegate for the abstract showPopup(boolean), so Java calls on a managed
		/// subclass reach its override.
		/// </summary>
		static Delegate GetShowPopup_ZHandler ()
		{
			if (cb_showPopup_Z == null)
				cb_showPopup_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ShowPopup_Z);
			return cb_showPopup_Z;
		}

		/// <summary>
		/// JNI passes the boolean argument directly as checkCanShow.
		/// </summary>
		static void n_ShowPopup_Z (IntPtr jnienv, IntPtr native__this, bool checkCanShow)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.PopupManagerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Abstract, so this runs the subclass's implementation, or the invoker's forwarding
			// one for a plain Java object.
			__this.ShowPopup (checkCanShow);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.popupmanagers']/class[@name='PopupManagerBase']/method[@name='showPopup' and count(parameter)=0]"
		[Register ("showPopup", "()V", "")]
		public unsafe void ShowPopup ()
		{
			// The no-argument overload has no handler, so it cannot be overridden from C#.
			const string __id = "showPopup.()V";
			try {
				// Non-virtual call: it always runs Java's own no-argument showPopup.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}

	/// <summary>
	/// Bound to the same Java class. DoNotGenerateAcw stops a Java-side counterpart being made for
	/// this wrapper-only type.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/popupmanagers/PopupManagerBase", DoNotGenerateAcw=true)]
	internal class PopupManagerBaseInvoker : PopupManagerBase {
		/// <summary>
		/// Its own table keyed to the invoker type, so the invoke helpers treat the invoker as the
		/// declaring type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/popupmanagers/PopupManagerBase", typeof (PopupManagerBaseInvoker));

		/// <summary>
		/// Called by the runtime with a handle and ownership mode when a Java object of this class
		/// needs a managed wrapper.
		/// </summary>
		public PopupManagerBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's table in place of the base class's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker as the managed type this wrapper layer corresponds to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.popupmanagers']/class[@name='PopupManagerBase']/method[@name='isPopupShowing' and count(parameter)=0]"
		public override unsafe bool IsPopupShowing {
			[Register ("isPopupShowing", "()Z", "GetIsPopupShowingHandler")]
			get {
				// Key for Java's isPopupShowing, which takes no arguments and returns a boolean.
				const string __id = "isPopupShowing.()Z";
				try {
					// Abstract invoke always dispatches virtually in Java, because there is no
					// base body to call non-virtually; the concrete Java subclass answers.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.popupmanagers']/class[@name='PopupManagerBase']/method[@name='showPopup' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("showPopup", "(Z)V", "GetShowPopup_ZHandler")]
		protected override unsafe void ShowPopup (bool checkCanShow)
		{
			// Key for the boolean overload of showPopup.
			const string __id = "showPopup.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// checkCanShow is passed as a JNI boolean in the single slot.
				__args [0] = new JniArgumentValue (checkCanShow);
				// Virtual dispatch to the Java subclass's showPopup(boolean); nothing is returned.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
