/*
 * Wraps a Java object that implements the CollectionViewOwner interface so managed code can call
 * it through JNI, and lets Java call back into managed implementations of the same interface. For
 * outbound calls, each property or method looks up its Java method ID once against class_ref,
 * caches it in an instance field, and invokes it on Handle through JNIEnv. For inbound calls,
 * static Get...Handler methods lazily build and cache a delegate to an n_ method, which finds the
 * managed ICollectionViewOwner for the Java this pointer and forwards the call. The constructor
 * checks the handle's type and pins the object's runtime class in a global reference, which
 * Dispose releases and zeroes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Popupmanagers {
	/// <summary>
	/// <para>Describes a control hosting a CollectionView instance.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/popupmanagers/CollectionViewOwner", DoNotGenerateAcw=true)]
	internal class ICollectionViewOwnerInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewOwner {

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, not the interface; every
		/// outbound method ID is resolved against it, and ThresholdClass reports it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				// Handle of the interface's Java class, resolved through _members; Validate uses
				// it for the instance-of check.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// <para>Gets a Dalvik <c>class</c> object for this type. For internal use only.</para>
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewOwner? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewOwner> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a Java object that does not implement the
		/// interface is rejected with an InvalidCastException naming its actual class before the
		/// wrapper takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.popupmanagers.CollectionViewOwner"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard skips the release when no reference is held, and zeroing the field
			// afterwards means a second Dispose does not delete the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICollectionViewOwnerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame,
			// so it is promoted to a global one that later method lookups can use, and the local
			// copy is deleted so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances and built on first request, so the JNI wrapper delegate is
		/// created once and stays referenced by this field.
		/// </summary>
		static Delegate? cb_getCollectionView;
#pragma warning disable 0169
		static Delegate GetGetCollectionViewHandler ()
		{
			if (cb_getCollectionView == null)
				cb_getCollectionView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCollectionView);
			return cb_getCollectionView;
		}

		/// <summary>
		/// Called when Java invokes getCollectionView on a managed implementation; DoNotTransfer
		/// leaves the caller's reference untouched, and the View is returned as a new local
		/// reference for the Java side.
		/// </summary>
		static IntPtr n_GetCollectionView (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewOwner __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CollectionView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getCollectionView;
		public unsafe global::Android.Views.View CollectionView {
			get {
				if (id_getCollectionView == IntPtr.Zero)
					id_getCollectionView = JNIEnv.GetMethodID (class_ref, "getCollectionView", "()Landroid/view/View;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// new wrapper; the result is declared non-null, unlike SelectedItemTextFormatted.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getCollectionView), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_hasValue;
#pragma warning disable 0169
		static Delegate GetHasValueHandler ()
		{
			if (cb_hasValue == null)
				cb_hasValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasValue);
			return cb_hasValue;
		}

		/// <summary>
		/// Forwards Java's hasValue call to the managed HasValue property of the object behind
		/// native__this.
		/// </summary>
		static bool n_HasValue (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewOwner __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasValue;
		}
#pragma warning restore 0169

		IntPtr id_hasValue;
		public unsafe bool HasValue {
			get {
				if (id_hasValue == IntPtr.Zero)
					id_hasValue = JNIEnv.GetMethodID (class_ref, "hasValue", "()Z");
				// The "()Z" signature names a no-argument method returning a Java boolean, which
				// CallBooleanMethod maps to bool.
				return JNIEnv.CallBooleanMethod (Handle, id_hasValue);
			}
		}

		static Delegate? cb_isDataSourceEmpty;
#pragma warning disable 0169
		static Delegate GetIsDataSourceEmptyHandler ()
		{
			if (cb_isDataSourceEmpty == null)
				cb_isDataSourceEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDataSourceEmpty);
			return cb_isDataSourceEmpty;
		}

		static bool n_IsDataSourceEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewOwner __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsDataSourceEmpty;
		}
#pragma warning restore 0169

		IntPtr id_isDataSourceEmpty;
		public unsafe bool IsDataSourceEmpty {
			get {
				if (id_isDataSourceEmpty == IntPtr.Zero)
					id_isDataSourceEmpty = JNIEnv.GetMethodID (class_ref, "isDataSourceEmpty", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isDataSourceEmpty);
			}
		}

		static Delegate? cb_getSelectedItemText;
#pragma warning disable 0169
		static Delegate GetGetSelectedItemTextHandler ()
		{
			if (cb_getSelectedItemText == null)
				cb_getSelectedItemText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedItemText);
			return cb_getSelectedItemText;
		}

		static IntPtr n_GetSelectedItemText (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewOwner __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// CharSequence.ToLocalJniHandle turns the managed ICharSequence into a local reference
			// for the Java caller.
			return CharSequence.ToLocalJniHandle (__this.SelectedItemTextFormatted);
		}
#pragma warning restore 0169

		IntPtr id_getSelectedItemText;
		/// <summary>
		/// Nullable because the Java method may return null, in which case GetObject yields null.
		/// </summary>
		public unsafe global::Java.Lang.ICharSequence? SelectedItemTextFormatted {
			get {
				if (id_getSelectedItemText == IntPtr.Zero)
					id_getSelectedItemText = JNIEnv.GetMethodID (class_ref, "getSelectedItemText", "()Ljava/lang/CharSequence;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod (Handle, id_getSelectedItemText), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_clearValue;
#pragma warning disable 0169
		static Delegate GetClearValueHandler ()
		{
			if (cb_clearValue == null)
				cb_clearValue = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearValue);
			return cb_clearValue;
		}

		static void n_ClearValue (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewOwner __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's clearValue call to the managed implementation; nothing is returned.
			__this.ClearValue ();
		}
#pragma warning restore 0169

		IntPtr id_clearValue;
		public unsafe void ClearValue ()
		{
			if (id_clearValue == IntPtr.Zero)
				id_clearValue = JNIEnv.GetMethodID (class_ref, "clearValue", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clearValue);
		}

		static Delegate? cb_ensureSelectionVisible;
#pragma warning disable 0169
		static Delegate GetEnsureSelectionVisibleHandler ()
		{
			if (cb_ensureSelectionVisible == null)
				cb_ensureSelectionVisible = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnsureSelectionVisible);
			return cb_ensureSelectionVisible;
		}

		static void n_EnsureSelectionVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewOwner __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Popupmanagers.ICollectionViewOwner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's ensureSelectionVisible call to the managed implementation.
			__this.EnsureSelectionVisible ();
		}
#pragma warning restore 0169

		IntPtr id_ensureSelectionVisible;
		public unsafe void EnsureSelectionVisible ()
		{
			if (id_ensureSelectionVisible == IntPtr.Zero)
				id_ensureSelectionVisible = JNIEnv.GetMethodID (class_ref, "ensureSelectionVisible", "()V");
			JNIEnv.CallVoidMethod (Handle, id_ensureSelectionVisible);
		}

		/// <summary>
		/// Binds the Java interface name to this invoker type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/popupmanagers/CollectionViewOwner", typeof (ICollectionViewOwnerInvoker));
	}
}
