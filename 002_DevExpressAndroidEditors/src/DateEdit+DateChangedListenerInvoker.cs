/*
 * Wraps a Java object that implements DateEdit$DateChangedListener so managed code can call its
 * three callbacks. It also holds the static entry points Java uses to reach a managed
 * implementation of them. Going out, each OnXxx method caches a JNI method ID, packs the editor
 * handle and three ints into four argument slots, and calls the Java method. Coming in, each
 * GetOnXxxHandler builds and caches a delegate around its n_ method, which resolves the managed
 * listener and editor and forwards the call. The constructor checks the handle's type and pins the
 * object's class with a global reference that Dispose releases.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	public partial class DateEdit {
		[global::Android.Runtime.Register ("com/devexpress/editors/DateEdit$DateChangedListener", DoNotGenerateAcw=true)]
		internal partial class IDateChangedListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.DateEdit.IDateChangedListener {

			/// <summary>
			/// Global reference to this particular object's Java class, not to the interface.
			/// Method IDs are looked up on it, so it must stay valid across every OnXxx call; it is
			/// released only in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class reference of the listener interface itself, taken from _members; Validate
			/// tests incoming handles against it.
			/// </summary>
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

			/// <summary>
			/// Returns the managed peer for handle; transfer decides whether the caller's JNI
			/// reference is handed over.
			/// </summary>
			public static global::DevExpress.Android.Editors.DateEdit.IDateChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DateEdit.IDateChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor's argument, before any wrapper state exists. A handle
			/// whose object does not implement the interface fails with an InvalidCastException
			/// naming its real class, and no wrapper is built around it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new System.InvalidCastException (System.String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.DateEdit.DateChangedListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once and zeroes it, so a repeated Dispose skips
			/// the delete; base disposal then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs before the base constructor takes ownership of handle as transfer
			/// specifies.
			/// </summary>
			public IDateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference for later calls, and the local one
				// is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate shared by all instances and built on first request.
			/// </summary>
			static Delegate? cb_onDateChanged_Lcom_devexpress_editors_DateEdit_III;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on IDateChangedListener.OnDateChanged names this method, and
			/// the runtime calls it by that name to get the native function for onDateChanged. The
			/// delegate has the native shape (env, this, object, int, int, int) returning void, and
			/// later requests reuse the cached one.
			/// </summary>
			static Delegate GetOnDateChanged_Lcom_devexpress_editors_DateEdit_IIIHandler ()
			{
				if (cb_onDateChanged_Lcom_devexpress_editors_DateEdit_III == null)
					cb_onDateChanged_Lcom_devexpress_editors_DateEdit_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnDateChanged_Lcom_devexpress_editors_DateEdit_III);
				return cb_onDateChanged_Lcom_devexpress_editors_DateEdit_III;
			}

			/// <summary>
			/// Java calls this with borrowed handles, so DoNotTransfer leaves their release to the
			/// JNI frame. __this is asserted non-null, while edit keeps its nullable type, so a
			/// null Java editor reaches the managed listener as null.
			/// </summary>
			static void n_OnDateChanged_Lcom_devexpress_editors_DateEdit_III (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, int year, int month, int dayOfMonth)
			{
				global::DevExpress.Android.Editors.DateEdit.IDateChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DateEdit.IDateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::DevExpress.Android.Editors.DateEdit? edit = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DateEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
				__this.OnDateChanged (edit, year, month, dayOfMonth);
			}
#pragma warning restore 0169

			IntPtr id_onDateChanged_Lcom_devexpress_editors_DateEdit_III;
			/// <summary>
			/// The method ID is fetched on the first call and reused afterwards. It is kept per
			/// instance because it is looked up on this object's own class_ref.
			/// </summary>
			public unsafe void OnDateChanged (global::DevExpress.Android.Editors.DateEdit? edit, int year, int month, int dayOfMonth)
			{
				if (id_onDateChanged_Lcom_devexpress_editors_DateEdit_III == IntPtr.Zero)
					id_onDateChanged_Lcom_devexpress_editors_DateEdit_III = JNIEnv.GetMethodID (class_ref, "onDateChanged", "(Lcom/devexpress/editors/DateEdit;III)V");
				// Four slots in the Java signature's order: editor, year, month, day of month. A
				// null edit goes out as IntPtr.Zero, which Java sees as null; for example,
				// OnDateChanged(null, y, m, d) fills slots 0 to 3 with 0, y, m and d.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue ((edit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				__args [1] = new JValue (year);
				__args [2] = new JValue (month);
				__args [3] = new JValue (dayOfMonth);
				// A virtual JNI call on the wrapped object, so its own Java implementation runs;
				// the stack-allocated array needs no cleanup.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDateChanged_Lcom_devexpress_editors_DateEdit_III, __args);
			}

			static Delegate? cb_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III;
#pragma warning disable 0169
			static Delegate GetOnMaxDateChanged_Lcom_devexpress_editors_DateEdit_IIIHandler ()
			{
				if (cb_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III == null)
					cb_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnMaxDateChanged_Lcom_devexpress_editors_DateEdit_III);
				return cb_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III;
			}

			/// <summary>
			/// Same inbound path as n_OnDateChanged, ending in the managed OnMaxDateChanged.
			/// </summary>
			static void n_OnMaxDateChanged_Lcom_devexpress_editors_DateEdit_III (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, int year, int month, int dayOfMonth)
			{
				global::DevExpress.Android.Editors.DateEdit.IDateChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DateEdit.IDateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::DevExpress.Android.Editors.DateEdit? edit = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DateEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
				__this.OnMaxDateChanged (edit, year, month, dayOfMonth);
			}
#pragma warning restore 0169

			IntPtr id_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III;
			/// <summary>
			/// Mirrors OnDateChanged but has its own cached ID for onMaxDateChanged. The three ID
			/// caches are independent, and each is resolved on its own first call.
			/// </summary>
			public unsafe void OnMaxDateChanged (global::DevExpress.Android.Editors.DateEdit? edit, int year, int month, int dayOfMonth)
			{
				if (id_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III == IntPtr.Zero)
					id_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III = JNIEnv.GetMethodID (class_ref, "onMaxDateChanged", "(Lcom/devexpress/editors/DateEdit;III)V");
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue ((edit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				__args [1] = new JValue (year);
				__args [2] = new JValue (month);
				__args [3] = new JValue (dayOfMonth);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III, __args);
			}

			static Delegate? cb_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III;
#pragma warning disable 0169
			static Delegate GetOnMinDateChanged_Lcom_devexpress_editors_DateEdit_IIIHandler ()
			{
				if (cb_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III == null)
					cb_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnMinDateChanged_Lcom_devexpress_editors_DateEdit_III);
				return cb_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III;
			}

			/// <summary>
			/// Same inbound path, ending in the managed OnMinDateChanged.
			/// </summary>
			static void n_OnMinDateChanged_Lcom_devexpress_editors_DateEdit_III (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, int year, int month, int dayOfMonth)
			{
				global::DevExpress.Android.Editors.DateEdit.IDateChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DateEdit.IDateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::DevExpress.Android.Editors.DateEdit? edit = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DateEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
				__this.OnMinDateChanged (edit, year, month, dayOfMonth);
			}
#pragma warning restore 0169

			IntPtr id_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III;
			/// <summary>
			/// Third outbound callback, with its own lazily cached ID for onMinDateChanged and the
			/// same four-slot layout.
			/// </summary>
			public unsafe void OnMinDateChanged (global::DevExpress.Android.Editors.DateEdit? edit, int year, int month, int dayOfMonth)
			{
				if (id_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III == IntPtr.Zero)
					id_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III = JNIEnv.GetMethodID (class_ref, "onMinDateChanged", "(Lcom/devexpress/editors/DateEdit;III)V");
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue ((edit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				__args [1] = new JValue (year);
				__args [2] = new JValue (month);
				__args [3] = new JValue (dayOfMonth);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III, __args);
			}
			
			/// <summary>
			/// Member table for the listener interface's Java type; java_class_ref, JniPeerMembers
			/// and ThresholdType all read from it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DateEdit$DateChangedListener", typeof (global::DevExpress.Android.Editors.DateEdit.IDateChangedListenerInvoker));
		}
	}
}
