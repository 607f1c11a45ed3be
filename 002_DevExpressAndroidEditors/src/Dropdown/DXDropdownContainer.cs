/*
 * Lets .NET code drive a Java dropdown container through JNI. Each property and method forwards to
 * the Java getter, setter or method with the same name and signature, resolved through one static
 * JniPeerMembers table per type. Three Java listener interfaces are each mirrored twice. Invoker
 * classes wrap a Java object that implements the interface so .NET can call it, and Implementor
 * classes are Java-visible objects that raise .NET events when Java calls them. The container's
 * events create one Implementor per listener slot on first subscription, install it through the
 * matching listener property, and clear that property once its last handler is removed.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Kotlin.Jvm.Internal;
using System;

namespace DevExpress.Android.Editors.Dropdown
{

	/// <summary>
	/// Managed peer of an existing Java class. DoNotGenerateAcw tells the Android build not to emit
	/// a Java wrapper for it, so the Java class itself must be present at run time. Being sealed,
	/// it cannot be subclassed in managed code.
	/// </summary>
	[Register ("com/devexpress/editors/dropdown/DXDropdownContainer", DoNotGenerateAcw = true)]
	public sealed class DXDropdownContainer : global::Java.Lang.Object {

		/// <summary>
		/// Compile-time copy of the Java constant registered under this name. Callers get the
		/// literal inlined, so editing it here does not change what the Java side uses.
		/// </summary>
		[Register ("DEFAULT_ANIMATION_DURATION_MS")]
		public const long DefaultAnimationDurationMs = 167L;

		/// <summary>
		/// Managed copy of the Java shadow vertical-offset constant. It is a float, while the
		/// ShadowOffset property below takes an Offset object; nothing in this file converts one
		/// into the other.
		/// </summary>
		[Register ("DEFAULT_SHADOW_OFFSET_V_DIP")]
		public const float DefaultShadowOffsetVDip = 6f;

		/// <summary>
		/// Managed copy of the Java shadow opacity constant, kept as a float literal. No member in
		/// this file reads it, so changing it affects only callers that use the constant directly.
		/// </summary>
		[Register ("DEFAULT_SHADOW_OPACITY")]
		public const float DefaultShadowOpacity = 0.37f;

		/// <summary>
		/// Managed copy of the Java shadow radius constant. It is a float, whereas the ShadowRadius
		/// property exchanges an int with Java.
		/// </summary>
		[Register ("DEFAULT_SHADOW_RADIUS_DIP")]
		public const float DefaultShadowRadiusDip = 7.5f;

		/// <summary>
		/// Managed copy of the Java vertical threshold constant. It is a float, while
		/// PlacementVerticalThreshold is an int, so callers must convert before assigning it.
		/// </summary>
		[Register ("DEFAULT_VERTICAL_THRESHOLD_DIP")]
		public const float DefaultVerticalThresholdDip = 200f;

		/// <summary>
		/// Managed copy of the Java edge offset constant, declared as int here, unlike the float
		/// dip constants above.
		/// </summary>
		[Register ("EDGE_OFFSET_DIP")]
		public const int EdgeOffsetDip = 4;

		/// <summary>
		/// Managed copy of the Java shadow size multiplier constant; it is an integer factor and is
		/// not read anywhere in this file.
		/// </summary>
		[Register ("SHADOW_SIZE_MULTIPLIER")]
		public const int ShadowSizeMultiplier = 2;

		/// <summary>
		/// One table per type that caches the Java class reference and the method and field IDs.
		/// Every member below names its Java counterpart to it with a "name.signature" string, and
		/// the first use of each string resolves and caches that ID.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dropdown/DXDropdownContainer", typeof (DXDropdownContainer));

		/// <summary>
		/// Weak reference to the animation Implementor currently installed through
		/// AnimationListener. All four animation events share it, so they register on one Java
		/// listener. Being weak, it does not keep that Implementor alive by itself.
		/// </summary>
		WeakReference weak_implementor___SetAnimationListener;
		/// <summary>
		/// Weak reference to the coerce Implementor shared by the Coerce event and installed
		/// through CoerceListener.
		/// </summary>
		WeakReference weak_implementor___SetCoerceListener;
		/// <summary>
		/// Weak reference to the dropdown Implementor shared by all five dropdown events and
		/// installed through OnActionlistener.
		/// </summary>
		WeakReference weak_implementor___SetOnActionlistener;

		/// <summary>
		/// Reads the Java static field Companion on every access instead of caching it. The
		/// returned local reference is handed to the wrapper, which takes ownership of it
		/// (TransferLocalRef).
		/// </summary>
		[Register ("Companion")]
		public static CompanionStatic Companion {
			get {
				// Field id in "name.type-signature" form, where the signature is the nested Java
				// Companion class.
				const string __id = "Companion.Lcom/devexpress/editors/dropdown/DXDropdownContainer$Companion;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<CompanionStatic> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class as held by _members. It is valid only while that table
		/// lives, which for a static readonly field is the life of the type.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this type's member table, so inherited operations
		/// resolve against the right Java class.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is DXDropdownContainer itself.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, so no Java constructor runs. The transfer
		/// value tells the base whether to take over, copy or leave the given reference.
		/// </summary>
		internal DXDropdownContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java container through its one-argument Context constructor. The base gets
		/// a zero handle so that the Java object is created below instead of being wrapped.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DXDropdownContainer (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: one android.content.Context argument, void return.
			const string __id = "(Landroid/content/Context;)V";

			// A non-zero handle here means the peer is already bound, for example when Java
			// constructed the object and activated this managed peer. Creating a second Java
			// object is then skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One stack-allocated JNI argument slot. A null context is passed as a null Java
				// reference and is not rejected on the managed side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance obtains the Java object for this managed type, SetHandle
				// binds it to this peer and takes over the local reference, and
				// FinishCreateInstance completes construction. The three steps must stay in this
				// order, because FinishCreateInstance needs the handle already set.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps context reachable until the JNI calls return, since only its raw handle
				// was placed in the argument buffer.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Boolean mapped to the JNI type Z. Both accessors call Java nonvirtually and cache
		/// nothing on the managed side, so each read reflects the Java field as it is now.
		/// </summary>
		public unsafe bool AllowAnimation {
			[Register ("getAllowAnimation", "()Z", "")]
			get {
				const string __id = "getAllowAnimation.()Z";
				// A null argument pointer is passed because the Java getter takes no parameters.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setAllowAnimation", "(Z)V", "")]
			set {
				const string __id = "setAllowAnimation.(Z)V";
				// The setters allocate exactly one argument slot, matching the single-parameter
				// Java signature in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Boolean flag forwarded to getAllowScrim/setAllowScrim. ScrimColor below holds the color
		/// that goes with it on the Java side.
		/// </summary>
		public unsafe bool AllowScrim {
			[Register ("getAllowScrim", "()Z", "")]
			get {
				const string __id = "getAllowScrim.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setAllowScrim", "(Z)V", "")]
			set {
				const string __id = "setAllowScrim.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Boolean flag forwarded to getAllowShadow/setAllowShadow. ShadowColor, ShadowOffset and
		/// ShadowRadius are separate Java properties and are not changed by this setter.
		/// </summary>
		public unsafe bool AllowShadow {
			[Register ("getAllowShadow", "()Z", "")]
			get {
				const string __id = "getAllowShadow.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setAllowShadow", "(Z)V", "")]
			set {
				const string __id = "setAllowShadow.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// 64-bit value mapped to the JNI type J, which is why it is a long like
		/// DefaultAnimationDurationMs. Values are passed through as they are, with no range check
		/// on the managed side.
		/// </summary>
		public unsafe long AnimationDuration {
			[Register ("getAnimationDuration", "()J", "")]
			get {
				const string __id = "getAnimationDuration.()J";
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
			[Register ("setAnimationDuration", "(J)V", "")]
			set {
				const string __id = "setAnimationDuration.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Java listener slot that the four animation events also use. Assigning a listener here
		/// replaces whatever Implementor those events installed on the Java object.
		/// </summary>
		public unsafe IDropdownAnimationListener AnimationListener {
			[Register ("getAnimationListener", "()Lcom/devexpress/editors/dropdown/DXDropdownContainer$DropdownAnimationListener;", "")]
			get {
				const string __id = "getAnimationListener.()Lcom/devexpress/editors/dropdown/DXDropdownContainer$DropdownAnimationListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A Java null comes back as a managed null. A Java listener that is not a managed
				// Implementor is wrapped by IDropdownAnimationListenerInvoker, as named in the
				// interface's Register attribute.
				return global::Java.Lang.Object.GetObject<IDropdownAnimationListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAnimationListener", "(Lcom/devexpress/editors/dropdown/DXDropdownContainer$DropdownAnimationListener;)V", "")]
			set {
				const string __id = "setAnimationListener.(Lcom/devexpress/editors/dropdown/DXDropdownContainer$DropdownAnimationListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears the Java listener. Any other value must be a Java-backed object,
					// because its handle is taken through a cast to Java.Lang.Object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the listener reachable until Java has stored its own reference to it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Color as a packed ARGB int, the form Android uses for colors. No Android.Graphics.Color
		/// conversion takes place here.
		/// </summary>
		public unsafe int BackgroundColor {
			[Register ("getBackgroundColor", "()I", "")]
			get {
				const string __id = "getBackgroundColor.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Java listener slot behind the Coerce event. Assigning it directly replaces the
		/// Implementor that the event installed.
		/// </summary>
		public unsafe ICoerceValueListener CoerceListener {
			[Register ("getCoerceListener", "()Lcom/devexpress/editors/dropdown/DXDropdownContainer$CoerceValueListener;", "")]
			get {
				const string __id = "getCoerceListener.()Lcom/devexpress/editors/dropdown/DXDropdownContainer$CoerceValueListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<ICoerceValueListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCoerceListener", "(Lcom/devexpress/editors/dropdown/DXDropdownContainer$CoerceValueListener;)V", "")]
			set {
				const string __id = "setCoerceListener.(Lcom/devexpress/editors/dropdown/DXDropdownContainer$CoerceValueListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Java CharSequence form of the description. Getting it returns a wrapper that owns the
		/// returned local reference.
		/// </summary>
		public unsafe global::Java.Lang.ICharSequence ContentDescriptionFormatted {
			[Register ("getContentDescription", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getContentDescription.()Ljava/lang/CharSequence;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContentDescription", "(Ljava/lang/CharSequence;)V", "")]
			set {
				const string __id = "setContentDescription.(Ljava/lang/CharSequence;)V";
				// ToLocalJniHandle creates a new local reference for the value, or zero for null.
				// The finally block deletes it, so a thrown JNI call does not leak it.
				IntPtr native_value = CharSequence.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// DeleteLocalRef releases only the temporary reference. The managed value
					// stays alive until this point.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// String convenience over ContentDescriptionFormatted: a Java null maps to a managed null,
		/// and anything else to its ToString text.
		/// </summary>
		public string ContentDescription {
			get { return ContentDescriptionFormatted == null ? null : ContentDescriptionFormatted.ToString (); }
			set {
				// The string is wrapped in a temporary Java String, which is disposed right after
				// the setter call. Java holds its own reference by then.
				var jls = value == null ? null : new global::Java.Lang.String (value);
				ContentDescriptionFormatted = jls;
				if (jls != null)
					jls.Dispose ();
			}
		}

		/// <summary>
		/// The content view of the dropdown. A null assignment is passed through to Java as a null
		/// reference.
		/// </summary>
		public unsafe global::Android.Views.View ContentView {
			[Register ("getContentView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getContentView.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContentView", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setContentView.(Landroid/view/View;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Float mapped to the JNI type F. No unit conversion happens on the managed side.
		/// </summary>
		public unsafe float CornerRadius {
			[Register ("getCornerRadius", "()F", "")]
			get {
				const string __id = "getCornerRadius.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[Register ("setCornerRadius", "(F)V", "")]
			set {
				const string __id = "setCornerRadius.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The Java getter uses the "is" prefix for booleans (isDeferredDropdownResized), while the
		/// setter uses "set". Both names must match the Java class exactly, or the lookup fails
		/// when the member is first used.
		/// </summary>
		public unsafe bool DeferredDropdownResized {
			[Register ("isDeferredDropdownResized", "()Z", "")]
			get {
				const string __id = "isDeferredDropdownResized.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setDeferredDropdownResized", "(Z)V", "")]
			set {
				const string __id = "setDeferredDropdownResized.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Writable open state. Whether setting it opens or closes the dropdown, and whether it
		/// fires the events below, depends on the Java setter.
		/// </summary>
		public unsafe bool DropdownOpen {
			[Register ("isDropdownOpen", "()Z", "")]
			get {
				const string __id = "isDropdownOpen.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setDropdownOpen", "(Z)V", "")]
			set {
				const string __id = "setDropdownOpen.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Focus flag of the dropdown container itself, forwarded to isFocusable/setFocusable of
		/// the Java class.
		/// </summary>
		public unsafe bool Focusable {
			[Register ("isFocusable", "()Z", "")]
			get {
				const string __id = "isFocusable.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setFocusable", "(Z)V", "")]
			set {
				const string __id = "setFocusable.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Alignment is a Java object, not a .NET enum, so values travel as object references. A
		/// null assignment reaches Java as null.
		/// </summary>
		public unsafe DXDropdownHorizontalAlignment HorizontalAlignment {
			[Register ("getHorizontalAlignment", "()Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;", "")]
			get {
				const string __id = "getHorizontalAlignment.()Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<DXDropdownHorizontalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setHorizontalAlignment", "(Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;)V", "")]
			set {
				const string __id = "setHorizontalAlignment.(Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Margins are exchanged as an Android Rect object. Callers should set the whole Rect
		/// through this property rather than rely on changing a Rect they read.
		/// </summary>
		public unsafe global::Android.Graphics.Rect Margin {
			[Register ("getMargin", "()Landroid/graphics/Rect;", "")]
			get {
				const string __id = "getMargin.()Landroid/graphics/Rect;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMargin", "(Landroid/graphics/Rect;)V", "")]
			set {
				const string __id = "setMargin.(Landroid/graphics/Rect;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Integer minimum height passed straight to setMinHeight, with no validation on the
		/// managed side.
		/// </summary>
		public unsafe int MinHeight {
			[Register ("getMinHeight", "()I", "")]
			get {
				const string __id = "getMinHeight.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setMinHeight", "(I)V", "")]
			set {
				const string __id = "setMinHeight.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Integer minimum width passed straight to setMinWidth, with no validation on the managed
		/// side.
		/// </summary>
		public unsafe int MinWidth {
			[Register ("getMinWidth", "()I", "")]
			get {
				const string __id = "getMinWidth.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setMinWidth", "(I)V", "")]
			set {
				const string __id = "setMinWidth.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Java slot shared by the five dropdown events. The lowercase "l" in the name mirrors the
		/// Java accessor names getOnActionlistener/setOnActionlistener exactly.
		/// </summary>
		public unsafe IDropdownListener OnActionlistener {
			[Register ("getOnActionlistener", "()Lcom/devexpress/editors/dropdown/DXDropdownContainer$DropdownListener;", "")]
			get {
				const string __id = "getOnActionlistener.()Lcom/devexpress/editors/dropdown/DXDropdownContainer$DropdownListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IDropdownListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOnActionlistener", "(Lcom/devexpress/editors/dropdown/DXDropdownContainer$DropdownListener;)V", "")]
			set {
				const string __id = "setOnActionlistener.(Lcom/devexpress/editors/dropdown/DXDropdownContainer$DropdownListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Placement is a Java object of type DXPlacement, exchanged as a reference like the
		/// alignment properties.
		/// </summary>
		public unsafe DXPlacement Placement {
			[Register ("getPlacement", "()Lcom/devexpress/editors/dropdown/DXPlacement;", "")]
			get {
				const string __id = "getPlacement.()Lcom/devexpress/editors/dropdown/DXPlacement;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<DXPlacement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlacement", "(Lcom/devexpress/editors/dropdown/DXPlacement;)V", "")]
			set {
				const string __id = "setPlacement.(Lcom/devexpress/editors/dropdown/DXPlacement;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Integer threshold forwarded to Java. It is an int, unlike the float
		/// DefaultVerticalThresholdDip constant.
		/// </summary>
		public unsafe int PlacementHorizontalThreshold {
			[Register ("getPlacementHorizontalThreshold", "()I", "")]
			get {
				const string __id = "getPlacementHorizontalThreshold.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setPlacementHorizontalThreshold", "(I)V", "")]
			set {
				const string __id = "setPlacementHorizontalThreshold.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Rectangle from the nested Utils namespace. Its setter reads value.Handle directly,
		/// because that type is already a Java peer.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle PlacementRectangle {
			[Register ("getPlacementRectangle", "()Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
			get {
				const string __id = "getPlacementRectangle.()Lcom/devexpress/editors/dropdown/utils/Rectangle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlacementRectangle", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V", "")]
			set {
				const string __id = "setPlacementRectangle.(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The Android view used as the placement target. The container holds only the Java
		/// reference to it.
		/// </summary>
		public unsafe global::Android.Views.View PlacementTarget {
			[Register ("getPlacementTarget", "()Landroid/view/View;", "")]
			get {
				const string __id = "getPlacementTarget.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlacementTarget", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setPlacementTarget.(Landroid/view/View;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Integer counterpart of PlacementHorizontalThreshold for the vertical direction.
		/// </summary>
		public unsafe int PlacementVerticalThreshold {
			[Register ("getPlacementVerticalThreshold", "()I", "")]
			get {
				const string __id = "getPlacementVerticalThreshold.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setPlacementVerticalThreshold", "(I)V", "")]
			set {
				const string __id = "setPlacementVerticalThreshold.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Scrim color as a packed ARGB int, used together with AllowScrim.
		/// </summary>
		public unsafe int ScrimColor {
			[Register ("getScrimColor", "()I", "")]
			get {
				const string __id = "getScrimColor.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setScrimColor", "(I)V", "")]
			set {
				const string __id = "setScrimColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Shadow color as a packed ARGB int. Opacity is not a separate property here;
		/// DefaultShadowOpacity is only a constant.
		/// </summary>
		public unsafe int ShadowColor {
			[Register ("getShadowColor", "()I", "")]
			get {
				const string __id = "getShadowColor.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setShadowColor", "(I)V", "")]
			set {
				const string __id = "setShadowColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Shadow offset as an Offset object from the Utils namespace, passed by handle like
		/// PlacementRectangle.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Dropdown.Utils.Offset ShadowOffset {
			[Register ("getShadowOffset", "()Lcom/devexpress/editors/dropdown/utils/Offset;", "")]
			get {
				const string __id = "getShadowOffset.()Lcom/devexpress/editors/dropdown/utils/Offset;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.Utils.Offset> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setShadowOffset", "(Lcom/devexpress/editors/dropdown/utils/Offset;)V", "")]
			set {
				const string __id = "setShadowOffset.(Lcom/devexpress/editors/dropdown/utils/Offset;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Integer radius (JNI type I), whereas the DefaultShadowRadiusDip constant is a float.
		/// </summary>
		public unsafe int ShadowRadius {
			[Register ("getShadowRadius", "()I", "")]
			get {
				const string __id = "getShadowRadius.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setShadowRadius", "(I)V", "")]
			set {
				const string __id = "setShadowRadius.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Vertical alignment object, passed by reference in the same way as HorizontalAlignment.
		/// </summary>
		public unsafe DXDropdownVerticalAlignment VerticalAlignment {
			[Register ("getVerticalAlignment", "()Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;", "")]
			get {
				const string __id = "getVerticalAlignment.()Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<DXDropdownVerticalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVerticalAlignment", "(Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;)V", "")]
			set {
				const string __id = "setVerticalAlignment.(Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Calls the Java releaseResources method. It does not dispose this managed wrapper or the
		/// listener Implementors, which keep their own lifetimes.
		/// </summary>
		[Register ("releaseResources", "()V", "")]
		public unsafe void ReleaseResources ()
		{
			const string __id = "releaseResources.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Calls the Java resizeOpenFrame with no arguments. Any size recalculation happens on the
		/// Java side.
		/// </summary>
		[Register ("resizeOpenFrame", "()V", "")]
		public unsafe void ResizeOpenFrame ()
		{
			const string __id = "resizeOpenFrame.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Calls the Java resizeOpenFrameWithPosition with no arguments. It is a separate Java
		/// method from ResizeOpenFrame.
		/// </summary>
		[Register ("resizeOpenFrameWithPosition", "()V", "")]
		public unsafe void ResizeOpenFrameWithPosition ()
		{
			const string __id = "resizeOpenFrameWithPosition.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The four animation events share one Implementor and one Java listener slot, so
		/// subscribing to any of them installs the listener for all four.
		/// </summary>
		public event EventHandler ClosingAnimationComplete {
			add {
				// EventHelper reuses the Implementor in the weak reference while it is alive.
				// Otherwise it builds one with the factory, assigns it through AnimationListener
				// and stores it weakly, then adds the handler to the matching field.
				EventHelper.AddEventHandler<IDropdownAnimationListener, IDropdownAnimationListenerImplementor> (
						ref weak_implementor___SetAnimationListener,
						__CreateIDropdownAnimationListenerImplementor,
						__v => AnimationListener = __v,
						__h => __h.ClosingAnimationCompleteHandler += value);
			}
			remove {
				// The handler is removed first. If __IsEmpty then reports no handler left on any
				// of the four fields, AnimationListener is set to null, which detaches the Java
				// listener.
				EventHelper.RemoveEventHandler<IDropdownAnimationListener, IDropdownAnimationListenerImplementor> (
						ref weak_implementor___SetAnimationListener,
						IDropdownAnimationListenerImplementor.__IsEmpty,
						__v => AnimationListener = null,
						__h => __h.ClosingAnimationCompleteHandler -= value);
			}
		}

		/// <summary>
		/// Raised before the closing animation starts. It shares its Implementor with the other
		/// three animation events.
		/// </summary>
		public event EventHandler ClosingAnimationWillStart {
			add {
				EventHelper.AddEventHandler<IDropdownAnimationListener, IDropdownAnimationListenerImplementor> (
						ref weak_implementor___SetAnimationListener,
						__CreateIDropdownAnimationListenerImplementor,
						__v => AnimationListener = __v,
						__h => __h.ClosingAnimationWillStartHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IDropdownAnimationListener, IDropdownAnimationListenerImplementor> (
						ref weak_implementor___SetAnimationListener,
						IDropdownAnimationListenerImplementor.__IsEmpty,
						__v => AnimationListener = null,
						__h => __h.ClosingAnimationWillStartHandler -= value);
			}
		}

		/// <summary>
		/// Raised when the opening animation has finished. Subscribing and unsubscribing follow the
		/// same shared-slot rules as ClosingAnimationComplete.
		/// </summary>
		public event EventHandler OpeningAnimationComplete {
			add {
				EventHelper.AddEventHandler<IDropdownAnimationListener, IDropdownAnimationListenerImplementor> (
						ref weak_implementor___SetAnimationListener,
						__CreateIDropdownAnimationListenerImplementor,
						__v => AnimationListener = __v,
						__h => __h.OpeningAnimationCompleteHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IDropdownAnimationListener, IDropdownAnimationListenerImplementor> (
						ref weak_implementor___SetAnimationListener,
						IDropdownAnimationListenerImplementor.__IsEmpty,
						__v => AnimationListener = null,
						__h => __h.OpeningAnimationCompleteHandler -= value);
			}
		}

		/// <summary>
		/// Raised before the opening animation starts. It shares its Implementor with the other
		/// animation events.
		/// </summary>
		public event EventHandler OpeningAnimationWillStart {
			add {
				EventHelper.AddEventHandler<IDropdownAnimationListener, IDropdownAnimationListenerImplementor> (
						ref weak_implementor___SetAnimationListener,
						__CreateIDropdownAnimationListenerImplementor,
						__v => AnimationListener = __v,
						__h => __h.OpeningAnimationWillStartHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IDropdownAnimationListener, IDropdownAnimationListenerImplementor> (
						ref weak_implementor___SetAnimationListener,
						IDropdownAnimationListenerImplementor.__IsEmpty,
						__v => AnimationListener = null,
						__h => __h.OpeningAnimationWillStartHandler -= value);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper. It passes this container as the sender, so event handlers
		/// receive the container and not the Implementor.
		/// </summary>
		IDropdownAnimationListenerImplementor __CreateIDropdownAnimationListenerImplementor ()
		{
			return new IDropdownAnimationListenerImplementor (this);
		}

		/// <summary>
		/// Single event behind the Java CoerceValueListener. Because the interface has only one
		/// callback, its Implementor has one handler field.
		/// </summary>
		public event EventHandler Coerce {
			add {
				EventHelper.AddEventHandler<ICoerceValueListener, ICoerceValueListenerImplementor> (
						ref weak_implementor___SetCoerceListener,
						__CreateICoerceValueListenerImplementor,
						__v => CoerceListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// Once the last Coerce handler is removed, __IsEmpty returns true and
				// CoerceListener is set to null on the Java side.
				EventHelper.RemoveEventHandler<ICoerceValueListener, ICoerceValueListenerImplementor> (
						ref weak_implementor___SetCoerceListener,
						ICoerceValueListenerImplementor.__IsEmpty,
						__v => CoerceListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Creates the coerce Implementor with this container as the sender of its events.
		/// </summary>
		ICoerceValueListenerImplementor __CreateICoerceValueListenerImplementor ()
		{
			return new ICoerceValueListenerImplementor (this);
		}

		/// <summary>
		/// One of five events sharing the dropdown Implementor and the OnActionlistener slot.
		/// Subscribing to any of the five installs that listener.
		/// </summary>
		public event EventHandler DropdownClosed {
			add {
				EventHelper.AddEventHandler<IDropdownListener, IDropdownListenerImplementor> (
						ref weak_implementor___SetOnActionlistener,
						__CreateIDropdownListenerImplementor,
						__v => OnActionlistener = __v,
						__h => __h.DropdownClosedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IDropdownListener, IDropdownListenerImplementor> (
						ref weak_implementor___SetOnActionlistener,
						IDropdownListenerImplementor.__IsEmpty,
						__v => OnActionlistener = null,
						__h => __h.DropdownClosedHandler -= value);
			}
		}

		/// <summary>
		/// Raised when Java reports the dropdown opened. It follows the same shared-slot rules as
		/// DropdownClosed.
		/// </summary>
		public event EventHandler DropdownOpened {
			add {
				EventHelper.AddEventHandler<IDropdownListener, IDropdownListenerImplementor> (
						ref weak_implementor___SetOnActionlistener,
						__CreateIDropdownListenerImplementor,
						__v => OnActionlistener = __v,
						__h => __h.DropdownOpenedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IDropdownListener, IDropdownListenerImplementor> (
						ref weak_implementor___SetOnActionlistener,
						IDropdownListenerImplementor.__IsEmpty,
						__v => OnActionlistener = null,
						__h => __h.DropdownOpenedHandler -= value);
			}
		}

		/// <summary>
		/// Raised when Java reports a resize. It shares the OnActionlistener slot with the other
		/// dropdown events.
		/// </summary>
		public event EventHandler DropdownResized {
			add {
				EventHelper.AddEventHandler<IDropdownListener, IDropdownListenerImplementor> (
						ref weak_implementor___SetOnActionlistener,
						__CreateIDropdownListenerImplementor,
						__v => OnActionlistener = __v,
						__h => __h.DropdownResizedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IDropdownListener, IDropdownListenerImplementor> (
						ref weak_implementor___SetOnActionlistener,
						IDropdownListenerImplementor.__IsEmpty,
						__v => OnActionlistener = null,
						__h => __h.DropdownResizedHandler -= value);
			}
		}

		/// <summary>
		/// Carries a Handled flag whose final value is returned to Java from dropdownWillClose. See
		/// IDropdownListenerImplementor.DropdownWillClose for how that value is chosen.
		/// </summary>
		public event EventHandler<DropdownWillCloseEventArgs> DropdownWillClose {
			add {
				EventHelper.AddEventHandler<IDropdownListener, IDropdownListenerImplementor> (
						ref weak_implementor___SetOnActionlistener,
						__CreateIDropdownListenerImplementor,
						__v => OnActionlistener = __v,
						__h => __h.DropdownWillCloseHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IDropdownListener, IDropdownListenerImplementor> (
						ref weak_implementor___SetOnActionlistener,
						IDropdownListenerImplementor.__IsEmpty,
						__v => OnActionlistener = null,
						__h => __h.DropdownWillCloseHandler -= value);
			}
		}

		/// <summary>
		/// Like DropdownWillClose, the handlers' final Handled value becomes the boolean result of
		/// the Java dropdownWillOpen callback.
		/// </summary>
		public event EventHandler<DropdownWillOpenEventArgs> DropdownWillOpen {
			add {
				EventHelper.AddEventHandler<IDropdownListener, IDropdownListenerImplementor> (
						ref weak_implementor___SetOnActionlistener,
						__CreateIDropdownListenerImplementor,
						__v => OnActionlistener = __v,
						__h => __h.DropdownWillOpenHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IDropdownListener, IDropdownListenerImplementor> (
						ref weak_implementor___SetOnActionlistener,
						IDropdownListenerImplementor.__IsEmpty,
						__v => OnActionlistener = null,
						__h => __h.DropdownWillOpenHandler -= value);
			}
		}

		/// <summary>
		/// Creates the dropdown Implementor with this container as the sender.
		/// </summary>
		IDropdownListenerImplementor __CreateIDropdownListenerImplementor ()
		{
			return new IDropdownListenerImplementor (this);
		}

		/// <summary>
		/// Wraps a Java object that implements CoerceValueListener, so managed code can call it
		/// through ICoerceValueListener. It is also where the connector for Java-to-managed calls
		/// lives.
		/// </summary>
		[Register ("com/devexpress/editors/dropdown/DXDropdownContainer$CoerceValueListener", DoNotGenerateAcw = true)]
		internal class ICoerceValueListenerInvoker : global::Java.Lang.Object, ICoerceValueListener {

			/// <summary>
			/// Member table for the Java interface type. Its class reference is what Validate tests
			/// instances against.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dropdown/DXDropdownContainer$CoerceValueListener", typeof (ICoerceValueListenerInvoker));

			/// <summary>
			/// JNI handle of the interface class, used only for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class, needed because method IDs
			/// are looked up against it. It is zero after Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Gives back the managed object registered for the handle, creating a wrapper if
			/// needed. The transfer value controls what happens to the incoming reference.
			/// </summary>
			public static ICoerceValueListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICoerceValueListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. An object that does not
			/// implement the interface throws InvalidCastException naming its Java class, and no
			/// wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.editors.dropdown.DXDropdownContainer.CoerceValueListener'.");
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and then zeroes it, so a repeated Dispose does
			/// not delete it twice. The base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference. It is promoted to a global one that stays
			/// valid across JNI calls, and the local is freed at once.
			/// </summary>
			public ICoerceValueListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Shared delegate for the Java coerceIsDropdownOpen callback. It is created on first
			/// request and reused afterwards.
			/// </summary>
			static Delegate cb_coerceIsDropdownOpen;

			/// <summary>
			/// Named in the Register attribute of ICoerceValueListener.CoerceIsDropdownOpen. The
			/// runtime calls it to bind the Java native method, and CreateDelegate wraps
			/// n_CoerceIsDropdownOpen with the runtime's exception handling for calls coming from
			/// Java.
			/// </summary>
			static Delegate GetCoerceIsDropdownOpenHandler ()
			{
				if (cb_coerceIsDropdownOpen == null)
					cb_coerceIsDropdownOpen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CoerceIsDropdownOpen);
				return cb_coerceIsDropdownOpen;
			}

			/// <summary>
			/// Java enters here. The managed object behind native__this is looked up without taking
			/// the reference (DoNotTransfer, since Java still owns it), and the call goes through
			/// the interface to whatever managed implementation is registered.
			/// </summary>
			static void n_CoerceIsDropdownOpen (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<ICoerceValueListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.CoerceIsDropdownOpen ();
			}

			/// <summary>
			/// Method ID cache: zero means not yet resolved, and it is filled on the first call for
			/// this wrapper.
			/// </summary>
			IntPtr id_coerceIsDropdownOpen;

			/// <summary>
			/// Calls the Java method on the wrapped object through the cached ID. Resolving the ID
			/// lazily avoids the lookup for wrappers that never call it.
			/// </summary>
			public void CoerceIsDropdownOpen ()
			{
				if (id_coerceIsDropdownOpen == IntPtr.Zero)
					id_coerceIsDropdownOpen = JNIEnv.GetMethodID (class_ref, "coerceIsDropdownOpen", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_coerceIsDropdownOpen);
			}
		}

		/// <summary>
		/// Java-visible class whose instances forward Java coerce callbacks to the Handler
		/// delegate. The Register name is the Java class the runtime emits for it.
		/// </summary>
		[Register ("mono/com/devexpress/editors/dropdown/DXDropdownContainer_CoerceValueListenerImplementor")]
		internal sealed class ICoerceValueListenerImplementor : global::Java.Lang.Object, ICoerceValueListener {

			/// <summary>
			/// Object passed as the event sender: the container, when built by
			/// __CreateICoerceValueListenerImplementor.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate that EventHelper changes through += and -=. Null means no
			/// subscriber.
			/// </summary>
			public EventHandler Handler;

			/// <summary>
			/// Creates the Java peer through its no-argument constructor. StartCreateInstance
			/// returns a local reference that the base takes over (TransferLocalRef) before
			/// FinishCreateInstance runs the constructor.
			/// </summary>
			public ICoerceValueListenerImplementor (object sender)
				: base (
					JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/dropdown/DXDropdownContainer_CoerceValueListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void CoerceIsDropdownOpen ()
			{
				// The field is copied into a local first, so a handler removed on another thread
				// between the null check and the call cannot cause a NullReferenceException.
				EventHandler handler = Handler ;
				handler?.Invoke (sender, new EventArgs ());
			}
			
			/// <summary>
			/// EventHelper's emptiness test. It is true only when Handler is null, and it then
			/// leads to clearing CoerceListener.
			/// </summary>
			internal static bool __IsEmpty (ICoerceValueListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Peer of the Java Companion object reached through DXDropdownContainer.Companion. It
		/// declares no members of its own.
		/// </summary>
		[Register ("com/devexpress/editors/dropdown/DXDropdownContainer$Companion", DoNotGenerateAcw = true)]
		public sealed class CompanionStatic : global::Java.Lang.Object {

			/// <summary>
			/// Member table for the nested Java Companion class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dropdown/DXDropdownContainer$Companion", typeof (CompanionStatic));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Companion reference. This is the path the Companion property uses.
			/// </summary>
			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Binds the Java constructor that takes a Kotlin DefaultConstructorMarker. Kotlin
			/// passes that marker type only as a placeholder, so a null marker is passed as a null
			/// reference.
			/// </summary>
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CompanionStatic (DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

				// Skips creation when the peer already has a handle, in the same way as the
				// container constructor.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Same create, bind and finish sequence as the container constructor, with the
					// marker as the only argument.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (_constructor_marker);
				}
			}
		}

		/// <summary>
		/// Wraps a Java DropdownAnimationListener so managed code can call its four methods, and
		/// holds the connectors Java uses to reach managed implementations.
		/// </summary>
		[Register ("com/devexpress/editors/dropdown/DXDropdownContainer$DropdownAnimationListener", DoNotGenerateAcw = true)]
		internal class IDropdownAnimationListenerInvoker : global::Java.Lang.Object, IDropdownAnimationListener {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dropdown/DXDropdownContainer$DropdownAnimationListener", typeof (IDropdownAnimationListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class, created in the constructor and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IDropdownAnimationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDropdownAnimationListener> (handle, transfer);
			}

			/// <summary>
			/// Checks the handle against the interface class before the base stores it, and throws
			/// InvalidCastException on a mismatch.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.editors.dropdown.DXDropdownContainer.DropdownAnimationListener'.");
				return handle;
			}

			/// <summary>
			/// Frees the global class reference once, zeroes it, and then lets the base release the
			/// object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference and frees the temporary local
			/// reference right away.
			/// </summary>
			public IDropdownAnimationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Connector delegate for closingAnimationComplete, created on first use and cached for
			/// the process.
			/// </summary>
			static Delegate cb_closingAnimationComplete;

			/// <summary>
			/// Named in the Register attribute of
			/// IDropdownAnimationListener.ClosingAnimationComplete. It returns the cached wrapped
			/// delegate that the Java native method binds to.
			/// </summary>
			static Delegate GetClosingAnimationCompleteHandler ()
			{
				if (cb_closingAnimationComplete == null)
					cb_closingAnimationComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClosingAnimationComplete);
				return cb_closingAnimationComplete;
			}

			/// <summary>
			/// Java entry point. It looks up the managed peer without taking the reference and
			/// dispatches through the interface.
			/// </summary>
			static void n_ClosingAnimationComplete (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IDropdownAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ClosingAnimationComplete ();
			}

			IntPtr id_closingAnimationComplete;

			/// <summary>
			/// The method ID is resolved by name and "()V" on first call and cached for later calls
			/// on this wrapper.
			/// </summary>
			public void ClosingAnimationComplete ()
			{
				if (id_closingAnimationComplete == IntPtr.Zero)
					id_closingAnimationComplete = JNIEnv.GetMethodID (class_ref, "closingAnimationComplete", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_closingAnimationComplete);
			}

			/// <summary>
			/// Connector delegate for closingAnimationWillStart, cached after its first creation.
			/// </summary>
			static Delegate cb_closingAnimationWillStart;

			static Delegate GetClosingAnimationWillStartHandler ()
			{
				if (cb_closingAnimationWillStart == null)
					cb_closingAnimationWillStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClosingAnimationWillStart);
				return cb_closingAnimationWillStart;
			}

			/// <summary>
			/// Java entry point for closingAnimationWillStart, dispatched to the registered managed
			/// implementation.
			/// </summary>
			static void n_ClosingAnimationWillStart (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IDropdownAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ClosingAnimationWillStart ();
			}

			IntPtr id_closingAnimationWillStart;

			/// <summary>
			/// Calls the Java closingAnimationWillStart through a lazily cached method ID.
			/// </summary>
			public void ClosingAnimationWillStart ()
			{
				if (id_closingAnimationWillStart == IntPtr.Zero)
					id_closingAnimationWillStart = JNIEnv.GetMethodID (class_ref, "closingAnimationWillStart", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_closingAnimationWillStart);
			}

			/// <summary>
			/// Connector delegate for openingAnimationComplete, cached after its first creation.
			/// </summary>
			static Delegate cb_openingAnimationComplete;

			static Delegate GetOpeningAnimationCompleteHandler ()
			{
				if (cb_openingAnimationComplete == null)
					cb_openingAnimationComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OpeningAnimationComplete);
				return cb_openingAnimationComplete;
			}

			/// <summary>
			/// Java entry point for openingAnimationComplete.
			/// </summary>
			static void n_OpeningAnimationComplete (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IDropdownAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OpeningAnimationComplete ();
			}

			IntPtr id_openingAnimationComplete;

			/// <summary>
			/// Calls the Java openingAnimationComplete through a lazily cached method ID.
			/// </summary>
			public void OpeningAnimationComplete ()
			{
				if (id_openingAnimationComplete == IntPtr.Zero)
					id_openingAnimationComplete = JNIEnv.GetMethodID (class_ref, "openingAnimationComplete", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_openingAnimationComplete);
			}

			/// <summary>
			/// Connector delegate for openingAnimationWillStart, cached after its first creation.
			/// </summary>
			static Delegate cb_openingAnimationWillStart;

			static Delegate GetOpeningAnimationWillStartHandler ()
			{
				if (cb_openingAnimationWillStart == null)
					cb_openingAnimationWillStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OpeningAnimationWillStart);
				return cb_openingAnimationWillStart;
			}

			/// <summary>
			/// Java entry point for openingAnimationWillStart.
			/// </summary>
			static void n_OpeningAnimationWillStart (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IDropdownAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OpeningAnimationWillStart ();
			}

			IntPtr id_openingAnimationWillStart;

			/// <summary>
			/// Calls the Java openingAnimationWillStart through a lazily cached method ID.
			/// </summary>
			public void OpeningAnimationWillStart ()
			{
				if (id_openingAnimationWillStart == IntPtr.Zero)
					id_openingAnimationWillStart = JNIEnv.GetMethodID (class_ref, "openingAnimationWillStart", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_openingAnimationWillStart);
			}
		}

		/// <summary>
		/// Java-visible animation listener that turns each of the four Java callbacks into the
		/// matching .NET event on the sender.
		/// </summary>
		[Register ("mono/com/devexpress/editors/dropdown/DXDropdownContainer_DropdownAnimationListenerImplementor")]
		internal sealed class IDropdownAnimationListenerImplementor : global::Java.Lang.Object, IDropdownAnimationListener {

			object sender;

			/// <summary>
			/// One delegate field per callback, changed by the container's add and remove
			/// accessors. A null field means that callback is ignored.
			/// </summary>
			public EventHandler ClosingAnimationCompleteHandler;
			public EventHandler ClosingAnimationWillStartHandler;
			public EventHandler OpeningAnimationCompleteHandler;
			public EventHandler OpeningAnimationWillStartHandler;

			/// <summary>
			/// Creates the Java peer with the no-argument constructor, then records the sender used
			/// for every event it raises.
			/// </summary>
			public IDropdownAnimationListenerImplementor (object sender)
				: base (
					JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/dropdown/DXDropdownContainer_DropdownAnimationListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
		
			public void ClosingAnimationComplete ()
			{
				// Copies the delegate before invoking it so that a concurrent removal cannot null
				// it in between. A new EventArgs is built for each call.
				EventHandler handler = ClosingAnimationCompleteHandler ;
				handler?.Invoke (sender, new EventArgs ());
			}
			
			public void ClosingAnimationWillStart ()
			{
				// Same copy-then-invoke pattern for the will-start callback of the closing
				// animation.
				EventHandler handler = ClosingAnimationWillStartHandler ;
				handler?.Invoke (sender, new EventArgs ());
			}
			
			public void OpeningAnimationComplete ()
			{
				// Raises OpeningAnimationComplete on the sender, or does nothing when nobody is
				// subscribed.
				EventHandler handler = OpeningAnimationCompleteHandler ;
				handler?.Invoke (sender, new EventArgs ());
			}
			
			public void OpeningAnimationWillStart ()
			{
				// Raises OpeningAnimationWillStart on the sender, or does nothing when nobody is
				// subscribed.
				EventHandler handler = OpeningAnimationWillStartHandler ;
				handler?.Invoke (sender, new EventArgs ());
			}
			
			/// <summary>
			/// Empty only when all four fields are null. If a single animation event still has a
			/// handler, the shared Java listener stays installed.
			/// </summary>
			internal static bool __IsEmpty (IDropdownAnimationListenerImplementor value)
			{
				return value.ClosingAnimationCompleteHandler == null && value.ClosingAnimationWillStartHandler == null && value.OpeningAnimationCompleteHandler == null && value.OpeningAnimationWillStartHandler == null;
			}
		}

		/// <summary>
		/// Peer of a Java ViewGroup nested inside the container class. It exposes a clip path and
		/// paint, and its constructor needs the owning container.
		/// </summary>
		[Register ("com/devexpress/editors/dropdown/DXDropdownContainer$DropdownContentClipView", DoNotGenerateAcw = true)]
		public sealed class DropdownContentClipView : global::Android.Views.ViewGroup {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dropdown/DXDropdownContainer$DropdownContentClipView", typeof (DropdownContentClipView));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java view reference without running a constructor.
			/// </summary>
			internal DropdownContentClipView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The Java class is an inner class, so its constructor takes the outer
			/// DXDropdownContainer instance before the Context.
			/// </summary>
			[Register (".ctor", "(Lcom/devexpress/editors/dropdown/DXDropdownContainer;Landroid/content/Context;)V", "")]
			public unsafe DropdownContentClipView (DXDropdownContainer __self, global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Built at run time from the JNI name of the declaring type instead of being a
				// constant. For DXDropdownContainer this gives
				// "(Lcom/devexpress/editors/dropdown/DXDropdownContainer;Landroid/content/Context;)V".
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;)V";

				// Skips creation when a handle already exists, as in the other constructors.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// Two argument slots, holding the outer instance and then the context, in the
					// order of the Java signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
					__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Both arguments are kept alive until the JNI construction calls have
					// returned.
					GC.KeepAlive (__self);
					GC.KeepAlive (context);
				}
			}

			/// <summary>
			/// Read-only. Only getClipPath is bound, and the value comes back as a new wrapper
			/// owning the returned reference.
			/// </summary>
			public unsafe global::Android.Graphics.Path ClipPath {
				[Register ("getClipPath", "()Landroid/graphics/Path;", "")]
				get {
					const string __id = "getClipPath.()Landroid/graphics/Path;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This view's own content view accessors, separate from
			/// DXDropdownContainer.ContentView even though the Java names are the same.
			/// </summary>
			public unsafe global::Android.Views.View ContentView {
				[Register ("getContentView", "()Landroid/view/View;", "")]
				get {
					const string __id = "getContentView.()Landroid/view/View;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setContentView", "(Landroid/view/View;)V", "")]
				set {
					const string __id = "setContentView.(Landroid/view/View;)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
						GC.KeepAlive (value);
					}
				}
			}

			/// <summary>
			/// Read-only Paint exposed by the Java view. No setter is bound.
			/// </summary>
			public unsafe global::Android.Graphics.Paint Paint {
				[Register ("getPaint", "()Landroid/graphics/Paint;", "")]
				get {
					const string __id = "getPaint.()Landroid/graphics/Paint;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Overrides the abstract ViewGroup layout step by calling the Java onLayout with five
			/// arguments: the changed flag and the left, top, right and bottom coordinates.
			/// </summary>
			[Register ("onLayout", "(ZIIII)V", "")]
			protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
			{
				const string __id = "onLayout.(ZIIII)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (changed);
				__args [1] = new JniArgumentValue (l);
				__args [2] = new JniArgumentValue (t);
				__args [3] = new JniArgumentValue (r);
				__args [4] = new JniArgumentValue (b);
				// InvokeAbstractVoidMethod dispatches virtually, so the Java class's own onLayout
				// implementation runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Calls the Java resetClipPath with no arguments. Any recomputation of the path
			/// happens in Java.
			/// </summary>
			[Register ("resetClipPath", "()V", "")]
			public unsafe void ResetClipPath ()
			{
				const string __id = "resetClipPath.()V";
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Wraps a Java DropdownListener so managed code can call its five methods, and holds the
		/// connectors Java uses to reach managed implementations.
		/// </summary>
		[Register ("com/devexpress/editors/dropdown/DXDropdownContainer$DropdownListener", DoNotGenerateAcw = true)]
		internal class IDropdownListenerInvoker : global::Java.Lang.Object, IDropdownListener {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dropdown/DXDropdownContainer$DropdownListener", typeof (IDropdownListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class, valid until Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IDropdownListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDropdownListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles that are not DropdownListener instances with InvalidCastException
			/// before the base takes them.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.editors.dropdown.DXDropdownContainer.DropdownListener'.");
				return handle;
			}

			/// <summary>
			/// Releases the global class reference once and zeroes it before base disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Takes a global reference to the object's class and frees the local reference from
			/// GetObjectClass.
			/// </summary>
			public IDropdownListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Connector delegate for dropdownClosed, created once and cached.
			/// </summary>
			static Delegate cb_dropdownClosed;

			static Delegate GetDropdownClosedHandler ()
			{
				if (cb_dropdownClosed == null)
					cb_dropdownClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DropdownClosed);
				return cb_dropdownClosed;
			}

			/// <summary>
			/// Java entry point for dropdownClosed, dispatched through IDropdownListener.
			/// </summary>
			static void n_DropdownClosed (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IDropdownListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DropdownClosed ();
			}

			IntPtr id_dropdownClosed;

			/// <summary>
			/// Calls the Java dropdownClosed through a lazily cached method ID.
			/// </summary>
			public void DropdownClosed ()
			{
				if (id_dropdownClosed == IntPtr.Zero)
					id_dropdownClosed = JNIEnv.GetMethodID (class_ref, "dropdownClosed", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_dropdownClosed);
			}

			/// <summary>
			/// Connector delegate for dropdownOpened, created once and cached.
			/// </summary>
			static Delegate cb_dropdownOpened;

			static Delegate GetDropdownOpenedHandler ()
			{
				if (cb_dropdownOpened == null)
					cb_dropdownOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DropdownOpened);
				return cb_dropdownOpened;
			}

			/// <summary>
			/// Java entry point for dropdownOpened.
			/// </summary>
			static void n_DropdownOpened (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IDropdownListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DropdownOpened ();
			}

			IntPtr id_dropdownOpened;

			/// <summary>
			/// Calls the Java dropdownOpened through a lazily cached method ID.
			/// </summary>
			public void DropdownOpened ()
			{
				if (id_dropdownOpened == IntPtr.Zero)
					id_dropdownOpened = JNIEnv.GetMethodID (class_ref, "dropdownOpened", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_dropdownOpened);
			}

			/// <summary>
			/// Connector delegate for dropdownResized, created once and cached.
			/// </summary>
			static Delegate cb_dropdownResized;

			static Delegate GetDropdownResizedHandler ()
			{
				if (cb_dropdownResized == null)
					cb_dropdownResized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DropdownResized);
				return cb_dropdownResized;
			}

			/// <summary>
			/// Java entry point for dropdownResized.
			/// </summary>
			static void n_DropdownResized (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IDropdownListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DropdownResized ();
			}

			IntPtr id_dropdownResized;

			/// <summary>
			/// Calls the Java dropdownResized through a lazily cached method ID.
			/// </summary>
			public void DropdownResized ()
			{
				if (id_dropdownResized == IntPtr.Zero)
					id_dropdownResized = JNIEnv.GetMethodID (class_ref, "dropdownResized", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_dropdownResized);
			}

			/// <summary>
			/// Uses the _JniMarshal_PP_Z delegate type because this callback returns a boolean to
			/// Java, unlike the void callbacks above.
			/// </summary>
			static Delegate cb_dropdownWillClose;

			static Delegate GetDropdownWillCloseHandler ()
			{
				if (cb_dropdownWillClose == null)
					cb_dropdownWillClose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DropdownWillClose);
				return cb_dropdownWillClose;
			}

			/// <summary>
			/// Java entry point whose managed result becomes the Java boolean return value of
			/// dropdownWillClose.
			/// </summary>
			static bool n_DropdownWillClose (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IDropdownListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DropdownWillClose ();
			}

			IntPtr id_dropdownWillClose;

			/// <summary>
			/// Looks up the method ID with signature "()Z" and calls it as a boolean method,
			/// returning the Java result.
			/// </summary>
			public bool DropdownWillClose ()
			{
				if (id_dropdownWillClose == IntPtr.Zero)
					id_dropdownWillClose = JNIEnv.GetMethodID (class_ref, "dropdownWillClose", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_dropdownWillClose);
			}

			/// <summary>
			/// Boolean-returning connector delegate for dropdownWillOpen, created once and cached.
			/// </summary>
			static Delegate cb_dropdownWillOpen;

			static Delegate GetDropdownWillOpenHandler ()
			{
				if (cb_dropdownWillOpen == null)
					cb_dropdownWillOpen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DropdownWillOpen);
				return cb_dropdownWillOpen;
			}

			/// <summary>
			/// Java entry point whose managed result is returned to Java from dropdownWillOpen.
			/// </summary>
			static bool n_DropdownWillOpen (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IDropdownListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DropdownWillOpen ();
			}

			IntPtr id_dropdownWillOpen;

			/// <summary>
			/// Calls the Java dropdownWillOpen through a lazily cached "()Z" method ID and returns
			/// its result.
			/// </summary>
			public bool DropdownWillOpen ()
			{
				if (id_dropdownWillOpen == IntPtr.Zero)
					id_dropdownWillOpen = JNIEnv.GetMethodID (class_ref, "dropdownWillOpen", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_dropdownWillOpen);
			}
		}

		/// <summary>
		/// Event data for DropdownWillClose. Handlers read and write Handled, and the final value
		/// is returned to Java.
		/// </summary>
		public class DropdownWillCloseEventArgs : EventArgs {

			bool handled;

			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			/// <summary>
			/// The Implementor always constructs it with true, so Handled stays true unless a
			/// handler changes it.
			/// </summary>
			public DropdownWillCloseEventArgs (bool handled)
			{
				this.handled = handled;
			}
		}

		/// <summary>
		/// Event data for DropdownWillOpen, working the same way as DropdownWillCloseEventArgs.
		/// </summary>
		public class DropdownWillOpenEventArgs : EventArgs {

			bool handled;

			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			/// <summary>
			/// Built with true by the Implementor, so a handler must set Handled to false for Java
			/// to receive false.
			/// </summary>
			public DropdownWillOpenEventArgs (bool handled)
			{
				this.handled = handled;
			}
		}

		/// <summary>
		/// Java-visible dropdown listener that raises the container's five dropdown events. Two of
		/// them return a boolean result to Java.
		/// </summary>
		[Register ("mono/com/devexpress/editors/dropdown/DXDropdownContainer_DropdownListenerImplementor")]
		internal sealed class IDropdownListenerImplementor : global::Java.Lang.Object, IDropdownListener {

			object sender;

			/// <summary>
			/// One delegate field per callback, changed by the container's events. A null field
			/// means the callback does nothing and, for the boolean callbacks, returns false.
			/// </summary>
			public EventHandler DropdownClosedHandler;
			public EventHandler DropdownOpenedHandler;
			public EventHandler DropdownResizedHandler;
			public EventHandler<DropdownWillCloseEventArgs> DropdownWillCloseHandler;
			public EventHandler<DropdownWillOpenEventArgs> DropdownWillOpenHandler;

			/// <summary>
			/// Creates the Java peer through its no-argument constructor and stores the sender for
			/// all events.
			/// </summary>
			public IDropdownListenerImplementor (object sender)
				: base (
					JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/dropdown/DXDropdownContainer_DropdownListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void DropdownClosed ()
			{
				// Copies the delegate before invoking it so that a concurrent unsubscribe cannot
				// null it in between.
				EventHandler handler = DropdownClosedHandler ;
				handler?.Invoke (sender, new EventArgs ());
			}

			public void DropdownOpened ()
			{
				// Raises DropdownOpened on the sender with a new EventArgs, or does nothing when
				// nobody is subscribed.
				EventHandler handler = DropdownOpenedHandler ;
				handler?.Invoke (sender, new EventArgs ());
			}

			public void DropdownResized ()
			{
				// Raises DropdownResized on the sender, or does nothing when nobody is subscribed.
				EventHandler handler = DropdownResizedHandler ;
				handler?.Invoke (sender, new EventArgs ());
			}
		
			/// <summary>
			/// With no handler, false is returned straight away. Otherwise args start at Handled =
			/// true, so a handler that ignores it yields true, and one that sets it to false yields
			/// false. All subscribers share the same args, so with two handlers the last one to
			/// assign Handled decides the result.
			/// </summary>
			public bool DropdownWillClose ()
			{
				EventHandler<DropdownWillCloseEventArgs> handler = DropdownWillCloseHandler ;
				if (handler == null)
					return false;
								
				var args = new DropdownWillCloseEventArgs (true);
				handler (sender, args);
				return args.Handled;
			}
			
			/// <summary>
			/// Same rule as DropdownWillClose: false without subscribers, otherwise the Handled
			/// value left after all handlers ran, starting from true.
			/// </summary>
			public bool DropdownWillOpen ()
			{
				EventHandler<DropdownWillOpenEventArgs> handler = DropdownWillOpenHandler ;
				if (handler == null)
					return false;

				var args = new DropdownWillOpenEventArgs (true);
				handler (sender, args);
				return args.Handled;
			}
			
			/// <summary>
			/// Empty only when all five handler fields are null. While any dropdown event has a
			/// subscriber, OnActionlistener stays installed.
			/// </summary>
			internal static bool __IsEmpty (IDropdownListenerImplementor value)
			{
				return value.DropdownClosedHandler == null && value.DropdownOpenedHandler == null && value.DropdownResizedHandler == null && value.DropdownWillCloseHandler == null && value.DropdownWillOpenHandler == null;
			}
		}

		/// <summary>
		/// Peer of a nested Java helper class. It binds no members, so it can only wrap references
		/// that reach managed code.
		/// </summary>
		[Register ("com/devexpress/editors/dropdown/DXDropdownContainer$WhenMappings", DoNotGenerateAcw = true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dropdown/DXDropdownContainer$WhenMappings", typeof (WhenMappings));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor; it wraps an existing Java reference and creates nothing.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Managed view of the Java CoerceValueListener. The third Register argument names the
		/// Invoker type used to wrap Java objects that implement it.
		/// </summary>
		[Register ("com/devexpress/editors/dropdown/DXDropdownContainer$CoerceValueListener", "", "DevExpress.Android.Editors.Dropdown.DXDropdownContainer/ICoerceValueListenerInvoker")]
		public interface ICoerceValueListener : IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// The third Register argument points at the connector method that binds Java's
			/// coerceIsDropdownOpen to managed implementations.
			/// </summary>
			[Register ("coerceIsDropdownOpen", "()V", "GetCoerceIsDropdownOpenHandler:DevExpress.Android.Editors.Dropdown.DXDropdownContainer/ICoerceValueListenerInvoker, DevExpress.Android.Editors")]
			void CoerceIsDropdownOpen ();
		}

		/// <summary>
		/// Managed view of the Java DropdownAnimationListener, with four void callbacks whose
		/// connectors sit on IDropdownAnimationListenerInvoker.
		/// </summary>
		[Register ("com/devexpress/editors/dropdown/DXDropdownContainer$DropdownAnimationListener", "", "DevExpress.Android.Editors.Dropdown.DXDropdownContainer/IDropdownAnimationListenerInvoker")]
		public interface IDropdownAnimationListener : IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// Java name and "()V" signature must match the Java interface exactly, and the
			/// connector named here must exist on the Invoker.
			/// </summary>
			[Register ("closingAnimationComplete", "()V", "GetClosingAnimationCompleteHandler:DevExpress.Android.Editors.Dropdown.DXDropdownContainer/IDropdownAnimationListenerInvoker, DevExpress.Android.Editors")]
			void ClosingAnimationComplete ();

			[Register ("closingAnimationWillStart", "()V", "GetClosingAnimationWillStartHandler:DevExpress.Android.Editors.Dropdown.DXDropdownContainer/IDropdownAnimationListenerInvoker, DevExpress.Android.Editors")]
			void ClosingAnimationWillStart ();

			[Register ("openingAnimationComplete", "()V", "GetOpeningAnimationCompleteHandler:DevExpress.Android.Editors.Dropdown.DXDropdownContainer/IDropdownAnimationListenerInvoker, DevExpress.Android.Editors")]
			void OpeningAnimationComplete ();

			[Register ("openingAnimationWillStart", "()V", "GetOpeningAnimationWillStartHandler:DevExpress.Android.Editors.Dropdown.DXDropdownContainer/IDropdownAnimationListenerInvoker, DevExpress.Android.Editors")]
			void OpeningAnimationWillStart ();
		}

		/// <summary>
		/// Managed view of the Java DropdownListener: three void callbacks and two that return a
		/// boolean to Java.
		/// </summary>
		[Register ("com/devexpress/editors/dropdown/DXDropdownContainer$DropdownListener", "", "DevExpress.Android.Editors.Dropdown.DXDropdownContainer/IDropdownListenerInvoker")]
		public interface IDropdownListener : IJavaObject, IDisposable, IJavaPeerable {

			[Register ("dropdownClosed", "()V", "GetDropdownClosedHandler:DevExpress.Android.Editors.Dropdown.DXDropdownContainer/IDropdownListenerInvoker, DevExpress.Android.Editors")]
			void DropdownClosed ();

			[Register ("dropdownOpened", "()V", "GetDropdownOpenedHandler:DevExpress.Android.Editors.Dropdown.DXDropdownContainer/IDropdownListenerInvoker, DevExpress.Android.Editors")]
			void DropdownOpened ();

			[Register ("dropdownResized", "()V", "GetDropdownResizedHandler:DevExpress.Android.Editors.Dropdown.DXDropdownContainer/IDropdownListenerInvoker, DevExpress.Android.Editors")]
			void DropdownResized ();

			/// <summary>
			/// Declared "()Z", so an implementation's return value is passed back to the Java
			/// caller. The Implementor derives it from DropdownWillCloseEventArgs.Handled.
			/// </summary>
			[Register ("dropdownWillClose", "()Z", "GetDropdownWillCloseHandler:DevExpress.Android.Editors.Dropdown.DXDropdownContainer/IDropdownListenerInvoker, DevExpress.Android.Editors")]
			bool DropdownWillClose ();

			/// <summary>
			/// Boolean callback like dropdownWillClose. Its connector returns the managed result to
			/// the Java caller.
			/// </summary>
			[Register ("dropdownWillOpen", "()Z", "GetDropdownWillOpenHandler:DevExpress.Android.Editors.Dropdown.DXDropdownContainer/IDropdownListenerInvoker, DevExpress.Android.Editors")]
			bool DropdownWillOpen ();
		}
	}
}
