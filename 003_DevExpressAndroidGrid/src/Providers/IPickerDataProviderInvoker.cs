/*
 * Lets managed code call a Java object implementing the picker data provider interface, and lets
 * Java call a managed implementation of it. Each of the four methods pairs an outgoing call with a
 * static n_ callback. The outgoing call resolves its method ID once against the runtime class in
 * class_ref and invokes it with int arguments. The n_ callback is what Java invokes: it finds the
 * managed object and forwards the ints. The constructor validates the handle and sets class_ref,
 * which every outgoing call needs, and Dispose frees it. String results are converted at the
 * boundary in each direction.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Android.Grid.Providers
{
	[global::Android.Runtime.Register("com/devexpress/dxgrid/providers/PickerDataProvider", DoNotGenerateAcw = true)]
	internal class IPickerDataProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Providers.IPickerDataProvider
	{
		/// <summary>
		/// Holds the interface's Java type; java_class_ref is used only by Validate, while calls go
		/// through the per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/dxgrid/providers/PickerDataProvider", typeof(IPickerDataProviderInvoker));

		static IntPtr java_class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// The per-instance runtime class, not the interface class, so the threshold matches the
		/// wrapped object's real type.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this invoker; valid from the constructor until Dispose sets it
		/// back to zero.
		/// </summary>
		IntPtr class_ref;

		public static new IPickerDataProvider GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Providers.IPickerDataProvider>(handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor binds the handle, so a wrong object type fails here
		/// with InvalidCastException.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.devexpress.dxgrid.providers.PickerDataProvider"));
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// Deleting only a non-zero reference and then zeroing it makes repeated Dispose calls
			// harmless.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IPickerDataProviderInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one so it
			// survives this JNI frame, then released.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
		}

		/// <summary>
		/// Cached on first request; later calls to the getter return the same delegate.
		/// </summary>
		static Delegate cb_getItemCount_I;
#pragma warning disable 0169
		static Delegate GetGetItemCount_IHandler()
		{
			if (cb_getItemCount_I == null)
				cb_getItemCount_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_GetItemCount_I);
			return cb_getItemCount_I;
		}

		/// <summary>
		/// Java calls this for getItemCount on a managed implementation; the int needs no
		/// conversion, and the result goes back unchanged.
		/// </summary>
		static int n_GetItemCount_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Android.Grid.Providers.IPickerDataProvider __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Providers.IPickerDataProvider>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.GetItemCount(p0);
		}
#pragma warning restore 0169

		IntPtr id_getItemCount_I;
		public unsafe int GetItemCount(int p0)
		{
			// Looked up once per instance from the runtime class; the "(I)I" signature means one
			// int in and an int back.
			if (id_getItemCount_I == IntPtr.Zero)
				id_getItemCount_I = JNIEnv.GetMethodID(class_ref, "getItemCount", "(I)I");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			// Primitive return, so no handle ownership is involved.
			int __ret = global::Android.Runtime.JNIEnv.CallIntMethod(((global::Java.Lang.Object)this).Handle, id_getItemCount_I, __args);
			return __ret;
		}

		static Delegate cb_getItemIndex_I;
#pragma warning disable 0169
		static Delegate GetGetItemIndex_IHandler()
		{
			if (cb_getItemIndex_I == null)
				cb_getItemIndex_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_GetItemIndex_I);
			return cb_getItemIndex_I;
		}

		static int n_GetItemIndex_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The same route as n_GetItemCount, forwarding to the managed GetItemIndex.
			global::DevExpress.Android.Grid.Providers.IPickerDataProvider __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Providers.IPickerDataProvider>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.GetItemIndex(p0);
		}
#pragma warning restore 0169

		IntPtr id_getItemIndex_I;
		public unsafe int GetItemIndex(int p0)
		{
			if (id_getItemIndex_I == IntPtr.Zero)
				id_getItemIndex_I = JNIEnv.GetMethodID(class_ref, "getItemIndex", "(I)I");
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			int __ret = global::Android.Runtime.JNIEnv.CallIntMethod(((global::Java.Lang.Object)this).Handle, id_getItemIndex_I, __args);
			return __ret;
		}

		static Delegate cb_getText_II;
#pragma warning disable 0169
		static Delegate GetGetText_IIHandler()
		{
			if (cb_getText_II == null)
				cb_getText_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_L)n_GetText_II);
			return cb_getText_II;
		}

		/// <summary>
		/// NewString copies the managed result into a Java string and returns it as a local
		/// reference, which the Java caller receives.
		/// </summary>
		static IntPtr n_GetText_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::DevExpress.Android.Grid.Providers.IPickerDataProvider __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Providers.IPickerDataProvider>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString(__this.GetText(p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_getText_II;
		public unsafe string GetText(int p0, int p1)
		{
			if (id_getText_II == IntPtr.Zero)
				id_getText_II = JNIEnv.GetMethodID(class_ref, "getText", "(II)Ljava/lang/String;");
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(p0);
			__args[1] = new JValue(p1);
			// GetString with TransferLocalRef reads the Java string into a managed string and
			// releases the local reference the call returned.
			string __ret = global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getText_II, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_setItemIndex_II;
#pragma warning disable 0169
		static Delegate GetSetItemIndex_IIHandler()
		{
			// Uses the same (int, int) to reference delegate type as GetText because the two Java
			// signatures have the same shape.
			if (cb_setItemIndex_II == null)
				cb_setItemIndex_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPII_L)n_SetItemIndex_II);
			return cb_setItemIndex_II;
		}

		static IntPtr n_SetItemIndex_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::DevExpress.Android.Grid.Providers.IPickerDataProvider __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Providers.IPickerDataProvider>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed SetItemIndex result is a string, so it is converted to a Java string on
			// the way back.
			return global::Android.Runtime.JNIEnv.NewString(__this.SetItemIndex(p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_setItemIndex_II;
		public unsafe string SetItemIndex(int p0, int p1)
		{
			if (id_setItemIndex_II == IntPtr.Zero)
				id_setItemIndex_II = JNIEnv.GetMethodID(class_ref, "setItemIndex", "(II)Ljava/lang/String;");
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(p0);
			__args[1] = new JValue(p1);
			string __ret = global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_setItemIndex_II, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
