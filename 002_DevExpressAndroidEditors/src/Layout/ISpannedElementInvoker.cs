/*
 * Exposes a Java object that implements the Java SpannedElement layout interface to .NET code
 * through JNI. A .NET caller reads or sets a property, or calls Draw, Layout or Measure; the
 * member looks up the Java method ID on the object's runtime class, caches it in an instance field
 * and invokes it on the wrapped handle. For calls from Java, each static n_ method finds the
 * managed ISpannedElement behind the incoming handle and forwards to the matching member; each
 * Get...Handler method builds and caches a delegate around one n_ method. The constructor must
 * create the class reference before any member runs, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout {
	/// <summary>
	/// Invoker for the Java interface: an instance holds one Java object handle and routes each
	/// ISpannedElement member to the Java method of the same name through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/SpannedElement", DoNotGenerateAcw=true)]
	internal class ISpannedElementInvoker : global::Java.Lang.Object, ISpannedElement {
		/// <summary>
		/// Shared peer metadata for the interface type, keyed by its JNI class name; java_class_ref
		/// and ThresholdType both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/SpannedElement", typeof (ISpannedElementInvoker));

		/// <summary>
		/// Handle of the interface's own Java class, as opposed to the concrete class held in
		/// class_ref; only Validate uses it, for the instance-of test.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the runtime this type's peer metadata, the same _members instance for every
		/// invoker.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class for the runtime: the concrete Java class of the wrapped object, taken
		/// from class_ref rather than the interface class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type the peer metadata was registered with, here ISpannedElementInvoker itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; every GetMethodID call below
		/// resolves against it. Set in the constructor and reset to zero in Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Returns the managed wrapper for a raw handle; transfer states whether the caller's
		/// reference is handed over or kept.
		/// </summary>
		public static ISpannedElement? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISpannedElement> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the interface throws InvalidCastException, with the actual Java class name in the
		/// message, before the base constructor receives it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.editors.layout.SpannedElement'.");
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call finds IntPtr.Zero and skips
			// DeleteGlobalRef, so the same reference is never freed twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, then the base constructor stores the handle under the given
		/// ownership, then the body builds class_ref from the stored Handle.
		/// </summary>
		public ISpannedElementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid during the current
			// native call, so it is promoted to a global one before being kept.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global copy exists; deleting it
			// stops local references from piling up on the thread.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each static cb_ field caches one callback delegate for all instances; each instance id_
		/// field caches a method ID for this object's class, with zero meaning "not yet looked up".
		/// </summary>
		static Delegate cb_getBottomRowIndex;
		nint id_getBottomRowIndex;
		static Delegate cb_getItemOrderInRow;
		nint id_getItemOrderInRow;
		static Delegate cb_getRowIndex;
		static Delegate cb_setRowIndex_I;
		nint id_getRowIndex;
		nint id_setRowIndex_I;
		static Delegate cb_getRowOrder;
		nint id_getRowOrder;
		static Delegate cb_getRowSpan;
		nint id_getRowSpan;

#pragma warning disable 0169

		/// <summary>
		/// Builds the delegate for the getBottomRowIndex callback on first request and returns the
		/// cached one afterwards; every Get...Handler below follows this pattern.
		/// </summary>
		static Delegate GetGetBottomRowIndexHandler ()
		{
			if (cb_getBottomRowIndex == null)
				cb_getBottomRowIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBottomRowIndex);
			return cb_getBottomRowIndex;
		}

		/// <summary>
		/// Callback entered from Java: native__this is resolved with DoNotTransfer because the Java
		/// side still owns that reference, then the call goes to the managed BottomRowIndex. The !
		/// asserts a non-null result; the remaining n_ methods follow the same steps.
		/// </summary>
		static int n_GetBottomRowIndex (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BottomRowIndex;
		}

#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getBottomRowIndex value. On the first read the ID is resolved with
		/// signature "()I", meaning no arguments and an int result; later reads reuse
		/// id_getBottomRowIndex.
		/// </summary>
		public int BottomRowIndex {
			get {
				if (id_getBottomRowIndex == IntPtr.Zero)
					id_getBottomRowIndex = JNIEnv.GetMethodID (class_ref, "getBottomRowIndex", "()I");
				// Calls the method on this object's handle; the int comes back unchanged from
				// Java.
				return JNIEnv.CallIntMethod (Handle, id_getBottomRowIndex);
			}
		}

#pragma warning disable 0169

		static Delegate GetGetItemOrderInRowHandler ()
		{
			if (cb_getItemOrderInRow == null)
				cb_getItemOrderInRow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetItemOrderInRow);
			return cb_getItemOrderInRow;
		}

		static int n_GetItemOrderInRow (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ItemOrderInRow;
		}

#pragma warning restore 0169

		/// <summary>
		/// Same lookup-then-call pattern as BottomRowIndex, for getItemOrderInRow.
		/// </summary>
		public int ItemOrderInRow {
			get {
				if (id_getItemOrderInRow == IntPtr.Zero)
					id_getItemOrderInRow = JNIEnv.GetMethodID (class_ref, "getItemOrderInRow", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getItemOrderInRow);
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Getter and setter callbacks for RowIndex have separate cached delegates, because Java
		/// calls getRowIndex and setRowIndex as two distinct methods.
		/// </summary>
		static Delegate GetGetRowIndexHandler ()
		{
			if (cb_getRowIndex == null)
				cb_getRowIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRowIndex);
			return cb_getRowIndex;
		}

		static int n_GetRowIndex (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowIndex;
		}

		static Delegate GetSetRowIndex_IHandler ()
		{
			if (cb_setRowIndex_I == null)
				cb_setRowIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRowIndex_I);
			return cb_setRowIndex_I;
		}

		/// <summary>
		/// The int from Java is passed straight to the managed setter without any range check.
		/// </summary>
		static void n_SetRowIndex_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RowIndex = value;
		}

#pragma warning restore 0169

		/// <summary>
		/// The getter and setter resolve separate IDs, id_getRowIndex for "()I" and
		/// id_setRowIndex_I for "(I)V", an int argument with a void result.
		/// </summary>
		public unsafe int RowIndex {
			get {
				if (id_getRowIndex == IntPtr.Zero)
					id_getRowIndex = JNIEnv.GetMethodID (class_ref, "getRowIndex", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getRowIndex);
			}
			set {
				if (id_setRowIndex_I == IntPtr.Zero)
					id_setRowIndex_I = JNIEnv.GetMethodID (class_ref, "setRowIndex", "(I)V");
				// JNI takes arguments as a JValue array; one slot on the stack is enough and needs
				// no heap allocation. For example, setting RowIndex to 3 calls setRowIndex(3) on
				// the Java object.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setRowIndex_I, __args);
			}
		}

#pragma warning disable 0169

		static Delegate GetGetRowOrderHandler ()
		{
			if (cb_getRowOrder == null)
				cb_getRowOrder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRowOrder);
			return cb_getRowOrder;
		}

		static int n_GetRowOrder (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowOrder;
		}

#pragma warning restore 0169

		/// <summary>
		/// Reads getRowOrder with the same cached "()I" lookup as the other int getters.
		/// </summary>
		public int RowOrder {
			get {
				if (id_getRowOrder == IntPtr.Zero)
					id_getRowOrder = JNIEnv.GetMethodID (class_ref, "getRowOrder", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getRowOrder);
			}
		}

#pragma warning disable 0169

		static Delegate GetGetRowSpanHandler ()
		{
			if (cb_getRowSpan == null)
				cb_getRowSpan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRowSpan);
			return cb_getRowSpan;
		}

		static int n_GetRowSpan (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowSpan;
		}

#pragma warning restore 0169

		/// <summary>
		/// Reads getRowSpan with the same cached "()I" lookup.
		/// </summary>
		public int RowSpan {
			get {
				if (id_getRowSpan == IntPtr.Zero)
					id_getRowSpan = JNIEnv.GetMethodID (class_ref, "getRowSpan", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getRowSpan);
			}
		}

		/// <summary>
		/// Drawable getter and setter cache their callbacks and IDs in separate fields.
		/// </summary>
		static Delegate cb_getBackgroundDrawable;
		nint id_getBackgroundDrawable;
		static Delegate cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
		nint id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_;

#pragma warning disable 0169

		static Delegate GetGetBackgroundDrawableHandler ()
		{
			if (cb_getBackgroundDrawable == null)
				cb_getBackgroundDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackgroundDrawable);
			return cb_getBackgroundDrawable;
		}

		/// <summary>
		/// ToLocalJniHandle produces a local reference that Java receives as the return value; a
		/// null drawable goes back as a zero handle.
		/// </summary>
		static IntPtr n_GetBackgroundDrawable (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BackgroundDrawable);
		}

		static Delegate GetSetBackgroundDrawable_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ == null)
				cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBackgroundDrawable_Landroid_graphics_drawable_Drawable_);
			return cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
		}

		static void n_SetBackgroundDrawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The drawable argument still belongs to the Java caller, hence DoNotTransfer; a zero
			// handle becomes a null value.
			global::Android.Graphics.Drawables.Drawable? value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.BackgroundDrawable = value;
		}

#pragma warning restore 0169

		/// <summary>
		/// The getter returns a wrapper around a Java Drawable or null; the setter passes the
		/// drawable's handle to setBackgroundDrawable.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable? BackgroundDrawable {
			get {
				if (id_getBackgroundDrawable == IntPtr.Zero)
					id_getBackgroundDrawable = JNIEnv.GetMethodID (class_ref, "getBackgroundDrawable", "()Landroid/graphics/drawable/Drawable;");
				// CallObjectMethod returns a new local reference; TransferLocalRef hands it to
				// GetObject, which takes ownership, so no separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod (Handle, id_getBackgroundDrawable), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
					id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setBackgroundDrawable", "(Landroid/graphics/drawable/Drawable;)V");
				JValue* __args = stackalloc JValue [1];
				// A null drawable is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_, __args);
			}
		}

		static Delegate cb_getBaseline;
		nint id_getBaseline;

#pragma warning disable 0169

		static Delegate GetGetBaselineHandler ()
		{
			if (cb_getBaseline == null)
				cb_getBaseline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBaseline);
			return cb_getBaseline;
		}

		static int n_GetBaseline (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Baseline;
		}

#pragma warning restore 0169

		/// <summary>
		/// Reads getBaseline as an int via the cached "()I" lookup.
		/// </summary>
		public int Baseline {
			get {
				if (id_getBaseline == IntPtr.Zero)
					id_getBaseline = JNIEnv.GetMethodID (class_ref, "getBaseline", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBaseline);
			}
		}

		static Delegate cb_getBounds;
		nint id_getBounds;

#pragma warning disable 0169

		static Delegate GetGetBoundsHandler ()
		{
			if (cb_getBounds == null)
				cb_getBounds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBounds);
			return cb_getBounds;
		}

		/// <summary>
		/// Returns the managed Rect as a fresh local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetBounds (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Bounds);
		}

#pragma warning restore 0169

		/// <summary>
		/// The ! marks the Rect as non-null, unlike the other object getters, which are declared
		/// nullable.
		/// </summary>
		public global::Android.Graphics.Rect Bounds {
			get {
				if (id_getBounds == IntPtr.Zero)
					id_getBounds = JNIEnv.GetMethodID (class_ref, "getBounds", "()Landroid/graphics/Rect;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod (Handle, id_getBounds), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getGravity;
		nint id_getGravity;
		static Delegate cb_setGravity_I;
		nint id_setGravity_I;

#pragma warning disable 0169

		static Delegate GetGetGravityHandler ()
		{
			if (cb_getGravity == null)
				cb_getGravity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGravity);
			return cb_getGravity;
		}

		/// <summary>
		/// Gravity travels as a plain int in both directions; this code does not interpret its
		/// bits.
		/// </summary>
		static int n_GetGravity (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Gravity;
		}

		static Delegate GetSetGravity_IHandler ()
		{
			if (cb_setGravity_I == null)
				cb_setGravity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetGravity_I);
			return cb_setGravity_I;
		}

		static void n_SetGravity_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Gravity = value;
		}

#pragma warning restore 0169

		/// <summary>
		/// Getter uses "()I" and setter "(I)V", each with its own cached ID.
		/// </summary>
		public unsafe int Gravity {
			get {
				if (id_getGravity == IntPtr.Zero)
					id_getGravity = JNIEnv.GetMethodID (class_ref, "getGravity", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getGravity);
			}
			set {
				if (id_setGravity_I == IntPtr.Zero)
					id_setGravity_I = JNIEnv.GetMethodID (class_ref, "setGravity", "(I)V");
				// Same one-slot argument array as the RowIndex setter; the value goes to
				// setGravity unchanged.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setGravity_I, __args);
			}
		}

		static Delegate cb_getHeightRequest;
		nint id_getHeightRequest;

#pragma warning disable 0169

		static Delegate GetGetHeightRequestHandler ()
		{
			if (cb_getHeightRequest == null)
				cb_getHeightRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeightRequest);
			return cb_getHeightRequest;
		}

		/// <summary>
		/// The SizeDefinition is returned to Java as a new local reference, or as zero when null.
		/// </summary>
		static IntPtr n_GetHeightRequest (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HeightRequest);
		}

#pragma warning restore 0169

		/// <summary>
		/// Read-only here: only getHeightRequest is bound, and ownership of its local reference
		/// passes to the returned wrapper.
		/// </summary>
		public DevExpress.Android.Editors.Layout.SizeDefinition? HeightRequest {
			get {
				if (id_getHeightRequest == IntPtr.Zero)
					id_getHeightRequest = JNIEnv.GetMethodID (class_ref, "getHeightRequest", "()Lcom/devexpress/editors/layout/SizeDefinition;");
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.SizeDefinition> (JNIEnv.CallObjectMethod (Handle, id_getHeightRequest), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getId;
		nint id_getId;

#pragma warning disable 0169

		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// NewString copies the managed Id into a new Java string and returns its local reference
		/// to the caller.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Id);
		}

#pragma warning restore 0169

		/// <summary>
		/// GetString reads the Java string into a .NET string and, via TransferLocalRef, releases
		/// the local reference; a null Java string gives null.
		/// </summary>
		public string? Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMargin;
		nint id_getMargin;

#pragma warning disable 0169

		static Delegate GetGetMarginHandler ()
		{
			if (cb_getMargin == null)
				cb_getMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMargin);
			return cb_getMargin;
		}

		/// <summary>
		/// Margin is returned to Java as a local reference to its Thickness object.
		/// </summary>
		static IntPtr n_GetMargin (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Margin);
		}

#pragma warning restore 0169

		/// <summary>
		/// Resolves getMargin, whose result type is the model Thickness class, and wraps the result
		/// as Thickness or null.
		/// </summary>
		public DevExpress.Android.Editors.Model.Thickness? Margin {
			get {
				if (id_getMargin == IntPtr.Zero)
					id_getMargin = JNIEnv.GetMethodID (class_ref, "getMargin", "()Lcom/devexpress/editors/model/Thickness;");
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Model.Thickness> (JNIEnv.CallObjectMethod (Handle, id_getMargin), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMeasuredSize;
		nint id_getMeasuredSize;

#pragma warning disable 0169

		static Delegate GetGetMeasuredSizeHandler ()
		{
			if (cb_getMeasuredSize == null)
				cb_getMeasuredSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMeasuredSize);
			return cb_getMeasuredSize;
		}

		/// <summary>
		/// MeasuredSize is returned to Java as a local reference, or as zero when null.
		/// </summary>
		static IntPtr n_GetMeasuredSize (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MeasuredSize);
		}

#pragma warning restore 0169

		/// <summary>
		/// Wraps the result of getMeasuredSize as Android.Util.Size, or null when Java returns
		/// null.
		/// </summary>
		public global::Android.Util.Size? MeasuredSize {
			get {
				if (id_getMeasuredSize == IntPtr.Zero)
					id_getMeasuredSize = JNIEnv.GetMethodID (class_ref, "getMeasuredSize", "()Landroid/util/Size;");
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (JNIEnv.CallObjectMethod (Handle, id_getMeasuredSize), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPadding;
		nint id_getPadding;

#pragma warning disable 0169

		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPadding);
			return cb_getPadding;
		}

		/// <summary>
		/// Padding is forwarded to Java the same way as Margin.
		/// </summary>
		static IntPtr n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Padding);
		}

#pragma warning restore 0169

		/// <summary>
		/// Same Thickness wrapping as Margin, but through getPadding.
		/// </summary>
		public DevExpress.Android.Editors.Model.Thickness? Padding {
			get {
				if (id_getPadding == IntPtr.Zero)
					id_getPadding = JNIEnv.GetMethodID (class_ref, "getPadding", "()Lcom/devexpress/editors/model/Thickness;");
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Model.Thickness> (JNIEnv.CallObjectMethod (Handle, id_getPadding), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java getter is named isVisible, so its cache fields follow that name rather than
		/// getVisible.
		/// </summary>
		static Delegate cb_isVisible;
		static Delegate cb_setVisible_Z;
		nint id_isVisible;
		nint id_setVisible_Z;

#pragma warning disable 0169

		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Visible;
		}

		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a .NET bool and is assigned to Visible unchanged.
		/// </summary>
		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Visible = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// The "Z" in both signatures is the JNI boolean type: "()Z" returns one and "(Z)V" takes
		/// one.
		/// </summary>
		public unsafe bool Visible {
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				// CallBooleanMethod converts the JNI boolean result to a .NET bool.
				return JNIEnv.CallBooleanMethod (Handle, id_isVisible);
			}
			set {
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setVisible_Z, __args);
			}
		}

		static Delegate cb_getWidthRequest;
		nint id_getWidthRequest;

#pragma warning disable 0169

		static Delegate GetGetWidthRequestHandler ()
		{
			if (cb_getWidthRequest == null)
				cb_getWidthRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWidthRequest);
			return cb_getWidthRequest;
		}

		/// <summary>
		/// WidthRequest is returned to Java the same way as HeightRequest.
		/// </summary>
		static IntPtr n_GetWidthRequest (IntPtr jnienv, IntPtr native__this)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WidthRequest);
		}

#pragma warning restore 0169

		/// <summary>
		/// Read-only, like HeightRequest; resolves getWidthRequest and wraps the SizeDefinition
		/// result.
		/// </summary>
		public DevExpress.Android.Editors.Layout.SizeDefinition? WidthRequest {
			get {
				if (id_getWidthRequest == IntPtr.Zero)
					id_getWidthRequest = JNIEnv.GetMethodID (class_ref, "getWidthRequest", "()Lcom/devexpress/editors/layout/SizeDefinition;");
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.SizeDefinition> (JNIEnv.CallObjectMethod (Handle, id_getWidthRequest), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_draw_Landroid_graphics_Canvas_;
		nint id_draw_Landroid_graphics_Canvas_;

#pragma warning disable 0169

		static Delegate GetDraw_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_draw_Landroid_graphics_Canvas_ == null)
				cb_draw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Draw_Landroid_graphics_Canvas_);
			return cb_draw_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Draw callback: both the element and the canvas are resolved without taking ownership,
		/// since Java keeps both references.
		/// </summary>
		static void n_Draw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! asserts the canvas is non-null even though its variable is nullable; a zero
			// handle would still reach Draw as null.
			global::Android.Graphics.Canvas? canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer)!;
			__this.Draw (canvas);
		}

#pragma warning restore 0169

		/// <summary>
		/// Passes the canvas handle to the Java draw method; a null canvas is sent as IntPtr.Zero.
		/// </summary>
		public unsafe void Draw (global::Android.Graphics.Canvas? canvas)
		{
			if (id_draw_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id_draw_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "draw", "(Landroid/graphics/Canvas;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			JNIEnv.CallVoidMethod (Handle, id_draw_Landroid_graphics_Canvas_, __args);
		}

		static Delegate cb_layout_IIII;
		nint id_layout_IIII;

#pragma warning disable 0169

		static Delegate GetLayout_IIIIHandler ()
		{
			if (cb_layout_IIII == null)
				cb_layout_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_Layout_IIII);
			return cb_layout_IIII;
		}

		/// <summary>
		/// The four edges arrive in left, top, right, bottom order and are forwarded in that same
		/// order.
		/// </summary>
		static void n_Layout_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Layout (left, top, right, bottom);
		}

#pragma warning restore 0169

		/// <summary>
		/// The slot order must match the "(IIII)V" signature. For example, Layout(10, 20, 110, 70)
		/// fills slots 0 to 3 with 10, 20, 110 and 70, so Java receives left 10, top 20, right 110
		/// and bottom 70.
		/// </summary>
		public unsafe void Layout (int left, int top, int right, int bottom)
		{
			if (id_layout_IIII == IntPtr.Zero)
				id_layout_IIII = JNIEnv.GetMethodID (class_ref, "layout", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (left);
			__args [1] = new JValue (top);
			__args [2] = new JValue (right);
			__args [3] = new JValue (bottom);
			JNIEnv.CallVoidMethod (Handle, id_layout_IIII, __args);
		}

		static Delegate cb_measure_II;
		nint id_measure_II;

#pragma warning disable 0169

		static Delegate GetMeasure_IIHandler ()
		{
			if (cb_measure_II == null)
				cb_measure_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Measure_II);
			return cb_measure_II;
		}

		/// <summary>
		/// Width and height spec ints are forwarded to the managed Measure unchanged.
		/// </summary>
		static void n_Measure_II (IntPtr jnienv, IntPtr native__this, int widthSpec, int heightSpec)
		{
			DevExpress.Android.Editors.Layout.ISpannedElement __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.ISpannedElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Measure (widthSpec, heightSpec);
		}

#pragma warning restore 0169

		/// <summary>
		/// Two stack slots carry widthSpec then heightSpec to the Java measure method, signature
		/// "(II)V"; the ints are passed without any decoding.
		/// </summary>
		public unsafe void Measure (int widthSpec, int heightSpec)
		{
			if (id_measure_II == IntPtr.Zero)
				id_measure_II = JNIEnv.GetMethodID (class_ref, "measure", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (widthSpec);
			__args [1] = new JValue (heightSpec);
			JNIEnv.CallVoidMethod (Handle, id_measure_II, __args);
		}

	}
}
