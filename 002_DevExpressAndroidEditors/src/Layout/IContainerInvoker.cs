/*
 * Lets managed code use a Java object that implements the layout Container interface as an
 * IContainer, and lets Java reach managed implementations of that interface. Outbound, each
 * instance member looks up a Java method ID on class_ref the first time it runs, caches it in its
 * own id_ field, and calls the Java method through JNIEnv with arguments packed into
 * stack-allocated JValue slots. Inbound, each static n_ method takes a raw JNI call, finds the
 * managed object for the handle, forwards to the matching interface member and turns the result
 * back into a JNI value. The constructor creates class_ref, and Dispose releases it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Java.Interop;

using DevExpress.Android.Core;
using DevExpress.Android.Editors.Model;
using Android.Runtime;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Java.Lang;

namespace DevExpress.Android.Editors.Layout {
	/// <summary>
	/// Binds this class to the Java Container type name; DoNotGenerateAcw keeps it from getting a
	/// Java-side class of its own, because it only wraps objects that Java has already created.
	/// </summary>
	[Register("com/devexpress/editors/layout/Container", DoNotGenerateAcw=true)]
	internal class IContainerInvoker : Java.Lang.Object, IContainer {
		/// <summary>
		/// Describes the Java interface type for the runtime; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from this one shared static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/Container", typeof (IContainerInvoker));

		/// <summary>
		/// Handle of the interface class itself (not the object's concrete class), used only by
		/// Validate to check that a handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the peer description from _members; the attributes only hide the
		/// member from the debugger and from editor completion lists.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's own concrete Java class, captured in the constructor, rather than
		/// the interface class held in java_class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type the peer members were built for, taken from _members so it matches the
		/// registration above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. Every method-ID lookup below
		/// runs against it, so it must stay valid from the constructor until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so callers get the handle back typed as IContainer;
		/// transfer says whether the returned wrapper takes over the caller's reference.
		/// </summary>
		public static new IContainer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IContainer> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, because its result is the base constructor's argument,
		/// so a wrong handle is rejected before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf checks against the interface class, so any Java class that implements
			// Container passes, whatever its concrete type; anything else raises an
			// InvalidCastException naming its actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.devexpress.editors.layout.Container'.");
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base class disposes the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset below let Dispose run twice without deleting the same
			// global reference a second time.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Leaves class_ref at zero, which the zero check above reads as already released.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Builds the wrapper from an existing Java handle; transfer decides whether this wrapper
		/// owns that reference or only borrows it.
		/// </summary>
		public IContainerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only for the current native frame,
			// so it cannot be kept in a field as it is.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference outlives the current frame, which lets later calls from any
			// thread look up method IDs on it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Deleting the local copy frees its slot in the local reference table; otherwise each
			// construction would leak one slot.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the getChildren callback, built once and shared by all instances
		/// because it wraps a static method.
		/// </summary>
		static Delegate cb_getChildren;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetChildren in a delegate that matches the native signature; later calls
		/// return the same delegate instead of creating a new one.
		/// </summary>
		static Delegate GetGetChildrenHandler ()
		{
			if (cb_getChildren == null)
				cb_getChildren = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChildren);
			return cb_getChildren;
		}

		/// <summary>
		/// Entry point when Java calls getChildren on a managed IContainer implementation; it
		/// returns a JNI handle to a Java list built from the managed Children.
		/// </summary>
		static IntPtr n_GetChildren (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the JNI call frame, so the lookup must
			// not take ownership of it or release it.
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed IList into a Java list and returns a local reference, which
			// Java then owns.
			return global::Android.Runtime.JavaList<global::DevExpress.Android.Editors.Layout.IElement>.ToLocalJniHandle (__this.Children);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the getChildren method ID; zero means not yet looked up. It is
		/// per instance because the lookup runs on this object's own class_ref.
		/// </summary>
		IntPtr id_getChildren;
		/// <summary>
		/// Each read makes a fresh JNI call, so it reflects the Java list's current contents rather
		/// than a snapshot held on the managed side.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::DevExpress.Android.Editors.Layout.IElement> Children {
			get {
				// The ID is resolved on first access and reused afterwards; the signature string
				// must match the Java method exactly or the lookup fails.
				if (id_getChildren == IntPtr.Zero)
					id_getChildren = JNIEnv.GetMethodID (class_ref, "getChildren", "()Ljava/util/List;");
				// TransferLocalRef hands the local reference from CallObjectMethod to the returned
				// list wrapper, so it is neither leaked nor released twice.
				return global::Android.Runtime.JavaList<global::DevExpress.Android.Editors.Layout.IElement>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getChildren), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLayoutDirection;
#pragma warning disable 0169
		static Delegate GetGetLayoutDirectionHandler ()
		{
			if (cb_getLayoutDirection == null)
				cb_getLayoutDirection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayoutDirection);
			return cb_getLayoutDirection;
		}

		/// <summary>
		/// Java-to-managed getter for the layout direction; the int goes back to Java unchanged.
		/// </summary>
		static int n_GetLayoutDirection (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LayoutDirection;
		}
#pragma warning restore 0169

		static Delegate cb_setLayoutDirection_I;
#pragma warning disable 0169
		static Delegate GetSetLayoutDirection_IHandler ()
		{
			if (cb_setLayoutDirection_I == null)
				cb_setLayoutDirection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLayoutDirection_I);
			return cb_setLayoutDirection_I;
		}

		/// <summary>
		/// Java-to-managed setter; the int from Java is assigned to the managed property as is,
		/// with no range check here.
		/// </summary>
		static void n_SetLayoutDirection_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LayoutDirection = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are different Java methods, so each has its own cached ID.
		/// </summary>
		IntPtr id_getLayoutDirection;
		IntPtr id_setLayoutDirection_I;
		/// <summary>
		/// Passes the layout direction straight through as a Java int in both directions; this
		/// wrapper neither checks nor translates its value.
		/// </summary>
		public unsafe int LayoutDirection {
			get {
				if (id_getLayoutDirection == IntPtr.Zero)
					id_getLayoutDirection = JNIEnv.GetMethodID (class_ref, "getLayoutDirection", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getLayoutDirection);
			}
			set {
				if (id_setLayoutDirection_I == IntPtr.Zero)
					id_setLayoutDirection_I = JNIEnv.GetMethodID (class_ref, "setLayoutDirection", "(I)V");
				// stackalloc puts the single argument slot on the stack, so no heap allocation is
				// made and the slot lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setLayoutDirection_I, __args);
			}
		}

		static Delegate cb_addChild_Lcom_devexpress_editors_layout_Element_;
#pragma warning disable 0169
		static Delegate GetAddChild_Lcom_devexpress_editors_layout_Element_Handler ()
		{
			if (cb_addChild_Lcom_devexpress_editors_layout_Element_ == null)
				cb_addChild_Lcom_devexpress_editors_layout_Element_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddChild_Lcom_devexpress_editors_layout_Element_);
			return cb_addChild_Lcom_devexpress_editors_layout_Element_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership, since Java keeps the references for the
		/// duration of the call, then forwards to the managed AddChild.
		/// </summary>
		static void n_AddChild_Lcom_devexpress_editors_layout_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null native_element handle reaches the managed implementation as a null element.
			global::DevExpress.Android.Editors.Layout.IElement element = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (native_element, JniHandleOwnership.DoNotTransfer);
			__this.AddChild (element);
		}
#pragma warning restore 0169

		IntPtr id_addChild_Lcom_devexpress_editors_layout_Element_;
		/// <summary>
		/// Appends one element by calling addChild on the Java object.
		/// </summary>
		public unsafe void AddChild (global::DevExpress.Android.Editors.Layout.IElement element)
		{
			if (id_addChild_Lcom_devexpress_editors_layout_Element_ == IntPtr.Zero)
				id_addChild_Lcom_devexpress_editors_layout_Element_ = JNIEnv.GetMethodID (class_ref, "addChild", "(Lcom/devexpress/editors/layout/Element;)V");
			JValue* __args = stackalloc JValue [1];
			// A null element is sent as a zero handle, which Java sees as null; otherwise the
			// element's existing Java handle is passed and nothing is copied.
			__args [0] = new JValue (element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_addChild_Lcom_devexpress_editors_layout_Element_, __args);
		}

		static Delegate cb_addChildren_arrayLcom_devexpress_editors_layout_Element_;
#pragma warning disable 0169
		static Delegate GetAddChildren_arrayLcom_devexpress_editors_layout_Element_Handler ()
		{
			if (cb_addChildren_arrayLcom_devexpress_editors_layout_Element_ == null)
				cb_addChildren_arrayLcom_devexpress_editors_layout_Element_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddChildren_arrayLcom_devexpress_editors_layout_Element_);
			return cb_addChildren_arrayLcom_devexpress_editors_layout_Element_;
		}

		/// <summary>
		/// Java calls addChildren with an array. The array is copied into managed form, the managed
		/// implementation runs, and changes are copied back.
		/// </summary>
		static void n_AddChildren_arrayLcom_devexpress_editors_layout_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_elements)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed array from the Java array, so the managed code works on a
			// copy and not on Java's storage.
			global::DevExpress.Android.Editors.Layout.IElement[] elements = (global::DevExpress.Android.Editors.Layout.IElement[]) JNIEnv.GetArray (native_elements, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Editors.Layout.IElement));
			// The managed implementation may rewrite slots in the copy; those edits reach Java
			// only through the copy-back below.
			__this.AddChildren (elements);
			// Copy-back: if the implementation sets elements[0] to another element, slot 0 of the
			// Java array then refers to that element when Java resumes. A null array skips the
			// copy-back.
			if (elements != null)
				JNIEnv.CopyArray (elements, native_elements);
		}
#pragma warning restore 0169

		IntPtr id_addChildren_arrayLcom_devexpress_editors_layout_Element_;
		/// <summary>
		/// Array overload of addChildren; the params array lets callers pass elements inline, and
		/// after the call the managed array holds whatever the Java side left in each slot.
		/// </summary>
		public unsafe void AddChildren (params global::DevExpress.Android.Editors.Layout.IElement[] elements)
		{
			if (id_addChildren_arrayLcom_devexpress_editors_layout_Element_ == IntPtr.Zero)
				id_addChildren_arrayLcom_devexpress_editors_layout_Element_ = JNIEnv.GetMethodID (class_ref, "addChildren", "([Lcom/devexpress/editors/layout/Element;)V");
			// Creates a Java array holding each element's handle. It is a separate local copy of
			// the managed array and must be released below.
			IntPtr native_elements = JNIEnv.NewArray (elements);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_elements);
			// The Java method receives the new array, not the managed one, so any writes it makes
			// go to the Java copy.
			JNIEnv.CallVoidMethod  (Handle, id_addChildren_arrayLcom_devexpress_editors_layout_Element_, __args);
			// With a null elements array there is nothing to copy back and nothing to delete.
			if (elements != null) {
				// Copies the Java array back into the managed one, in the same order, so any slot
				// Java replaced shows up in the caller's array.
				JNIEnv.CopyArray (native_elements, elements);
				// Released only after the copy-back, because CopyArray still reads from this
				// handle.
				JNIEnv.DeleteLocalRef (native_elements);
			}
		}

		static Delegate cb_addChildren_Ljava_lang_Iterable_;
#pragma warning disable 0169
		static Delegate GetAddChildren_Ljava_lang_Iterable_Handler ()
		{
			if (cb_addChildren_Ljava_lang_Iterable_ == null)
				cb_addChildren_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddChildren_Ljava_lang_Iterable_);
			return cb_addChildren_Ljava_lang_Iterable_;
		}

		/// <summary>
		/// Java-to-managed path for the Iterable overload; the iterable is wrapped by handle and
		/// not copied.
		/// </summary>
		static void n_AddChildren_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_elements)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped without ownership; the managed code iterates the live Java iterable through
			// this wrapper.
			global::Java.Lang.IIterable elements = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_elements, JniHandleOwnership.DoNotTransfer);
			__this.AddChildren (elements);
		}
#pragma warning restore 0169

		IntPtr id_addChildren_Ljava_lang_Iterable_;
		/// <summary>
		/// Iterable overload of addChildren; it passes the iterable's handle directly, so unlike
		/// the array overload it creates no temporary array and does no copy-back.
		/// </summary>
		public unsafe void AddChildren (global::Java.Lang.IIterable elements)
		{
			if (id_addChildren_Ljava_lang_Iterable_ == IntPtr.Zero)
				id_addChildren_Ljava_lang_Iterable_ = JNIEnv.GetMethodID (class_ref, "addChildren", "(Ljava/lang/Iterable;)V");
			JValue* __args = stackalloc JValue [1];
			// The cast to Java.Lang.Object reaches the handle; a null iterable goes over as a zero
			// handle, which Java sees as null.
			__args [0] = new JValue (elements == null ? IntPtr.Zero : ((global::Java.Lang.Object) elements).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_addChildren_Ljava_lang_Iterable_, __args);
		}

		static Delegate cb_insertChild_ILcom_devexpress_editors_layout_Element_;
#pragma warning disable 0169
		static Delegate GetInsertChild_ILcom_devexpress_editors_layout_Element_Handler ()
		{
			if (cb_insertChild_ILcom_devexpress_editors_layout_Element_ == null)
				cb_insertChild_ILcom_devexpress_editors_layout_Element_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_InsertChild_ILcom_devexpress_editors_layout_Element_);
			return cb_insertChild_ILcom_devexpress_editors_layout_Element_;
		}

		/// <summary>
		/// Forwards insertChild from Java with the index and the element wrapped without ownership.
		/// </summary>
		static void n_InsertChild_ILcom_devexpress_editors_layout_Element_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_element)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Editors.Layout.IElement element = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (native_element, JniHandleOwnership.DoNotTransfer);
			__this.InsertChild (index, element);
		}
#pragma warning restore 0169

		IntPtr id_insertChild_ILcom_devexpress_editors_layout_Element_;
		/// <summary>
		/// Inserts at the given index on the Java side; any range check on index is up to the Java
		/// implementation.
		/// </summary>
		public unsafe void InsertChild (int index, global::DevExpress.Android.Editors.Layout.IElement element)
		{
			if (id_insertChild_ILcom_devexpress_editors_layout_Element_ == IntPtr.Zero)
				id_insertChild_ILcom_devexpress_editors_layout_Element_ = JNIEnv.GetMethodID (class_ref, "insertChild", "(ILcom/devexpress/editors/layout/Element;)V");
			// Two slots in signature order: the index first, then the element, as the (I…)V
			// descriptor requires.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (index);
			__args [1] = new JValue (element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_insertChild_ILcom_devexpress_editors_layout_Element_, __args);
		}

		static Delegate cb_removeAllChildren;
#pragma warning disable 0169
		static Delegate GetRemoveAllChildrenHandler ()
		{
			if (cb_removeAllChildren == null)
				cb_removeAllChildren = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllChildren);
			return cb_removeAllChildren;
		}

		/// <summary>
		/// Java-to-managed callback that clears the container; it takes no arguments and returns
		/// nothing.
		/// </summary>
		static void n_RemoveAllChildren (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllChildren ();
		}
#pragma warning restore 0169

		IntPtr id_removeAllChildren;
		/// <summary>
		/// Clears all children through the Java method; no arguments are passed, so the call uses
		/// the overload without an argument array.
		/// </summary>
		public unsafe void RemoveAllChildren ()
		{
			if (id_removeAllChildren == IntPtr.Zero)
				id_removeAllChildren = JNIEnv.GetMethodID (class_ref, "removeAllChildren", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_removeAllChildren);
		}

		static Delegate cb_removeChild_Lcom_devexpress_editors_layout_Element_;
#pragma warning disable 0169
		static Delegate GetRemoveChild_Lcom_devexpress_editors_layout_Element_Handler ()
		{
			if (cb_removeChild_Lcom_devexpress_editors_layout_Element_ == null)
				cb_removeChild_Lcom_devexpress_editors_layout_Element_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveChild_Lcom_devexpress_editors_layout_Element_);
			return cb_removeChild_Lcom_devexpress_editors_layout_Element_;
		}

		static void n_RemoveChild_Lcom_devexpress_editors_layout_Element_ (IntPtr jnienv, IntPtr native__this, IntPtr native_element)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Editors.Layout.IElement element = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IElement> (native_element, JniHandleOwnership.DoNotTransfer);
			__this.RemoveChild (element);
		}
#pragma warning restore 0169

		IntPtr id_removeChild_Lcom_devexpress_editors_layout_Element_;
		/// <summary>
		/// Removes by element reference; a null element is passed as Java null.
		/// </summary>
		public unsafe void RemoveChild (global::DevExpress.Android.Editors.Layout.IElement element)
		{
			if (id_removeChild_Lcom_devexpress_editors_layout_Element_ == IntPtr.Zero)
				id_removeChild_Lcom_devexpress_editors_layout_Element_ = JNIEnv.GetMethodID (class_ref, "removeChild", "(Lcom/devexpress/editors/layout/Element;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_removeChild_Lcom_devexpress_editors_layout_Element_, __args);
		}

		static Delegate cb_removeChildAt_I;
#pragma warning disable 0169
		static Delegate GetRemoveChildAt_IHandler ()
		{
			if (cb_removeChildAt_I == null)
				cb_removeChildAt_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RemoveChildAt_I);
			return cb_removeChildAt_I;
		}

		/// <summary>
		/// Java-to-managed callback that removes the child at a position, forwarding the int index
		/// unchanged.
		/// </summary>
		static void n_RemoveChildAt_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveChildAt (index);
		}
#pragma warning restore 0169

		IntPtr id_removeChildAt_I;
		/// <summary>
		/// Removes by position; the index is passed unchanged, and any range check is up to the
		/// Java side.
		/// </summary>
		public unsafe void RemoveChildAt (int index)
		{
			if (id_removeChildAt_I == IntPtr.Zero)
				id_removeChildAt_I = JNIEnv.GetMethodID (class_ref, "removeChildAt", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			JNIEnv.CallVoidMethod  (Handle, id_removeChildAt_I, __args);
		}

		static Delegate cb_getBackgroundDrawable;
#pragma warning disable 0169
		static Delegate GetGetBackgroundDrawableHandler ()
		{
			if (cb_getBackgroundDrawable == null)
				cb_getBackgroundDrawable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBackgroundDrawable);
			return cb_getBackgroundDrawable;
		}

		/// <summary>
		/// Java asks a managed container for its background drawable. The property is reached
		/// through the IElement cast below, and the result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetBackgroundDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the drawable's peer, which Java
			// then owns.
			return JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Editors.Layout.IElement) __this).BackgroundDrawable);
		}
#pragma warning restore 0169

		static Delegate cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
		static Delegate GetSetBackgroundDrawable_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ == null)
				cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBackgroundDrawable_Landroid_graphics_drawable_Drawable_);
			return cb_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
		}

		/// <summary>
		/// Java-to-managed setter for the background drawable; the handle is wrapped without taking
		/// ownership before assignment.
		/// </summary>
		static void n_SetBackgroundDrawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null native_value becomes a null Drawable, so clearing the background from Java
			// reaches the managed setter as null.
			global::Android.Graphics.Drawables.Drawable value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_value, JniHandleOwnership.DoNotTransfer);
			((global::DevExpress.Android.Editors.Layout.IElement) __this).BackgroundDrawable = value;
		}
#pragma warning restore 0169

		IntPtr id_getBackgroundDrawable;
		IntPtr id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
		/// <summary>
		/// Reads and writes the Java object's background drawable; the setter's null becomes Java
		/// null.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable BackgroundDrawable {
			get {
				if (id_getBackgroundDrawable == IntPtr.Zero)
					id_getBackgroundDrawable = JNIEnv.GetMethodID (class_ref, "getBackgroundDrawable", "()Landroid/graphics/drawable/Drawable;");
				// Each read asks Java again and wraps the returned reference, taking ownership of
				// the local reference.
				return Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod (Handle, id_getBackgroundDrawable), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
					id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setBackgroundDrawable", "(Landroid/graphics/drawable/Drawable;)V");
				JValue* __args = stackalloc JValue [1];
				// The drawable is passed by its existing Java handle, so Java and the caller refer
				// to the same drawable object.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_setBackgroundDrawable_Landroid_graphics_drawable_Drawable_, __args);
			}
		}

		static Delegate cb_getBaseline;
#pragma warning disable 0169
		static Delegate GetGetBaselineHandler ()
		{
			if (cb_getBaseline == null)
				cb_getBaseline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBaseline);
			return cb_getBaseline;
		}

		/// <summary>
		/// Java-to-managed getter for the baseline int, read through the IElement cast.
		/// </summary>
		static int n_GetBaseline (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cast to IElement selects the element member, the same pattern used by the other
			// element properties in this class.
			return ((global::DevExpress.Android.Editors.Layout.IElement) __this).Baseline;
		}
#pragma warning restore 0169

		IntPtr id_getBaseline;
		/// <summary>
		/// Read-only here: the Java type's getBaseline is the only method bound, so there is no
		/// setter.
		/// </summary>
		public int Baseline {
			get {
				if (id_getBaseline == IntPtr.Zero)
					id_getBaseline = JNIEnv.GetMethodID (class_ref, "getBaseline", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBaseline);
			}
		}

		static Delegate cb_getBounds;
#pragma warning disable 0169
		static Delegate GetGetBoundsHandler ()
		{
			if (cb_getBounds == null)
				cb_getBounds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBounds);
			return cb_getBounds;
		}

		/// <summary>
		/// Returns the managed Bounds to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetBounds (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a reference to the managed Rect's Java peer, not a copy of its
			// coordinates.
			return JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Editors.Layout.IElement) __this).Bounds);
		}
#pragma warning restore 0169

		IntPtr id_getBounds;
		/// <summary>
		/// Fetches the bounds through Java on every read and wraps the returned Rect, taking
		/// ownership of the local reference.
		/// </summary>
		public global::Android.Graphics.Rect Bounds {
			get {
				if (id_getBounds == IntPtr.Zero)
					id_getBounds = JNIEnv.GetMethodID (class_ref, "getBounds", "()Landroid/graphics/Rect;");
				return Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallObjectMethod (Handle, id_getBounds), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGravity;
#pragma warning disable 0169
		static Delegate GetGetGravityHandler ()
		{
			if (cb_getGravity == null)
				cb_getGravity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGravity);
			return cb_getGravity;
		}

		/// <summary>
		/// Java-to-managed getter for gravity, read through the IElement cast.
		/// </summary>
		static int n_GetGravity (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Editors.Layout.IElement) __this).Gravity;
		}
#pragma warning restore 0169

		static Delegate cb_setGravity_I;
#pragma warning disable 0169
		static Delegate GetSetGravity_IHandler ()
		{
			if (cb_setGravity_I == null)
				cb_setGravity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetGravity_I);
			return cb_setGravity_I;
		}

		/// <summary>
		/// Java-to-managed setter for gravity; the int is assigned as received.
		/// </summary>
		static void n_SetGravity_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::DevExpress.Android.Editors.Layout.IElement) __this).Gravity = value;
		}
#pragma warning restore 0169

		IntPtr id_getGravity;
		IntPtr id_setGravity_I;
		/// <summary>
		/// Gravity is carried as a plain int in both directions and is not interpreted by this
		/// class.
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
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setGravity_I, __args);
			}
		}

		static Delegate cb_getHeightRequest;
#pragma warning disable 0169
		static Delegate GetGetHeightRequestHandler ()
		{
			if (cb_getHeightRequest == null)
				cb_getHeightRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeightRequest);
			return cb_getHeightRequest;
		}

		/// <summary>
		/// Returns the managed height request to Java as a local reference to its Java peer.
		/// </summary>
		static IntPtr n_GetHeightRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Editors.Layout.IElement) __this).HeightRequest);
		}
#pragma warning restore 0169

		IntPtr id_getHeightRequest;
		/// <summary>
		/// Read-only height request; each read wraps the SizeDefinition object that Java returns.
		/// </summary>
		public DevExpress.Android.Editors.Layout.SizeDefinition HeightRequest {
			get {
				if (id_getHeightRequest == IntPtr.Zero)
					id_getHeightRequest = JNIEnv.GetMethodID (class_ref, "getHeightRequest", "()Lcom/devexpress/editors/layout/SizeDefinition;");
				return Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.SizeDefinition> (JNIEnv.CallObjectMethod (Handle, id_getHeightRequest), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Returns the element id to Java; it is converted into a new Java string, not passed as an
		/// existing Java reference.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a fresh Java string from the managed string and returns a local
			// reference that Java then owns.
			return JNIEnv.NewString (((global::DevExpress.Android.Editors.Layout.IElement) __this).Id);
		}
#pragma warning restore 0169

		IntPtr id_getId;
		/// <summary>
		/// Converts the Java string from getId into a managed string on each read.
		/// </summary>
		public string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local string reference once it has
				// converted it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMargin;
#pragma warning disable 0169
		static Delegate GetGetMarginHandler ()
		{
			if (cb_getMargin == null)
				cb_getMargin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMargin);
			return cb_getMargin;
		}

		static IntPtr n_GetMargin (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Editors.Layout.IElement) __this).Margin);
		}
#pragma warning restore 0169

		IntPtr id_getMargin;
		/// <summary>
		/// Read-only margin, wrapped from the Thickness object that Java returns on each read.
		/// </summary>
		public global::DevExpress.Android.Editors.Model.Thickness Margin {
			get {
				if (id_getMargin == IntPtr.Zero)
					id_getMargin = JNIEnv.GetMethodID (class_ref, "getMargin", "()Lcom/devexpress/editors/model/Thickness;");
				return Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.Thickness> (JNIEnv.CallObjectMethod (Handle, id_getMargin), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMeasuredSize;
#pragma warning disable 0169
		static Delegate GetGetMeasuredSizeHandler ()
		{
			if (cb_getMeasuredSize == null)
				cb_getMeasuredSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMeasuredSize);
			return cb_getMeasuredSize;
		}

		static IntPtr n_GetMeasuredSize (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Editors.Layout.IElement) __this).MeasuredSize);
		}
#pragma warning restore 0169

		IntPtr id_getMeasuredSize;
		/// <summary>
		/// Read-only measured size, returned as the Java Size object wrapped for managed use.
		/// </summary>
		public global::Android.Util.Size MeasuredSize {
			get {
				if (id_getMeasuredSize == IntPtr.Zero)
					id_getMeasuredSize = JNIEnv.GetMethodID (class_ref, "getMeasuredSize", "()Landroid/util/Size;");
				return Java.Lang.Object.GetObject<global::Android.Util.Size> (JNIEnv.CallObjectMethod (Handle, id_getMeasuredSize), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPadding;
#pragma warning disable 0169
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPadding);
			return cb_getPadding;
		}

		static IntPtr n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Editors.Layout.IElement) __this).Padding);
		}
#pragma warning restore 0169

		IntPtr id_getPadding;
		/// <summary>
		/// Read-only padding, read the same way as Margin but through getPadding.
		/// </summary>
		public global::DevExpress.Android.Editors.Model.Thickness Padding {
			get {
				if (id_getPadding == IntPtr.Zero)
					id_getPadding = JNIEnv.GetMethodID (class_ref, "getPadding", "()Lcom/devexpress/editors/model/Thickness;");
				return Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.Thickness> (JNIEnv.CallObjectMethod (Handle, id_getPadding), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisible);
			return cb_isVisible;
		}

		/// <summary>
		/// Java-to-managed visibility getter; the Java getter is isVisible, so the bound name
		/// differs from the managed property name.
		/// </summary>
		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Android.Editors.Layout.IElement) __this).Visible;
		}
#pragma warning restore 0169

		static Delegate cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		/// <summary>
		/// Java-to-managed visibility setter; p0 is the boolean Java passed in.
		/// </summary>
		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			((global::DevExpress.Android.Editors.Layout.IElement) __this).Visible = p0;
		}
#pragma warning restore 0169

		IntPtr id_isVisible;
		IntPtr id_setVisible_Z;
		/// <summary>
		/// Maps the Java boolean pair isVisible/setVisible onto one managed bool property.
		/// </summary>
		public unsafe bool Visible {
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isVisible);
			}
			set {
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The JValue is built from the bool, which matches the Z (boolean) descriptor of
				// setVisible.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setVisible_Z, __args);
			}
		}

		static Delegate cb_getWidthRequest;
#pragma warning disable 0169
		static Delegate GetGetWidthRequestHandler ()
		{
			if (cb_getWidthRequest == null)
				cb_getWidthRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWidthRequest);
			return cb_getWidthRequest;
		}

		static IntPtr n_GetWidthRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::DevExpress.Android.Editors.Layout.IElement) __this).WidthRequest);
		}
#pragma warning restore 0169

		IntPtr id_getWidthRequest;
		/// <summary>
		/// Read-only width request, handled the same way as HeightRequest but through
		/// getWidthRequest.
		/// </summary>
		public DevExpress.Android.Editors.Layout.SizeDefinition WidthRequest {
			get {
				if (id_getWidthRequest == IntPtr.Zero)
					id_getWidthRequest = JNIEnv.GetMethodID (class_ref, "getWidthRequest", "()Lcom/devexpress/editors/layout/SizeDefinition;");
				return Java.Lang.Object.GetObject<DevExpress.Android.Editors.Layout.SizeDefinition> (JNIEnv.CallObjectMethod (Handle, id_getWidthRequest), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_draw_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetDraw_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_draw_Landroid_graphics_Canvas_ == null)
				cb_draw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Draw_Landroid_graphics_Canvas_);
			return cb_draw_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Java asks a managed container to draw itself onto a canvas; the canvas is wrapped
		/// without ownership and passed on.
		/// </summary>
		static void n_Draw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The wrapper refers to the same Java canvas, so anything the managed code draws lands
			// on the canvas Java passed in.
			global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			__this.Draw (canvas);
		}
#pragma warning restore 0169

		IntPtr id_draw_Landroid_graphics_Canvas_;
		/// <summary>
		/// Draws by calling the Java draw method with the canvas handle; a null canvas is sent as
		/// Java null.
		/// </summary>
		public unsafe void Draw (global::Android.Graphics.Canvas canvas)
		{
			if (id_draw_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id_draw_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "draw", "(Landroid/graphics/Canvas;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_draw_Landroid_graphics_Canvas_, __args);
		}

		static Delegate cb_layout_IIII;
#pragma warning disable 0169
		static Delegate GetLayout_IIIIHandler ()
		{
			if (cb_layout_IIII == null)
				cb_layout_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_Layout_IIII);
			return cb_layout_IIII;
		}

		/// <summary>
		/// Java-to-managed layout callback; the four ints are forwarded unchanged and in the same
		/// order.
		/// </summary>
		static void n_Layout_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Layout (left, top, right, bottom);
		}
#pragma warning restore 0169

		IntPtr id_layout_IIII;
		/// <summary>
		/// Positions the element through Java using edge coordinates, not width and height:
		/// layout(10, 20, 110, 70) places a 100 by 50 box whose top-left corner is at (10, 20).
		/// </summary>
		public unsafe void Layout (int left, int top, int right, int bottom)
		{
			if (id_layout_IIII == IntPtr.Zero)
				id_layout_IIII = JNIEnv.GetMethodID (class_ref, "layout", "(IIII)V");
			// Four slots in the order left, top, right, bottom, matching the (IIII)V descriptor;
			// swapping any two would shift or flip the box.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (left);
			__args [1] = new JValue (top);
			__args [2] = new JValue (right);
			__args [3] = new JValue (bottom);
			JNIEnv.CallVoidMethod  (Handle, id_layout_IIII, __args);
		}

		static Delegate cb_measure_II;
#pragma warning disable 0169
		static Delegate GetMeasure_IIHandler ()
		{
			if (cb_measure_II == null)
				cb_measure_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_Measure_II);
			return cb_measure_II;
		}

		/// <summary>
		/// Java-to-managed measure callback; the two spec ints are forwarded unchanged.
		/// </summary>
		static void n_Measure_II (IntPtr jnienv, IntPtr native__this, int widthSpec, int heightSpec)
		{
			global::DevExpress.Android.Editors.Layout.IContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Layout.IContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Measure (widthSpec, heightSpec);
		}
#pragma warning restore 0169

		IntPtr id_measure_II;
		/// <summary>
		/// Passes the width and height specs to Java's measure without reading them; the result is
		/// exposed afterwards through MeasuredSize.
		/// </summary>
		public unsafe void Measure (int widthSpec, int heightSpec)
		{
			if (id_measure_II == IntPtr.Zero)
				id_measure_II = JNIEnv.GetMethodID (class_ref, "measure", "(II)V");
			JValue* __args = stackalloc JValue [2];
			// Width goes first and height second, matching the (II)V descriptor; swapping them
			// would measure against the wrong axis.
			__args [0] = new JValue (widthSpec);
			__args [1] = new JValue (heightSpec);
			JNIEnv.CallVoidMethod  (Handle, id_measure_II, __args);
		}
	}
}
