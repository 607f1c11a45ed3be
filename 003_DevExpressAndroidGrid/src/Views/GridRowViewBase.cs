/*
 * Exposes a Java grid row view class to .NET by sending managed property and method calls over
 * JNI, and lets Java-side virtual calls reach managed overrides. Outgoing calls go through the
 * shared _members peer table, which resolves each Java member from a name-plus-JNI-signature
 * string. Incoming calls arrive at the static n_ methods, whose delegates are built lazily by the
 * Get...Handler methods named in each Register attribute. Three properties read and write Java
 * fields directly instead of calling accessors. The abstract class is paired with an invoker
 * subclass that sends its abstract members to Java.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']"
	[global::Android.Runtime.Register("com/devexpress/dxgrid/views/GridRowViewBase", DoNotGenerateAcw=true)]
	public abstract class GridRowViewBase : global::DevExpress.Android.Grid.Views.GridViewBase {
		/// <summary>
		/// The Register attribute names GetUpdateContentHandler, so a Java call to updateContent on
		/// a managed subclass is routed through n_UpdateContent to that subclass's override.
		/// </summary>
		[global::Android.Runtime.Register ("updateContent", "()V", "GetUpdateContentHandler")]
		public abstract unsafe void UpdateContent ();

		/// <summary>
		/// Reads and writes the Java field directly, so any logic in Java accessors is skipped;
		/// SetCascadeUpdateEnabled below is the separate path that calls the Java method instead.
		/// </summary>
		[Register ("isCascadeUpdateEnabled")]
		protected bool IsCascadeUpdateEnabled {
			get {
			// A field ID is the field name, a dot, and its JNI type descriptor; Z is the
			// descriptor for boolean.
			const string __id = "isCascadeUpdateEnabled.Z";
			var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
			return __rm;
			}

			set {
				const string __id = "isCascadeUpdateEnabled.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds one delegate per Java method a managed subclass may override; each stays null
		/// until its handler factory first runs and is then reused for later registrations.
		/// </summary>
		static Delegate? cb_getDefaultHeight;
		static Delegate? cb_getFixedHeight;
		static Delegate? cb_isFixedHeight;
		static Delegate? cb_getIsReady;
		static Delegate? cb_setIsReady_Z;
		static Delegate? cb_getRowIndex;
		static Delegate? cb_setRowIndex_I;
		static Delegate? cb_hideAllViews;
		static Delegate? cb_onSingleTapUp;
		static Delegate? cb_setCascadeUpdateEnabled_Z;
		static Delegate? cb_showAll;
		static Delegate? cb_update_I;
		static Delegate? cb_updateAppearance;
		static Delegate? cb_updateContent;

		/// <summary>
		/// Backed by the boolean field isVisibleAndReadyAfterScrollToRow, accessed directly through
		/// the peer table just like IsCascadeUpdateEnabled.
		/// </summary>
		[Register ("isVisibleAndReadyAfterScrollToRow")]
		public bool IsVisibleAndReadyAfterScrollToRow {
			get {
			const string __id = "isVisibleAndReadyAfterScrollToRow.Z";
			var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
			return __rm;
			}

			set {
				const string __id = "isVisibleAndReadyAfterScrollToRow.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[Register ("layoutProvider")]
		protected DevExpress.Android.Grid.Utils.Providers.ILayoutProvider? LayoutProvider {
			get {
			// The descriptor names the Java LayoutProvider type, which must match the field's
			// declared type or the field lookup fails.
			const string __id = "layoutProvider.Lcom/devexpress/dxgrid/utils/providers/LayoutProvider;";
			var __rm = _members.InstanceFields.GetObjectValue (__id, this);
			// TransferLocalRef hands the local reference from the field read to the wrapper, which
			// releases it, so no JNI local reference is left behind.
			return global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Utils.Providers.ILayoutProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				const string __id = "layoutProvider.Lcom/devexpress/dxgrid/utils/providers/LayoutProvider;";
				// Makes a temporary local reference for the value; the Java field keeps its own
				// reference once assigned, so the local one is deleted in the finally block.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// The JNI class handle for the Java type, taken from the peer table and returned as
		/// ThresholdClass.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle; 
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base how ownership of javaReference
		/// passes to this wrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "Implicit base constructor call has same constraints")]
		protected GridRowViewBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The runtime calls this factory when it registers native methods for a managed subclass;
		/// the delegate wraps n_GetDefaultHeight through JNINativeWrapper, and every other handler
		/// factory below follows the same lazy pattern.
		/// </summary>
		static Delegate GetGetDefaultHeightHandler ()
		{
			if (cb_getDefaultHeight == null)
				cb_getDefaultHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDefaultHeight);
			return cb_getDefaultHeight;
		}

		static int n_GetDefaultHeight (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer finds or creates the managed peer without taking ownership of
			// native__this, because JNI owns that reference for the length of the call.
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridRowViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so the subclass's DefaultHeight override produces the value
			// handed back to Java.
			return __this.DefaultHeight;
		}

		public override unsafe int DefaultHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']/method[@name='getDefaultHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDefaultHeight", "()I", "GetGetDefaultHeightHandler")]
			get {
				try {
					// InvokeVirtual makes a nonvirtual call when the instance is a managed
					// subclass, so base.DefaultHeight inside an override reaches the Java
					// implementation instead of looping back through n_GetDefaultHeight.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getDefaultHeight.()I", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily builds the callback that lets Java's getFixedHeight reach a managed FixedHeight
		/// override.
		/// </summary>
		static Delegate GetGetFixedHeightHandler ()
		{
			if (cb_getFixedHeight == null)
				cb_getFixedHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFixedHeight);
			return cb_getFixedHeight;
		}

		static int n_GetFixedHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridRowViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FixedHeight;
		}

		/// <summary>
		/// Maps to Java getFixedHeight, returning its int result unchanged.
		/// </summary>
		public override unsafe int FixedHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']/method[@name='getFixedHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFixedHeight", "()I", "GetGetFixedHeightHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getFixedHeight.()I", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily builds the callback that lets Java's isFixedHeight reach a managed IsFixedHeight
		/// override.
		/// </summary>
		static Delegate GetIsFixedHeightHandler ()
		{
			if (cb_isFixedHeight == null)
				cb_isFixedHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFixedHeight);
			return cb_isFixedHeight;
		}

		static bool n_IsFixedHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridRowViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFixedHeight;
		}

		/// <summary>
		/// Maps to Java isFixedHeight; the ()Z signature marks a boolean return.
		/// </summary>
		public override unsafe bool IsFixedHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']/method[@name='isFixedHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isFixedHeight", "()Z", "GetIsFixedHeightHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFixedHeight.()Z", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// The getter and setter of IsReady each register their own handler, because Java sees them
		/// as two separate methods.
		/// </summary>
		static Delegate GetGetIsReadyHandler ()
		{
			if (cb_getIsReady == null)
				cb_getIsReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsReady);
			return cb_getIsReady;
		}

		static bool n_GetIsReady (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridRowViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}

		static Delegate GetSetIsReady_ZHandler ()
		{
			if (cb_setIsReady_Z == null)
				cb_setIsReady_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsReady_Z);
			return cb_setIsReady_Z;
		}

		/// <summary>
		/// Java passes the new value as isReady; the managed setter is called virtually so an
		/// override can react to it.
		/// </summary>
		static void n_SetIsReady_Z (IntPtr jnienv, IntPtr native__this, bool isReady)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridRowViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsReady = isReady;
		}

		/// <summary>
		/// IsReady is a getIsReady/setIsReady pair on the Java side; overriding either accessor in
		/// managed code replaces the matching Java method.
		/// </summary>
		public virtual unsafe bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']/method[@name='getIsReady' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIsReady", "()Z", "GetGetIsReadyHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getIsReady.()Z", this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']/method[@name='setIsReady' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setIsReady", "(Z)V", "GetSetIsReady_ZHandler")]
			set {
				try {
					// The argument buffer is stack-allocated with one slot per Java parameter and
					// lasts only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setIsReady.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily builds the callback for Java getRowIndex, paired with GetSetRowIndex_IHandler for
		/// the setter.
		/// </summary>
		static Delegate GetGetRowIndexHandler ()
		{
			if (cb_getRowIndex == null)
				cb_getRowIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowIndex);
			return cb_getRowIndex;
		}

		static int n_GetRowIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridRowViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RowIndex;
		}

		static Delegate GetSetRowIndex_IHandler ()
		{
			if (cb_setRowIndex_I == null)
				cb_setRowIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRowIndex_I);
			return cb_setRowIndex_I;
		}

		/// <summary>
		/// Incoming setRowIndex calls carry the index as a plain int and are forwarded to the
		/// managed setter.
		/// </summary>
		static void n_SetRowIndex_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridRowViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RowIndex = index;
		}

		/// <summary>
		/// Maps to the Java getRowIndex/setRowIndex pair; no range check is made on the managed
		/// side, so any int value reaches Java as given.
		/// </summary>
		public virtual unsafe int RowIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']/method[@name='getRowIndex' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRowIndex", "()I", "GetGetRowIndexHandler")]
			get {
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getRowIndex.()I", this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']/method[@name='setRowIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setRowIndex", "(I)V", "GetSetRowIndex_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRowIndex.(I)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily builds the callback for Java hideAllViews.
		/// </summary>
		static Delegate GetHideAllViewsHandler ()
		{
			if (cb_hideAllViews == null)
				cb_hideAllViews = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideAllViews);
			return cb_hideAllViews;
		}

		static void n_HideAllViews (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridRowViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideAllViews ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']/method[@name='hideAllViews' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hideAllViews", "()V", "GetHideAllViewsHandler")]
		protected virtual unsafe void HideAllViews ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("hideAllViews.()V", this, null);
			} finally {
			}
		}

		static Delegate GetOnSingleTapUpHandler ()
		{
			if (cb_onSingleTapUp == null)
				cb_onSingleTapUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnSingleTapUp);
			return cb_onSingleTapUp;
		}

		/// <summary>
		/// The bool returned by the managed OnSingleTapUp becomes the JNI boolean result seen by
		/// Java.
		/// </summary>
		static bool n_OnSingleTapUp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridRowViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnSingleTapUp ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']/method[@name='onSingleTapUp' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSingleTapUp", "()Z", "GetOnSingleTapUpHandler")]
		public virtual unsafe bool OnSingleTapUp ()
		{
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("onSingleTapUp.()Z", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Lazily builds the callback for Java setCascadeUpdateEnabled.
		/// </summary>
		static Delegate GetSetCascadeUpdateEnabled_ZHandler ()
		{
			if (cb_setCascadeUpdateEnabled_Z == null)
				cb_setCascadeUpdateEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCascadeUpdateEnabled_Z);
			return cb_setCascadeUpdateEnabled_Z;
		}

		static void n_SetCascadeUpdateEnabled_Z (IntPtr jnienv, IntPtr native__this, bool cascadeUpdateEnabled)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridRowViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCascadeUpdateEnabled (cascadeUpdateEnabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']/method[@name='setCascadeUpdateEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setCascadeUpdateEnabled", "(Z)V", "GetSetCascadeUpdateEnabled_ZHandler")]
		public virtual unsafe void SetCascadeUpdateEnabled (bool cascadeUpdateEnabled)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (cascadeUpdateEnabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCascadeUpdateEnabled.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazily builds the callback for Java showAll.
		/// </summary>
		static Delegate GetShowAllHandler ()
		{
			if (cb_showAll == null)
				cb_showAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowAll);
			return cb_showAll;
		}

		static void n_ShowAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridRowViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowAll ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']/method[@name='showAll' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showAll", "()V", "GetShowAllHandler")]
		protected virtual unsafe void ShowAll ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("showAll.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Lazily builds the callback for Java update(int).
		/// </summary>
		static Delegate GetUpdate_IHandler ()
		{
			if (cb_update_I == null)
				cb_update_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Update_I);
			return cb_update_I;
		}

		static void n_Update_I (IntPtr jnienv, IntPtr native__this, int rowIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridRowViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Update (rowIndex);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']/method[@name='update' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("update", "(I)V", "GetUpdate_IHandler")]
		public virtual unsafe void Update (int rowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rowIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("update.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lazily builds the callback for Java updateAppearance.
		/// </summary>
		static Delegate GetUpdateAppearanceHandler ()
		{
			if (cb_updateAppearance == null)
				cb_updateAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateAppearance);
			return cb_updateAppearance;
		}

		static void n_UpdateAppearance (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridRowViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAppearance ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']/method[@name='updateAppearance' and count(parameter)=0]"
		[global::Android.Runtime.Register ("updateAppearance", "()V", "GetUpdateAppearanceHandler")]
		public virtual unsafe void UpdateAppearance ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateAppearance.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Because UpdateContent is abstract here, this callback always dispatches to a managed
		/// subclass override or to the invoker's Java call.
		/// </summary>
		static Delegate GetUpdateContentHandler ()
		{
			if (cb_updateContent == null)
				cb_updateContent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateContent);
			return cb_updateContent;
		}

		static void n_UpdateContent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridRowViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateContent ();
		}

		/// <summary>
		/// The peer table for this Java class; it caches method and field IDs looked up by the
		/// name-and-signature strings used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/views/GridRowViewBase", typeof (GridRowViewBase));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base classes this class's peer table, so member lookups resolve against
			// the row view's Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
			// these bindings belong to when it chooses between virtual and nonvirtual calls.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']/constructor[@name='GridRowViewBase' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.devexpress.dxgrid.utils.providers.LayoutProvider']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/dxgrid/utils/providers/LayoutProvider;)V", "")]
		public unsafe GridRowViewBase (global::Android.Content.Context? context, DevExpress.Android.Grid.Utils.Providers.ILayoutProvider? layoutProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java side created this object first and the managed peer
			// is being attached to it, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or layoutProvider becomes a null Java reference rather than an
				// error here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((layoutProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutProvider).Handle);
				// Passing the runtime type lets the peer table create the Java class that matches
				// a managed subclass rather than always the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxgrid/utils/providers/LayoutProvider;)V", ((object) this).GetType (), __args);
				// The handle must be set before FinishCreateInstance, so that Java callbacks fired
				// from the constructor can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxgrid/utils/providers/LayoutProvider;)V", this, __args);
			} finally {
				// Keeps both arguments from being collected while their raw handles are still in
				// use by the Java constructor.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (layoutProvider);
			}
		}
	}

	/// <summary>
	/// Registered under the same Java class name, so it can wrap a Java instance of this abstract
	/// class that has no matching managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/views/GridRowViewBase", DoNotGenerateAcw=true)]
	internal class GridRowViewBaseInvoker : GridRowViewBase {
		/// <summary>
		/// The invoker only wraps existing Java objects; it never creates one itself.
		/// </summary>
		public GridRowViewBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A separate peer table whose managed type is the invoker, used for every call the invoker
		/// makes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/views/GridRowViewBase", typeof (GridRowViewBaseInvoker));
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']/method[@name='updateContent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("updateContent", "()V", "GetUpdateContentHandler")]
		public override unsafe void UpdateContent ()
		{
			try {
				// InvokeAbstract always dispatches virtually in Java, so the call runs the
				// concrete Java implementation of updateContent.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("updateContent.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']/method[@name='getTouchListener' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getTouchListener", "(I)Landroid/view/View$OnTouchListener;", "GetGetTouchListener_IHandler")]
		protected override unsafe global::Android.Views.View.IOnTouchListener? GetTouchListener (int columnIndex)
		{
			const string __id = "getTouchListener.(I)Landroid/view/View$OnTouchListener;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				// The result arrives as a local reference; if Java returns null, the handle is
				// zero and the wrapped result is null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef gives the local reference to the listener wrapper, which
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnTouchListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowViewBase']/method[@name='layoutChildren' and count(parameter)=0]"
		[global::Android.Runtime.Register ("layoutChildren", "()V", "GetLayoutChildrenHandler")]
		public override unsafe void LayoutChildren ()
		{
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("layoutChildren.()V", this, null);
			} finally {
			}
		}
	}
}
