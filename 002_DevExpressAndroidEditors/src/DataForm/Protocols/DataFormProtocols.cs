/*
 * Binds Java interfaces and an enum from a data-form protocol package into .NET through JNI. Each
 * Invoker class wraps a Java object that implements one interface. Its constructor checks the
 * handle's class and keeps a global reference to the object's runtime class. Each member looks up
 * its Java method ID against that class the first time it is used, then calls through JNI and
 * wraps the result. The static n_ methods go the other way: they let Java call into a managed
 * implementation, and their marshaling delegates are built once and cached in static fields.
 * LayoutAlignment wraps a Java enum, reading its constants as static fields and invoking its
 * methods through the shared peer-member table.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace DevExpress.Android.Editors.DataForm.Protocols {

	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to generate an Android callable wrapper, because
	/// the Java interface named here already exists. The class wraps a Java object that implements
	/// that interface, so managed code can use it as IDataFormItemDataProvider.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/dataForm/protocols/DataFormItemDataProvider", DoNotGenerateAcw=true)]
	internal class IDataFormItemDataProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormItemDataProvider {
			/// <summary>
			/// Peer-member table keyed by the interface name, so java_class_ref and ThresholdType
			/// describe the interface. class_ref below holds the wrapped object's concrete runtime
			/// class instead.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DataFormItemDataProvider", typeof (IDataFormItemDataProviderInvoker));

		/// <summary>
		/// Global reference to the wrapped instance's runtime class. It is set in the constructor
		/// and released in Dispose. Every method-ID lookup below uses it, so it must be non-zero
		/// before any member is called.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				// Handle of the interface class itself; Validate uses it for the instance-of test.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Returns the concrete class, not the interface, so members are resolved on the type the
		/// object really has.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Returns the managed peer for the handle. transfer decides whether ownership of the JNI
		/// reference passes to the wrapper.
		/// </summary>
		public static global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormItemDataProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormItemDataProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any peer state is set up. The message names
		/// the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.dataForm.protocols.DataFormItemDataProvider"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference at most once. Zeroing the field makes a second
		/// Dispose skip the delete; the base call then releases the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataFormItemDataProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which becomes invalid when the current JNI
			// frame ends. It is promoted to a global reference so the cached method IDs stay
			// usable, then the local one is freed so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Marshaling delegate for n_GetEditorInfo, built on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getEditorInfo;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate lazily; the cast picks the delegate type that matches
		/// n_GetEditorInfo's two-pointer-in, pointer-out signature.
		/// </summary>
		static Delegate GetGetEditorInfoHandler ()
		{
			if (cb_getEditorInfo == null)
				cb_getEditorInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEditorInfo);
			return cb_getEditorInfo;
		}

		/// <summary>
		/// Java-to-managed path. DoNotTransfer is used because the native__this reference belongs
		/// to the JNI caller. The managed EditorInfo is returned as a new local reference that the
		/// Java side receives.
		/// </summary>
		static IntPtr n_GetEditorInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormItemDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormItemDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EditorInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getEditorInfo;
		/// <summary>
		/// Managed-to-Java path. On first use it resolves getEditorInfo with its exact JNI
		/// signature on class_ref. Each read calls Java again, and TransferLocalRef hands the
		/// returned local reference to the wrapper, which then frees it.
		/// </summary>
		public global::DevExpress.Android.Editors.DataForm.Protocols.DataFormEditorInfo EditorInfo {
			get {
				if (id_getEditorInfo == IntPtr.Zero)
					id_getEditorInfo = JNIEnv.GetMethodID (class_ref, "getEditorInfo", "()Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DataFormEditorInfo> (JNIEnv.CallObjectMethod  (Handle, id_getEditorInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for n_GetPickerDataSource, built on first request.
		/// </summary>
		static Delegate cb_getPickerDataSource;
#pragma warning disable 0169
		static Delegate GetGetPickerDataSourceHandler ()
		{
			if (cb_getPickerDataSource == null)
				cb_getPickerDataSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPickerDataSource);
			return cb_getPickerDataSource;
		}

		/// <summary>
		/// JavaList.ToLocalJniHandle turns the managed IList into a java.util.List reference that
		/// is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetPickerDataSource (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormItemDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormItemDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<Java.Lang.Object>.ToLocalJniHandle (__this.PickerDataSource);
		}
#pragma warning restore 0169

		IntPtr id_getPickerDataSource;
		/// <summary>
		/// Each read makes a fresh getPickerDataSource call and wraps the returned java.util.List
		/// handle with TransferLocalRef.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Java.Lang.Object> PickerDataSource {
			get {
				if (id_getPickerDataSource == IntPtr.Zero)
					id_getPickerDataSource = JNIEnv.GetMethodID (class_ref, "getPickerDataSource", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPickerDataSource), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for n_SourceUpdated; its cast type matches a method that returns a
		/// boolean.
		/// </summary>
		static Delegate cb_sourceUpdated;
#pragma warning disable 0169
		static Delegate GetSourceUpdatedHandler ()
		{
			if (cb_sourceUpdated == null)
				cb_sourceUpdated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SourceUpdated);
			return cb_sourceUpdated;
		}

		/// <summary>
		/// Returns the managed implementation's bool directly to Java as a JNI boolean.
		/// </summary>
		static bool n_SourceUpdated (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormItemDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormItemDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SourceUpdated ();
		}
#pragma warning restore 0169

		IntPtr id_sourceUpdated;
		/// <summary>
		/// The signature "()Z" is JNI's descriptor for a no-argument method returning boolean. The
		/// ID is resolved once per instance, then each call goes through CallBooleanMethod.
		/// </summary>
		public bool SourceUpdated ()
		{
			if (id_sourceUpdated == IntPtr.Zero)
				id_sourceUpdated = JNIEnv.GetMethodID (class_ref, "sourceUpdated", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_sourceUpdated);
		}

	}

	/// <summary>
	/// Same invoker pattern as above, but for an interface whose only member is getEditorInfo.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/dataForm/protocols/DataFormItemEditorInfoProvider", DoNotGenerateAcw=true)]
	internal class IDataFormItemEditorInfoProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormItemEditorInfoProvider {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DataFormItemEditorInfoProvider", typeof (IDataFormItemEditorInfoProviderInvoker));

		/// <summary>
		/// Runtime-class global reference, owned by this instance and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		public static global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormItemEditorInfoProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormItemEditorInfoProvider> (handle, transfer);
		}

		/// <summary>
		/// Throws before the peer is constructed if the handle does not implement
		/// DataFormItemEditorInfoProvider. An object of the previous interface passes only if its
		/// Java class implements this one too.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.dataForm.protocols.DataFormItemEditorInfoProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the class reference to global and frees the local one, as in the first invoker.
		/// </summary>
		public IDataFormItemEditorInfoProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getEditorInfo;
#pragma warning disable 0169
		static Delegate GetGetEditorInfoHandler ()
		{
			if (cb_getEditorInfo == null)
				cb_getEditorInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEditorInfo);
			return cb_getEditorInfo;
		}

		/// <summary>
		/// Looks up the managed implementation without taking ownership and returns EditorInfo as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetEditorInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormItemEditorInfoProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormItemEditorInfoProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EditorInfo);
		}
#pragma warning restore 0169

		IntPtr id_getEditorInfo;
		/// <summary>
		/// Resolves getEditorInfo on the first read; the returned local reference is owned and
		/// freed by the wrapper.
		/// </summary>
		public global::DevExpress.Android.Editors.DataForm.Protocols.DataFormEditorInfo EditorInfo {
			get {
				if (id_getEditorInfo == IntPtr.Zero)
					id_getEditorInfo = JNIEnv.GetMethodID (class_ref, "getEditorInfo", "()Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.DataFormEditorInfo> (JNIEnv.CallObjectMethod  (Handle, id_getEditorInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	/// <summary>
	/// Wraps a Java enum. The constructor is internal, so instances come only from Java: through
	/// the static constant properties, ValueOf or Values.
	/// </summary>
	[Register ("com/devexpress/editors/dataForm/protocols/LayoutAlignment", DoNotGenerateAcw=true)]
	public sealed class LayoutAlignment : global::Java.Lang.Enum {

		/// <summary>
		/// ThresholdClass here uses the enum class from this table rather than a per-instance class
		/// reference. No global reference is kept, which is why there is no Dispose override.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/LayoutAlignment", typeof (LayoutAlignment));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal LayoutAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("CENTER")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.LayoutAlignment Center {
			get {
				// The key is the field name, a dot, then the field's type descriptor; StaticFields
				// uses it to find the static field. Each read fetches the field again and maps the
				// returned reference to a managed peer.
				const string __id = "CENTER.Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.LayoutAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("END")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.LayoutAlignment End {
			get {
				const string __id = "END.Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.LayoutAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FILL")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.LayoutAlignment Fill {
			get {
				const string __id = "FILL.Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.LayoutAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("START")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.LayoutAlignment Start {
			get {
				const string __id = "START.Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.LayoutAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Nonvirtual call, so it runs LayoutAlignment's own toGravity even on a subclass instance.
		/// The returned int is passed through unchanged.
		/// </summary>
		[Register ("toGravity", "()I", "")]
		public unsafe int ToGravity ()
		{
			const string __id = "toGravity.()I";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Converts value to a Java string and passes it as the only argument. For example,
		/// ValueOf("FILL") yields the same constant as Fill, because Fill reads the static field
		/// named FILL. A name that matches no constant makes Java's valueOf throw.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;", "")]
		public static unsafe global::DevExpress.Android.Editors.DataForm.Protocols.LayoutAlignment ValueOf (string value)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// One-slot argument buffer on the stack; it is valid only for the duration of this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.LayoutAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string in finally, so the local reference is released even when
				// valueOf throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Calls Java's values() and converts the returned Java array into a managed
		/// LayoutAlignment[], mapping each element through typeof(LayoutAlignment).
		/// </summary>
		[Register ("values", "()[Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;", "")]
		public static unsafe global::DevExpress.Android.Editors.DataForm.Protocols.LayoutAlignment[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (LayoutAlignment[])JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (LayoutAlignment));
			} finally {
			}
		}

		/// <summary>
		/// Binding for a nested Java class of the enum. Only registration and peer plumbing are
		/// exposed; it has no bound fields or methods.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/dataForm/protocols/LayoutAlignment$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/LayoutAlignment$WhenMappings", typeof (LayoutAlignment.WhenMappings));
			/// <summary>
			/// Handle of the nested class's own Java type, distinct from the enclosing enum's
			/// class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal constructor, so instances exist only as wrappers around handles coming from
			/// Java.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}

	/// <summary>
	/// Invoker for DataFormPickerItem, whose one member hands a picker data provider to the Java
	/// object.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/dataForm/protocols/DataFormPickerItem", DoNotGenerateAcw=true)]
	internal class IDataFormPickerItemInvoker : global::Java.Lang.Object, IDataFormPickerItem {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DataFormPickerItem", typeof(IDataFormPickerItemInvoker));

		/// <summary>
		/// Runtime-class global reference, created in the constructor and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

		public override JniPeerMembers JniPeerMembers { get { return _members; } }

		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override Type ThresholdType { get { return _members.ManagedPeerType; } }

		public static IDataFormPickerItem GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDataFormPickerItem> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles that are not DataFormPickerItem instances before the base
			// constructor runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.dataForm.protocols.DataFormPickerItem"));
			}
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataFormPickerItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for n_SetPickerDataProvider; its cast type matches a method taking one
		/// reference argument and returning void.
		/// </summary>
		static Delegate cb_setPickerDataProvider_Lcom_devexpress_editors_dataForm_protocols_DataFormPickerItemDataProvider_;
#pragma warning disable 0169
		static Delegate GetSetPickerDataProvider_Lcom_devexpress_editors_dataForm_protocols_DataFormPickerItemDataProvider_Handler ()
		{
			if (cb_setPickerDataProvider_Lcom_devexpress_editors_dataForm_protocols_DataFormPickerItemDataProvider_ == null)
				cb_setPickerDataProvider_Lcom_devexpress_editors_dataForm_protocols_DataFormPickerItemDataProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPickerDataProvider_Lcom_devexpress_editors_dataForm_protocols_DataFormPickerItemDataProvider_);
			return cb_setPickerDataProvider_Lcom_devexpress_editors_dataForm_protocols_DataFormPickerItemDataProvider_;
		}

		/// <summary>
		/// Both native__this and the argument are resolved with DoNotTransfer, because the two
		/// references belong to the Java caller. Its provider is then passed on to the managed
		/// implementation.
		/// </summary>
		static void n_SetPickerDataProvider_Lcom_devexpress_editors_dataForm_protocols_DataFormPickerItemDataProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pickerItemProvider)
		{
			IDataFormPickerItem __this = global::Java.Lang.Object.GetObject<IDataFormPickerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDataFormPickerItemDataProvider pickerItemProvider = global::Java.Lang.Object.GetObject<IDataFormPickerItemDataProvider> (native_pickerItemProvider, JniHandleOwnership.DoNotTransfer);
			__this.SetPickerDataProvider (pickerItemProvider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPickerDataProvider, resolved on first call.
		/// </summary>
		IntPtr id_setPickerDataProvider_Lcom_devexpress_editors_dataForm_protocols_DataFormPickerItemDataProvider_;
		/// <summary>
		/// A null provider is sent as IntPtr.Zero, which Java receives as null. Otherwise the
		/// provider is cast to Java.Lang.Object to get its handle, so it must be a Java peer object
		/// or the cast throws InvalidCastException.
		/// </summary>
		public unsafe void SetPickerDataProvider (global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormPickerItemDataProvider pickerItemProvider)
		{
			if (id_setPickerDataProvider_Lcom_devexpress_editors_dataForm_protocols_DataFormPickerItemDataProvider_ == IntPtr.Zero)
				id_setPickerDataProvider_Lcom_devexpress_editors_dataForm_protocols_DataFormPickerItemDataProvider_ = JNIEnv.GetMethodID (class_ref, "setPickerDataProvider", "(Lcom/devexpress/editors/dataForm/protocols/DataFormPickerItemDataProvider;)V");
			// Single JValue argument allocated on the stack, matching the one-parameter signature
			// "(L...DataFormPickerItemDataProvider;)V".
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (pickerItemProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) pickerItemProvider).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setPickerDataProvider_Lcom_devexpress_editors_dataForm_protocols_DataFormPickerItemDataProvider_, __args);
		}

	}

	/// <summary>
	/// Invoker for DataFormPickerItemDataProvider. It has the same getPickerDataSource and
	/// sourceUpdated members as the first invoker, but it binds a different Java interface, so a
	/// handle passes Validate here only if its class implements this interface.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/dataForm/protocols/DataFormPickerItemDataProvider", DoNotGenerateAcw=true)]
	internal class IDataFormPickerItemDataProviderInvoker : global::Java.Lang.Object, IDataFormPickerItemDataProvider {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DataFormPickerItemDataProvider", typeof (IDataFormPickerItemDataProviderInvoker));

		/// <summary>
		/// Runtime-class global reference, owned by this instance and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		public static global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormPickerItemDataProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormPickerItemDataProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException, naming the actual Java class, when the handle does not
			// implement DataFormPickerItemDataProvider.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.dataForm.protocols.DataFormPickerItemDataProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Caches a global reference to the object's class; the member lookups below depend on it.
		/// </summary>
		public IDataFormPickerItemDataProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getPickerDataSource;
#pragma warning disable 0169
		static Delegate GetGetPickerDataSourceHandler ()
		{
			if (cb_getPickerDataSource == null)
				cb_getPickerDataSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPickerDataSource);
			return cb_getPickerDataSource;
		}

		/// <summary>
		/// Java-to-managed path: reads PickerDataSource from the managed implementation and returns
		/// it to Java as a java.util.List local reference.
		/// </summary>
		static IntPtr n_GetPickerDataSource (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormPickerItemDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormPickerItemDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<Java.Lang.Object>.ToLocalJniHandle (__this.PickerDataSource);
		}
#pragma warning restore 0169

		IntPtr id_getPickerDataSource;
		/// <summary>
		/// Resolves getPickerDataSource with the "()Ljava/util/List;" signature on first use. Each
		/// read calls Java again and wraps the returned list, taking ownership of the local
		/// reference.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Java.Lang.Object> PickerDataSource {
			get {
				if (id_getPickerDataSource == IntPtr.Zero)
					id_getPickerDataSource = JNIEnv.GetMethodID (class_ref, "getPickerDataSource", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPickerDataSource), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_sourceUpdated;
#pragma warning disable 0169
		static Delegate GetSourceUpdatedHandler ()
		{
			if (cb_sourceUpdated == null)
				cb_sourceUpdated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SourceUpdated);
			return cb_sourceUpdated;
		}

		/// <summary>
		/// Passes the managed implementation's bool result straight back to the Java caller.
		/// </summary>
		static bool n_SourceUpdated (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormPickerItemDataProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.IDataFormPickerItemDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SourceUpdated ();
		}
#pragma warning restore 0169

		IntPtr id_sourceUpdated;
		/// <summary>
		/// The method ID is looked up once against class_ref, then each call invokes Java's
		/// sourceUpdated and returns its boolean.
		/// </summary>
		public bool SourceUpdated ()
		{
			if (id_sourceUpdated == IntPtr.Zero)
				id_sourceUpdated = JNIEnv.GetMethodID (class_ref, "sourceUpdated", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_sourceUpdated);
		}

	}
}
