/*
 * Wraps Java objects that implement four grid interfaces so managed code can call them, and routes
 * calls from Java into managed implementations of the same interfaces. Each invoker class first
 * checks that a handle is an instance of its Java interface. It then holds a global reference to
 * the object's runtime class, which later method-ID lookups and Dispose rely on. Managed-to-Java
 * calls look up the Java method ID once per instance, pack the arguments into a stack array and
 * call through JNIEnv. Java-to-managed calls enter through static n_ methods, which find the
 * managed object behind the Java handle and forward to its interface method; the Get...Handler
 * methods build and cache the delegates for those entry points. Three interfaces each carry one
 * int-to-boolean query, while the visitor interface carries five Visit overloads, one per column
 * model type.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.interfaces']/interface[@name='GroupHeaderSummaryTemplateChecker']"
	[global::Android.Runtime.Register("com/devexpress/dxgrid/interfaces/GroupHeaderSummaryTemplateChecker", DoNotGenerateAcw=true)]
	internal class IGroupHeaderSummaryTemplateCheckerInvoker : Java.Lang.Object, IGroupHeaderSummaryTemplateChecker
	{
		/// <summary>
		/// Peer member table for the Java interface type. Its JniPeerType supplies java_class_ref
		/// for the instance check in Validate, and its ManagedPeerType is what ThresholdType
		/// reports.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/interfaces/GroupHeaderSummaryTemplateChecker", typeof (IGroupHeaderSummaryTemplateCheckerInvoker));

		/// <summary>
		/// Handle to the Java interface class itself, not to the object's concrete class; Validate
		/// tests incoming handles against this.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Returns class_ref, the concrete runtime class captured in the constructor; after Dispose
		/// this reads as zero.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return class_ref;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Global reference to the Java object's runtime class, created in the constructor and
		/// released in Dispose. Every GetMethodID call in this class resolves against it, so method
		/// IDs come from the concrete class rather than the interface.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Returns the managed object registered for handle, or a new wrapper for it, typed as the
		/// interface; transfer tells the runtime whether this call takes ownership of the JNI
		/// reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		public static new IGroupHeaderSummaryTemplateChecker? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGroupHeaderSummaryTemplateChecker> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the base constructor, so a handle to an
		/// object of an unrelated Java class throws InvalidCastException before this peer is set
		/// up. The message names both the class actually found and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.interfaces.GroupHeaderSummaryTemplateChecker"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference before the base disposes the peer. Zeroing the field
		/// means a repeated Dispose skips DeleteGlobalRef instead of freeing the same reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base call receives the checked handle. The body then reads Handle, which holds a
		/// value only after the base constructor has stored it.
		/// </summary>
		public IGroupHeaderSummaryTemplateCheckerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only until the current
			// native frame returns. It is promoted to a global reference that can outlive this
			// call, and the local one is then deleted to free its slot in the local reference
			// table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls; it is built on the first request and then
		/// reused for every later one.
		/// </summary>
		static Delegate? cb_hasGroupRowSummaryTemplate_I;
		static Delegate GetHasGroupRowSummaryTemplate_IHandler ()
		{
			// Wraps n_HasGroupRowSummaryTemplate_I with JNINativeWrapper.CreateDelegate, giving
			// the runtime a delegate it can register as the native callback for
			// hasGroupRowSummaryTemplate.
			if (cb_hasGroupRowSummaryTemplate_I is null)
				cb_hasGroupRowSummaryTemplate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasGroupRowSummaryTemplate_I);
			return cb_hasGroupRowSummaryTemplate_I;
		}

		/// <summary>
		/// Entry point when Java calls hasGroupRowSummaryTemplate on a managed implementation.
		/// native__this is resolved to its managed object without taking ownership of the
		/// reference, and the int argument and bool result pass through unchanged.
		/// </summary>
		static bool n_HasGroupRowSummaryTemplate_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IGroupHeaderSummaryTemplateChecker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.HasGroupRowSummaryTemplate (p0);
		}

		/// <summary>
		/// Method ID cached per instance; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_hasGroupRowSummaryTemplate_I;
		public unsafe bool HasGroupRowSummaryTemplate (int p0)
		{
			// The descriptor (I)Z selects the Java method that takes one int and returns boolean.
			// The lookup uses class_ref, so it has to happen while that field is still set, before
			// Dispose.
			if (id_hasGroupRowSummaryTemplate_I == IntPtr.Zero)
				id_hasGroupRowSummaryTemplate_I = JNIEnv.GetMethodID (class_ref, "hasGroupRowSummaryTemplate", "(I)Z");
			// One argument slot on the stack holds p0 as a Java int; for example, a call with 3
			// sends 3 to the Java method and returns its boolean result as is.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_hasGroupRowSummaryTemplate_I, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.interfaces']/interface[@name='GroupHeaderTemplateChecker']"
	[global::Android.Runtime.Register("com/devexpress/dxgrid/interfaces/GroupHeaderTemplateChecker", DoNotGenerateAcw=true)]
	internal class IGroupHeaderTemplateCheckerInvoker : Java.Lang.Object, IGroupHeaderTemplateChecker
	{
		/// <summary>
		/// Same peer setup as the previous invoker, bound to the GroupHeaderTemplateChecker
		/// interface; typeof names this invoker, which ThresholdType reports back.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/interfaces/GroupHeaderTemplateChecker", typeof (IGroupHeaderTemplateCheckerInvoker));

		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return class_ref;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Each invoker creates and frees its own global class reference, so two invokers over
		/// objects of the same Java class hold separate references.
		/// </summary>
		nint class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		public static new IGroupHeaderTemplateChecker? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGroupHeaderTemplateChecker> (handle, transfer);
		}

		/// <summary>
		/// A handle to an object that does not implement GroupHeaderTemplateChecker is rejected
		/// here, before the base constructor sees it and before any class reference is taken.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.interfaces.GroupHeaderTemplateChecker"));
			return handle;
		}

		/// <summary>
		/// The order matters: the global class reference is freed while the peer still exists, and
		/// base.Dispose runs after that.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGroupHeaderTemplateCheckerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Same local-to-global promotion as in the other invokers; the local reference is
			// dropped once the global one exists.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_hasGroupRowTemplate_I;
		static Delegate GetHasGroupRowTemplate_IHandler ()
		{
			// Lazy creation means no delegate exists until the runtime asks for the
			// hasGroupRowTemplate callback.
			if (cb_hasGroupRowTemplate_I is null)
				cb_hasGroupRowTemplate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasGroupRowTemplate_I);
			return cb_hasGroupRowTemplate_I;
		}

		/// <summary>
		/// The lookup takes jnienv as well as the handle. The ! asserts that an object is found, so
		/// control goes straight to the managed HasGroupRowTemplate.
		/// </summary>
		static bool n_HasGroupRowTemplate_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IGroupHeaderTemplateChecker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.HasGroupRowTemplate (p0);
		}

		IntPtr id_hasGroupRowTemplate_I;
		public unsafe bool HasGroupRowTemplate (int p0)
		{
			// Looked up on the first call only; later calls reuse the ID, since a JNI method ID
			// stays valid while its class is loaded.
			if (id_hasGroupRowTemplate_I == IntPtr.Zero)
				id_hasGroupRowTemplate_I = JNIEnv.GetMethodID (class_ref, "hasGroupRowTemplate", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallBooleanMethod dispatches virtually on the Java object, so an override in the
			// object's Java class is the code that runs.
			return JNIEnv.CallBooleanMethod  (Handle, id_hasGroupRowTemplate_I, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.interfaces']/interface[@name='GroupHeaderValueTemplateChecker']"
	[global::Android.Runtime.Register("com/devexpress/dxgrid/interfaces/GroupHeaderValueTemplateChecker", DoNotGenerateAcw=true)]
	internal class IGroupHeaderValueTemplateCheckerInvoker : Java.Lang.Object, IGroupHeaderValueTemplateChecker
	{
		/// <summary>
		/// Peer member table for the GroupHeaderValueTemplateChecker interface; it feeds
		/// java_class_ref and ThresholdType as in the other invokers.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/interfaces/GroupHeaderValueTemplateChecker", typeof (IGroupHeaderValueTemplateCheckerInvoker));

		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return class_ref;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Assigned only in the constructor and cleared only in Dispose.
		/// </summary>
		nint class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		public static new IGroupHeaderValueTemplateChecker? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGroupHeaderValueTemplateChecker> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The exception text uses GetClassNameFromInstance for the actual Java type, so it
			// shows both the found class and the expected one.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.interfaces.GroupHeaderValueTemplateChecker"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGroupHeaderValueTemplateCheckerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is read here because the base constructor has already stored the validated
			// handle.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_hasGroupRowValueTemplate_I;
		static Delegate GetHasGroupRowValueTemplate_IHandler ()
		{
			// Checks and sets the cache without a lock; once it is set, the same delegate is
			// returned every time.
			if (cb_hasGroupRowValueTemplate_I is null)
				cb_hasGroupRowValueTemplate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasGroupRowValueTemplate_I);
			return cb_hasGroupRowValueTemplate_I;
		}

		/// <summary>
		/// Only p0 is forwarded to the managed method; jnienv is used solely to find the object
		/// behind native__this.
		/// </summary>
		static bool n_HasGroupRowValueTemplate_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IGroupHeaderValueTemplateChecker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.HasGroupRowValueTemplate (p0);
		}

		IntPtr id_hasGroupRowValueTemplate_I;
		public unsafe bool HasGroupRowValueTemplate (int p0)
		{
			// Same single-int call pattern as the other two checkers; only the Java method name
			// differs, hasGroupRowValueTemplate.
			if (id_hasGroupRowValueTemplate_I == IntPtr.Zero)
				id_hasGroupRowValueTemplate_I = JNIEnv.GetMethodID (class_ref, "hasGroupRowValueTemplate", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_hasGroupRowValueTemplate_I, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.interfaces']/interface[@name='IColumnVisitor']"
	[global::Android.Runtime.Register("com/devexpress/dxgrid/interfaces/IColumnVisitor", DoNotGenerateAcw=true)]
	internal class IColumnVisitorInvoker : Java.Lang.Object, IColumnVisitor
	{
		/// <summary>
		/// Peer member table for the IColumnVisitor interface, used by Validate and reported by
		/// JniPeerMembers.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/interfaces/IColumnVisitor", typeof (IColumnVisitorInvoker));

		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return class_ref;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Concrete class of the visitor object; each of the five Visit method-ID lookups resolves
		/// against it.
		/// </summary>
		nint class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		public static new IColumnVisitor? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IColumnVisitor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Fails when the Java object does not implement IColumnVisitor, so no invoker is made
			// for a non-visitor.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.interfaces.IColumnVisitor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// After validation, takes a global reference to the visitor's runtime class; Dispose
		/// releases it.
		/// </summary>
		public IColumnVisitorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Five delegate caches, one per Visit overload, because each Java visit method has its own
		/// descriptor and needs its own callback.
		/// </summary>
		static Delegate? cb_visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_;
		static Delegate GetVisit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_Handler ()
		{
			if (cb_visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_ is null)
				cb_visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_);
			return cb_visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_;
		}

		/// <summary>
		/// Both the visitor and the column model arrive as raw handles. Each is looked up with
		/// DoNotTransfer, so the Java side keeps ownership of both references.
		/// </summary>
		static void n_Visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IColumnVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.Columns.CheckBoxColumnModel> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Visit (p0);
		}

		/// <summary>
		/// Each overload caches its own method ID, since Java identifies an overloaded visit by its
		/// name plus its parameter descriptor.
		/// </summary>
		IntPtr id_visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_;
		/// <summary>
		/// C# picks the overload at compile time from the argument's declared type, so a variable
		/// declared as CheckBoxColumnModel reaches this method and the matching Java visit,
		/// whatever the object's runtime class.
		/// </summary>
		public unsafe void Visit (DevExpress.Android.Grid.Models.Columns.CheckBoxColumnModel p0)
		{
			if (id_visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_ == IntPtr.Zero)
				id_visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_ = JNIEnv.GetMethodID (class_ref, "visit", "(Lcom/devexpress/dxgrid/models/columns/CheckBoxColumnModel;)V");
			JValue* __args = stackalloc JValue [1];
			// A null model is sent as a zero handle, which Java receives as null; otherwise the
			// wrapper's JNI handle is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_visit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_, __args);
		}

		static Delegate? cb_visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		static Delegate GetVisit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
		{
			if (cb_visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ is null)
				cb_visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_);
			return cb_visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		}

		static void n_Visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IColumnVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.Columns.GridColumnModel> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Visit (p0);
		}

		IntPtr id_visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		/// <summary>
		/// Declared type GridColumnModel routes here, to the Java visit whose parameter is
		/// GridColumnModel.
		/// </summary>
		public unsafe void Visit (DevExpress.Android.Grid.Models.Columns.GridColumnModel p0)
		{
			// The descriptor names one object parameter of that Java class and a void return. If
			// it does not match a method on the class, GetMethodID fails on the first call.
			if (id_visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == IntPtr.Zero)
				id_visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNIEnv.GetMethodID (class_ref, "visit", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallVoidMethod matches the V return in the descriptor; any effect of the visit shows
			// only through the visitor's own state.
			JNIEnv.CallVoidMethod  (Handle, id_visit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_, __args);
		}

		static Delegate? cb_visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_;
		static Delegate GetVisit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_Handler ()
		{
			if (cb_visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_ is null)
				cb_visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_);
			return cb_visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_;
		}

		static void n_Visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IColumnVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The image column handle is wrapped without taking ownership before the managed
			// visitor receives it.
			var p0 = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.Columns.ImageColumnModel> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Visit (p0);
		}

		IntPtr id_visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_;
		public unsafe void Visit (DevExpress.Android.Grid.Models.Columns.ImageColumnModel p0)
		{
			// Resolves visit(ImageColumnModel) on the visitor's concrete class, once per invoker
			// instance.
			if (id_visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_ == IntPtr.Zero)
				id_visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_ = JNIEnv.GetMethodID (class_ref, "visit", "(Lcom/devexpress/dxgrid/models/columns/ImageColumnModel;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_visit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_, __args);
		}

		static Delegate? cb_visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_;
		static Delegate GetVisit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_Handler ()
		{
			if (cb_visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_ is null)
				cb_visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_);
			return cb_visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_;
		}

		static void n_Visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IColumnVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Resolves the TemplateColumnModel argument the same way as the other overloads, with
			// DoNotTransfer.
			var p0 = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.Columns.TemplateColumnModel> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Visit (p0);
		}

		IntPtr id_visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_;
		public unsafe void Visit (DevExpress.Android.Grid.Models.Columns.TemplateColumnModel p0)
		{
			// Separate ID from the other overloads; reusing another overload's ID would call the
			// wrong Java visit.
			if (id_visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_ == IntPtr.Zero)
				id_visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_ = JNIEnv.GetMethodID (class_ref, "visit", "(Lcom/devexpress/dxgrid/models/columns/TemplateColumnModel;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_visit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_, __args);
		}

		static Delegate? cb_visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_;
		static Delegate GetVisit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_Handler ()
		{
			if (cb_visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_ is null)
				cb_visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_);
			return cb_visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_;
		}

		static void n_Visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IColumnVisitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Last of the five callbacks; it forwards the TextColumnModelBase argument to the
			// managed Visit overload for that type.
			var p0 = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Models.Columns.TextColumnModelBase> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Visit (p0);
		}

		IntPtr id_visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_;
		public unsafe void Visit (DevExpress.Android.Grid.Models.Columns.TextColumnModelBase p0)
		{
			// Resolves visit(TextColumnModelBase); the lookup runs against class_ref, so it must
			// happen before Dispose clears that field.
			if (id_visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_ == IntPtr.Zero)
				id_visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_ = JNIEnv.GetMethodID (class_ref, "visit", "(Lcom/devexpress/dxgrid/models/columns/TextColumnModelBase;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passes the single-slot argument array to the Java visit; null arrives as a zero
			// handle, as in the other overloads.
			JNIEnv.CallVoidMethod  (Handle, id_visit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_, __args);
		}

	}

}
