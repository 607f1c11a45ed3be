/*
 * Wraps a Java Android view group so managed code can create it, read its value, apply changes,
 * lay it out and refresh its validation through JNI. The constructor builds the Java object from
 * seven arguments unless a handle already exists. Each public member then forwards to the Java
 * method with the matching signature through the shared peer-member table. For each overridable
 * Java method, a static handler factory lazily builds a delegate that Java can call back. That
 * delegate finds the managed wrapper for the Java object and calls the virtual member, so an
 * override in a managed subclass is reached from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Editform {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.editform']/class[@name='GridEditFormItemView']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/editform/GridEditFormItemView", DoNotGenerateAcw=true)]
	public class GridEditFormItemView : global::Android.Views.ViewGroup {
		/// <summary>
		/// Holds the JNI class and method lookups for the Java type, tied to this managed type.
		/// Every invocation below and both Threshold properties read from this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/editform/GridEditFormItemView", typeof (GridEditFormItemView));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for. When the instance is a managed subclass, the Invoke calls below
		/// target this class's Java implementation directly. A subclass override that calls the
		/// base member therefore does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the passed reference.
		/// </summary>
		protected GridEditFormItemView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/dxgrid/providers/DataProvider;Lcom/devexpress/dxgrid/editform/GridEditFormViewInfo;ILcom/devexpress/dxgrid/editform/TouchCallback;Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;Landroid/graphics/Rect;)V", "")]
		public unsafe GridEditFormItemView (global::Android.Content.Context? context, global::DevExpress.Android.Grid.Providers.IDataProvider? dataProvider, global::DevExpress.Android.Grid.Editform.GridEditFormViewInfo? viewInfo, int rowIndex, global::DevExpress.Android.Grid.Editform.ITouchCallback? touchCallback, global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase? appearance, global::Android.Graphics.Rect? itemPadding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object was created before this constructor ran,
			// for example by the Java side. Creating a second Java instance here would leave the
			// first one without a wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// There are seven slots, matching the seven parameters of the JNI signature in
				// order. A null reference argument is passed as a zero handle, which Java sees as
				// null; rowIndex is passed as a plain Java int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((dataProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataProvider).Handle);
				__args [2] = new JniArgumentValue ((viewInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewInfo).Handle);
				__args [3] = new JniArgumentValue (rowIndex);
				__args [4] = new JniArgumentValue ((touchCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) touchCallback).Handle);
				__args [5] = new JniArgumentValue ((appearance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appearance).Handle);
				__args [6] = new JniArgumentValue ((itemPadding == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemPadding).Handle);
				// StartCreateInstance allocates the Java object, using GetType() so a managed
				// subclass maps to its own Java class. SetHandle then binds the returned local
				// reference to this wrapper and takes ownership of it. Only after that does
				// FinishCreateInstance run the Java constructor, so callbacks during construction
				// can already find this wrapper.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxgrid/providers/DataProvider;Lcom/devexpress/dxgrid/editform/GridEditFormViewInfo;ILcom/devexpress/dxgrid/editform/TouchCallback;Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;Landroid/graphics/Rect;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxgrid/providers/DataProvider;Lcom/devexpress/dxgrid/editform/GridEditFormViewInfo;ILcom/devexpress/dxgrid/editform/TouchCallback;Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;Landroid/graphics/Rect;)V", this, __args);
			} finally {
				// Only raw handles were copied into the argument array. These calls keep each
				// managed argument reachable until the JNI calls have returned, so their Java
				// references stay valid for the whole call.
				GC.KeepAlive (context);
				GC.KeepAlive (dataProvider);
				GC.KeepAlive (viewInfo);
				GC.KeepAlive (touchCallback);
				GC.KeepAlive (appearance);
				GC.KeepAlive (itemPadding);
			}
		}

		/// <summary>
		/// Caches the callback delegate: it is built on the first request and the same instance is
		/// returned afterwards.
		/// </summary>
		static Delegate? cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Java-to-managed entry point. It resolves the wrapper for the Java object without taking
		/// ownership and reads Value, so a subclass override runs. It returns a new local reference
		/// for Java; a null Value gives a zero handle.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Editform.GridEditFormItemView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Editform.GridEditFormItemView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.editform']/class[@name='GridEditFormItemView']/method[@name='getValue' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object? Value {
			[Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/Object;";
				try {
					// GetObject adopts the returned local reference with TransferLocalRef, so the
					// wrapper frees it. A Java null result comes back as null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_applyChanges;
#pragma warning disable 0169
		static Delegate GetApplyChangesHandler ()
		{
			if (cb_applyChanges == null)
				cb_applyChanges = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ApplyChanges);
			return cb_applyChanges;
		}

		/// <summary>
		/// Callback from Java: resolves the wrapper without taking ownership and runs ApplyChanges
		/// on it, reaching any managed override.
		/// </summary>
		static void n_ApplyChanges (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Editform.GridEditFormItemView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Editform.GridEditFormItemView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplyChanges ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.editform']/class[@name='GridEditFormItemView']/method[@name='applyChanges' and count(parameter)=0]"
		[Register ("applyChanges", "()V", "GetApplyChangesHandler")]
		public virtual unsafe void ApplyChanges ()
		{
			const string __id = "applyChanges.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_onLayout_ZIIII;
#pragma warning disable 0169
		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII == null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZIIII_V) n_OnLayout_ZIIII);
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// Receives the layout flag and the left, top, right and bottom edges from Java. It hands
		/// them unchanged to the managed OnLayout, so a subclass can take part in layout.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
		{
			global::DevExpress.Android.Grid.Editform.GridEditFormItemView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Editform.GridEditFormItemView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLayout (changed, l, t, r, b);
		}
#pragma warning restore 0169

		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			const string __id = "onLayout.(ZIIII)V";
			try {
				// The five slots follow the (ZIIII) signature order: the changed flag, then left,
				// top, right and bottom.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (changed);
				__args [1] = new JniArgumentValue (l);
				__args [2] = new JniArgumentValue (t);
				__args [3] = new JniArgumentValue (r);
				__args [4] = new JniArgumentValue (b);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_updateValidation;
#pragma warning disable 0169
		static Delegate GetUpdateValidationHandler ()
		{
			if (cb_updateValidation == null)
				cb_updateValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateValidation);
			return cb_updateValidation;
		}

		/// <summary>
		/// Callback from Java: finds the wrapper for the Java object and runs UpdateValidation on
		/// it, reaching any managed override.
		/// </summary>
		static void n_UpdateValidation (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Editform.GridEditFormItemView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Editform.GridEditFormItemView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateValidation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.editform']/class[@name='GridEditFormItemView']/method[@name='updateValidation' and count(parameter)=0]"
		[Register ("updateValidation", "()V", "GetUpdateValidationHandler")]
		public virtual unsafe void UpdateValidation ()
		{
			// The id string joins the Java method name and its JNI signature; the peer table uses
			// it to look up and cache the method.
			const string __id = "updateValidation.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
