/*
 * Wraps Java objects that implement four chip-related Java interfaces, so managed code can use
 * them as IChipAction, IChipDrawableDelegate, IChipGroupAction and IChipGroupLayoutDelegate. Each
 * invoker's constructor checks the incoming handle against its registered Java type. It then keeps
 * a global reference to the object's concrete class, and every outgoing call looks up its method
 * ID against that class on first use and caches it. The static n_ methods carry calls the other
 * way: a handler getter builds a marshalling delegate once, and when Java invokes it the method
 * finds the managed peer for the Java object and forwards to the interface member. Dispose
 * releases the class reference before the base object is torn down.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors
{
	/// <summary>
	/// Binds this class to the Java ChipAction type; DoNotGenerateAcw means no Java callable
	/// wrapper is emitted for it, since it only wraps objects that already exist on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/ChipAction", DoNotGenerateAcw=true)]
	internal class IChipActionInvoker : global::Java.Lang.Object, IChipAction, IBaseGestureListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not of the interface;
		/// method IDs are resolved against it, so it must stay valid until Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Each cb_ field holds a marshalling delegate shared by all instances and built on first
		/// request; each id_ field caches a JNI method ID per instance, with zero meaning not yet
		/// looked up.
		/// </summary>
		static Delegate cb_onCloseIconTap;
		nint id_onCloseIconTap;
		static Delegate cb_onLayoutChanged;
		nint id_onLayoutChanged;
		static Delegate cb_onSingleTapConfirmed;
		nint id_onSingleTapConfirmed;
		static Delegate cb_onDoubleTap;
		nint id_onDoubleTap;
		static Delegate cb_onLongPress;
		nint id_onLongPress;
		static Delegate cb_onSingleTapUp;
		nint id_onSingleTapUp;

		/// <summary>
		/// Handle of the ChipAction interface class held by _members; Validate uses it for the
		/// instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the base object the concrete class obtained in the constructor; it reads zero once
		/// Dispose has run.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle, reusing or creating a wrapper; transfer says
		/// whether the caller's reference is taken over.
		/// </summary>
		public static IChipAction GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IChipAction> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose Java object is not a
		/// ChipAction throws InvalidCastException, naming its actual Java class, before any peer is
		/// created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.editors.ChipAction'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deletion means a second Dispose skips DeleteGlobalRef
			// instead of freeing the same reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IChipActionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that lives only for the current native
			// frame, so it is promoted to a global one and the local is deleted at once to keep
			// the local reference table from filling.
			IntPtr class_local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (class_local_ref);
			JNIEnv.DeleteLocalRef (class_local_ref);
		}

		/// <summary>
		/// Builds the delegate Java calls for onCloseIconTap on first request and returns the same
		/// one afterwards; _JniMarshal_PP_Z fits a native method taking the environment and this
		/// pointer and returning a boolean.
		/// </summary>
		static Delegate GetOnCloseIconTapHandler ()
		{
			if (cb_onCloseIconTap == null)
				cb_onCloseIconTap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnCloseIconTap);
			return cb_onCloseIconTap;
		}

		/// <summary>
		/// Entry point from Java: resolves the managed object behind native__this without taking
		/// ownership of the reference, which belongs to the JNI caller, and returns its result to
		/// Java.
		/// </summary>
		static bool n_OnCloseIconTap (IntPtr jnienv, IntPtr native__this)
		{
			IChipAction __this = global::Java.Lang.Object.GetObject<IChipAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.OnCloseIconTap ();
		}

		/// <summary>
		/// Calls the Java onCloseIconTap; "()Z" is the JNI signature for no arguments and a boolean
		/// return, and the ID is looked up once per instance and then reused.
		/// </summary>
		public bool OnCloseIconTap ()
		{
			if (id_onCloseIconTap == IntPtr.Zero)
				id_onCloseIconTap = JNIEnv.GetMethodID (class_ref, "onCloseIconTap", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onCloseIconTap);
		}

		static Delegate GetOnLayoutChangedHandler ()
		{
			if (cb_onLayoutChanged == null)
				cb_onLayoutChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLayoutChanged);
			return cb_onLayoutChanged;
		}

		static void n_OnLayoutChanged (IntPtr jnienv, IntPtr native__this)
		{
			IChipAction __this = global::Java.Lang.Object.GetObject<IChipAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnLayoutChanged ();
		}

		/// <summary>
		/// "()V" selects the no-argument method with a void return, so nothing comes back from the
		/// Java call.
		/// </summary>
		public void OnLayoutChanged ()
		{
			if (id_onLayoutChanged == IntPtr.Zero)
				id_onLayoutChanged = JNIEnv.GetMethodID (class_ref, "onLayoutChanged", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onLayoutChanged);
		}

		static Delegate GetOnSingleTapConfirmedHandler ()
		{
			if (cb_onSingleTapConfirmed == null)
				cb_onSingleTapConfirmed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnSingleTapConfirmed);
			return cb_onSingleTapConfirmed;
		}

		static bool n_OnSingleTapConfirmed (IntPtr jnienv, IntPtr native__this)
		{
			IChipAction __this = global::Java.Lang.Object.GetObject<IChipAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.OnSingleTapConfirmed ();
		}

		public bool OnSingleTapConfirmed ()
		{
			if (id_onSingleTapConfirmed == IntPtr.Zero)
				id_onSingleTapConfirmed = JNIEnv.GetMethodID (class_ref, "onSingleTapConfirmed", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onSingleTapConfirmed);
		}

		static Delegate GetOnDoubleTapHandler ()
		{
			if (cb_onDoubleTap == null)
				cb_onDoubleTap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnDoubleTap);
			return cb_onDoubleTap;
		}

		static bool n_OnDoubleTap (IntPtr jnienv, IntPtr native__this)
		{
			IChipAction __this = global::Java.Lang.Object.GetObject<IChipAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The cast sends the call through IBaseGestureListener, which declares the gesture
			// methods, so an object that implements them explicitly for that interface is still
			// reached; n_OnLongPress and n_OnSingleTapUp follow the same pattern.
			return ((IBaseGestureListener) __this).OnDoubleTap ();
		}

		/// <summary>
		/// Although this gesture method belongs to IBaseGestureListener, it is looked up on the
		/// same concrete class, so the Java object must provide it under this name and the "()Z"
		/// signature or the lookup fails.
		/// </summary>
		public bool OnDoubleTap ()
		{
			if (id_onDoubleTap == IntPtr.Zero)
				id_onDoubleTap = JNIEnv.GetMethodID (class_ref, "onDoubleTap", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onDoubleTap);
		}

		static Delegate GetOnLongPressHandler ()
		{
			if (cb_onLongPress == null)
				cb_onLongPress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnLongPress);
			return cb_onLongPress;
		}

		static bool n_OnLongPress (IntPtr jnienv, IntPtr native__this)
		{
			IChipAction __this = global::Java.Lang.Object.GetObject<IChipAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return ((IBaseGestureListener) __this).OnLongPress ();
		}

		public bool OnLongPress ()
		{
			if (id_onLongPress == IntPtr.Zero)
				id_onLongPress = JNIEnv.GetMethodID (class_ref, "onLongPress", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onLongPress);
		}

		static Delegate GetOnSingleTapUpHandler ()
		{
			if (cb_onSingleTapUp == null)
				cb_onSingleTapUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnSingleTapUp);
			return cb_onSingleTapUp;
		}

		static bool n_OnSingleTapUp (IntPtr jnienv, IntPtr native__this)
		{
			IChipAction __this = global::Java.Lang.Object.GetObject<IChipAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return ((IBaseGestureListener) __this).OnSingleTapUp ();
		}

		public bool OnSingleTapUp ()
		{
			if (id_onSingleTapUp == IntPtr.Zero)
				id_onSingleTapUp = JNIEnv.GetMethodID (class_ref, "onSingleTapUp", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onSingleTapUp);
		}

		/// <summary>
		/// Names the Java type this class stands for and the managed type paired with it;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/ChipAction", typeof (IChipActionInvoker));
	}
}


namespace DevExpress.Android.Editors
{
	/// <summary>
	/// Same wrapping pattern as the chip action invoker, for the Java ChipDrawableDelegate type
	/// with a single callback that carries an int.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/ChipDrawableDelegate", DoNotGenerateAcw=true)]
	internal class IChipDrawableDelegateInvoker : global::Java.Lang.Object, IChipDrawableDelegate {

		nint class_ref;

		static Delegate cb_onChipTextColorChange_I;
		nint id_onChipTextColorChange_I;

		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IChipDrawableDelegate GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IChipDrawableDelegate> (handle, transfer);
		}

		/// <summary>
		/// Rejects any handle whose Java object is not a ChipDrawableDelegate, reporting its real
		/// class name in the exception.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.editors.ChipDrawableDelegate'.");
			return handle;
		}

		/// <summary>
		/// Releases the class global reference once and clears it before the base object is
		/// disposed.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference taken here is what OnChipTextColorChange looks up its method
		/// against.
		/// </summary>
		public IChipDrawableDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr class_local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (class_local_ref);
			JNIEnv.DeleteLocalRef (class_local_ref);
		}

		static Delegate GetOnChipTextColorChange_IHandler ()
		{
			if (cb_onChipTextColorChange_I == null)
				cb_onChipTextColorChange_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnChipTextColorChange_I);
			return cb_onChipTextColorChange_I;
		}

		/// <summary>
		/// Receives the color as a plain JNI int and passes it unchanged to the managed
		/// implementation.
		/// </summary>
		static void n_OnChipTextColorChange_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			IChipDrawableDelegate __this = global::Java.Lang.Object.GetObject<IChipDrawableDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnChipTextColorChange (color);
		}

		/// <summary>
		/// The signature "(I)V" takes one int and returns nothing, so the argument goes into a
		/// one-element JValue array allocated on the stack; this needs unsafe code but no heap
		/// allocation per call.
		/// </summary>
		public unsafe void OnChipTextColorChange (int color)
		{
			if (id_onChipTextColorChange_I == IntPtr.Zero)
				id_onChipTextColorChange_I = JNIEnv.GetMethodID (class_ref, "onChipTextColorChange", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			// Passing the pointer hands Java the color as the method's single argument; the array
			// length must match the signature's parameter count.
			JNIEnv.CallVoidMethod (Handle, id_onChipTextColorChange_I, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/ChipDrawableDelegate", typeof (IChipDrawableDelegateInvoker));
	}
}


namespace DevExpress.Android.Editors
{
	/// <summary>
	/// Wraps the Java ChipGroupAction type, which has only onLayoutChanged; its cb_ and id_ fields
	/// are separate from the chip action invoker's identically named ones.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/ChipGroupAction", DoNotGenerateAcw=true)]
	internal class IChipGroupActionInvoker : global::Java.Lang.Object, IChipGroupAction {

		nint class_ref;

		static Delegate cb_onLayoutChanged;
		nint id_onLayoutChanged;

		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IChipGroupAction GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IChipGroupAction> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.editors.ChipGroupAction'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates, then pins the concrete class exactly as the other invokers do; without the
		/// global reference, later method lookups would use a class reference that is no longer
		/// valid.
		/// </summary>
		public IChipGroupActionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr class_local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (class_local_ref);
			JNIEnv.DeleteLocalRef (class_local_ref);
		}

		static Delegate GetOnLayoutChangedHandler ()
		{
			if (cb_onLayoutChanged == null)
				cb_onLayoutChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLayoutChanged);
			return cb_onLayoutChanged;
		}

		/// <summary>
		/// Forwards a Java onLayoutChanged call on a chip group to its managed implementation,
		/// without taking ownership of the incoming reference.
		/// </summary>
		static void n_OnLayoutChanged (IntPtr jnienv, IntPtr native__this)
		{
			IChipGroupAction __this = global::Java.Lang.Object.GetObject<IChipGroupAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnLayoutChanged ();
		}

		/// <summary>
		/// Looks up "()V" on the group object's class on first call, then invokes it with no
		/// arguments.
		/// </summary>
		public void OnLayoutChanged ()
		{
			if (id_onLayoutChanged == IntPtr.Zero)
				id_onLayoutChanged = JNIEnv.GetMethodID (class_ref, "onLayoutChanged", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onLayoutChanged);
		}

		/// <summary>
		/// Ties this invoker to the Java ChipGroupAction type for validation and peer lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/ChipGroupAction", typeof (IChipGroupActionInvoker));
	}
}


namespace DevExpress.Android.Editors
{
	/// <summary>
	/// Wraps the Java ChipGroupLayoutDelegate type with its single onMultilineChange callback.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/ChipGroupLayoutDelegate", DoNotGenerateAcw=true)]
	internal class IChipGroupLayoutDelegateInvoker : global::Java.Lang.Object, IChipGroupLayoutDelegate {

		nint class_ref;

		static Delegate cb_onMultilineChange;
		nint id_onMultilineChange;

		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IChipGroupLayoutDelegate GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IChipGroupLayoutDelegate> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before construction when the Java object is not a
		/// ChipGroupLayoutDelegate.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.editors.ChipGroupLayoutDelegate'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IChipGroupLayoutDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr class_local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (class_local_ref);
			JNIEnv.DeleteLocalRef (class_local_ref);
		}

		/// <summary>
		/// Creates the void, no-argument marshalling delegate once and shares it across all
		/// instances.
		/// </summary>
		static Delegate GetOnMultilineChangeHandler ()
		{
			if (cb_onMultilineChange == null)
				cb_onMultilineChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMultilineChange);
			return cb_onMultilineChange;
		}

		/// <summary>
		/// Forwards a Java onMultilineChange call to the managed implementation found for the
		/// incoming reference, without taking that reference over.
		/// </summary>
		static void n_OnMultilineChange (IntPtr jnienv, IntPtr native__this)
		{
			IChipGroupLayoutDelegate __this = global::Java.Lang.Object.GetObject<IChipGroupLayoutDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnMultilineChange ();
		}

		/// <summary>
		/// Calls the Java onMultilineChange with no arguments; the method ID is cached in this
		/// instance after the first lookup.
		/// </summary>
		public void OnMultilineChange ()
		{
			if (id_onMultilineChange == IntPtr.Zero)
				id_onMultilineChange = JNIEnv.GetMethodID (class_ref, "onMultilineChange", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onMultilineChange);
		}

		/// <summary>
		/// Names the Java ChipGroupLayoutDelegate type that Validate and the base object check
		/// against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/ChipGroupLayoutDelegate", typeof (IChipGroupLayoutDelegateInvoker));
	}
}

#pragma warning restore 1591
