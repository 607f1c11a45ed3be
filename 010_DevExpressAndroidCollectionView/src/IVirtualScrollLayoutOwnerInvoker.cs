/*
 * Lets managed code drive a Java object that implements the virtual-scroll layout owner interface,
 * and lets Java call into a managed implementation of it. Construction validates the handle's type
 * and keeps a global reference to its runtime class. The two managed methods resolve their Java
 * method IDs against that class on first call and cache them, and Dispose deletes the reference.
 * In the other direction, the static n_* methods map the incoming JNI pointer to its managed peer
 * and forward the call, using delegates built once and cached in static fields.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

#region Stub Descriptions

namespace DevExpress.Android.CollectionView
{
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/IVirtualScrollLayoutOwner", DoNotGenerateAcw=true)]
	internal class IVirtualScrollLayoutOwnerInvoker : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.IVirtualScrollLayoutOwner {
		/// <summary>
		/// Peer metadata linking this type to the Java interface name; the class reference,
		/// JniPeerMembers and ThresholdType are all derived from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxlistview/IVirtualScrollLayoutOwner", typeof (IVirtualScrollLayoutOwnerInvoker));

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		public static global::DevExpress.Android.CollectionView.IVirtualScrollLayoutOwner GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollLayoutOwner> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException, naming both the actual and the expected type, for any
			// handle whose object is not an instance of the Java interface. It runs before the
			// base constructor stores the handle.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxlistview.IVirtualScrollLayoutOwner"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is released only while non-zero and then zeroed, so
			// repeated Dispose calls do not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVirtualScrollLayoutOwnerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference. It is turned into a global one so it
			// stays usable across later calls, and the local reference is released right away.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_contentOffsetChanged_IIII;
#pragma warning disable 0169
		static Delegate GetContentOffsetChanged_IIIIHandler ()
		{
			if (cb_contentOffsetChanged_IIII == null)
				cb_contentOffsetChanged_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_ContentOffsetChanged_IIII);
			return cb_contentOffsetChanged_IIII;
		}

		/// <summary>
		/// Forwards the four offsets, unchanged and in the same order, to the managed
		/// implementation found for native__this. DoNotTransfer leaves the JNI reference owned by
		/// the caller.
		/// </summary>
		static void n_ContentOffsetChanged_IIII (IntPtr jnienv, IntPtr native__this, int oldOffsetX, int newOffsetX, int oldOffsetY, int newOffsetY)
		{
			global::DevExpress.Android.CollectionView.IVirtualScrollLayoutOwner __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollLayoutOwner> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ContentOffsetChanged (oldOffsetX, newOffsetX, oldOffsetY, newOffsetY);
		}
#pragma warning restore 0169

		IntPtr id_contentOffsetChanged_IIII;
		public unsafe void ContentOffsetChanged (int oldOffsetX, int newOffsetX, int oldOffsetY, int newOffsetY)
		{
			// The signature (IIII)V means four int parameters and no return value; the ID is
			// cached on the instance after the first call.
			if (id_contentOffsetChanged_IIII == IntPtr.Zero)
				id_contentOffsetChanged_IIII = JNIEnv.GetMethodID (class_ref, "contentOffsetChanged", "(IIII)V");
			// Arguments go in a four-slot stack buffer in the exact parameter order of the Java
			// method: old X, new X, old Y, new Y. For example, scrolling right from 0 to 120 while
			// Y stays at 40 fills the slots with 0, 120, 40, 40.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (oldOffsetX);
			__args [1] = new JValue (newOffsetX);
			__args [2] = new JValue (oldOffsetY);
			__args [3] = new JValue (newOffsetY);
			JNIEnv.CallVoidMethod  (((global::Android.Runtime.IJavaObject) this).Handle, id_contentOffsetChanged_IIII, __args);
		}

		static Delegate cb_requestLayout;
#pragma warning disable 0169
		static Delegate GetRequestLayoutHandler ()
		{
			if (cb_requestLayout == null)
				cb_requestLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestLayout);
			return cb_requestLayout;
		}

		/// <summary>
		/// Resolves the managed peer behind native__this and asks it to lay out again.
		/// </summary>
		static void n_RequestLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.CollectionView.IVirtualScrollLayoutOwner __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IVirtualScrollLayoutOwner> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RequestLayout ();
		}
#pragma warning restore 0169

		IntPtr id_requestLayout;
		public void RequestLayout ()
		{
			// Resolved lazily with signature ()V and cached per instance, like the other method
			// ID.
			if (id_requestLayout == IntPtr.Zero)
				id_requestLayout = JNIEnv.GetMethodID (class_ref, "requestLayout", "()V");
			JNIEnv.CallVoidMethod  (((global::Android.Runtime.IJavaObject) this).Handle, id_requestLayout);
		}
	}
}

#endregion

#pragma warning restore 1591
