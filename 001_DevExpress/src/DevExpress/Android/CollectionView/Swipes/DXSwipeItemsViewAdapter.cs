/*
 * Wraps a Java swipe-items adapter class so managed code can construct it and call its members,
 * and so Java can call back into managed overrides of those members. Most Java members appear here
 * in three parts: a managed member that packs arguments into a JniArgumentValue array and invokes
 * the Java method through the shared _members table; a static n_ callback that Java reaches when a
 * managed subclass overrides that member; and a lazily built delegate, named in the Register
 * attribute, that the runtime uses to bind the callback. Object arguments cross as JNI handles,
 * with null sent as a zero handle. GC.KeepAlive keeps each managed argument wrapper alive until
 * its call returns.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes {
	/// <summary>
	/// The Java class already exists under this JNI name, so DoNotGenerateAcw tells the build not
	/// to produce a Java callable wrapper for this type itself.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/dxlistview/swipes/DXSwipeItemsViewAdapter", DoNotGenerateAcw=true)]
	public class DXSwipeItemsViewAdapter : global::Java.Lang.Object {
		/// <summary>
		/// Binds this managed type to the Java class by its JNI name and is shared by all
		/// instances; it resolves the Java class once and caches method IDs under the __id strings
		/// used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/swipes/DXSwipeItemsViewAdapter", typeof (DXSwipeItemsViewAdapter));

		/// <summary>
		/// Handle of the Java class itself rather than of an instance; 'new' hides the same-named
		/// member inherited from the base wrapper.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdType and ThresholdClass let the runtime compare an instance's managed type with
		/// this class. An exact instance gets normal virtual dispatch in Java. For a managed
		/// subclass, the InvokeVirtual calls below go non-virtually to this class's Java code, so a
		/// subclass override that calls base does not loop back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; the runtime uses it when a Java
		/// reference surfaces without a managed peer, and transfer says whether the wrapper takes
		/// over that reference.
		/// </summary>
		protected DXSwipeItemsViewAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='DXSwipeItemsViewAdapter']/constructor[@name='DXSwipeItemsViewAdapter' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.devexpress.dxlistview.swipes.SwipeViewListener'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='com.devexpress.dxlistview.swipes.DXSwipeItemsViewProvider']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/dxlistview/swipes/SwipeViewListener;ZILcom/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider;)V", "")]
		public unsafe DXSwipeItemsViewAdapter (global::Android.Content.Context context, global::DevExpress.Android.CollectionView.Swipes.ISwipeViewListener listener, bool isVerticalLayout, int containerIndex, global::DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProvider provider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java side created the object and activated this
			// managed peer, so there is no Java object left to create.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments follow the JNI signature order: Context, listener, the boolean (Z),
				// the int (I) and the provider. The casts require listener and provider
				// implementations to derive from Java.Lang.Object, otherwise they throw
				// InvalidCastException.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [2] = new JniArgumentValue (isVerticalLayout);
				__args [3] = new JniArgumentValue (containerIndex);
				__args [4] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				// SetHandle must sit between the two calls: it takes over the local reference
				// returned by StartCreateInstance and links this peer to it before
				// FinishCreateInstance completes construction. The runtime type passed in lets a
				// managed subclass be created as its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxlistview/swipes/SwipeViewListener;ZILcom/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxlistview/swipes/SwipeViewListener;ZILcom/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider;)V", this, __args);
			} finally {
				// Without these, the collector could finalize an argument wrapper, and release its
				// handle, while the JNI call is still using it.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (listener);
				global::System.GC.KeepAlive (provider);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getContainerIndex;
#pragma warning disable 0169
		static Delegate GetGetContainerIndexHandler ()
		{
			if (cb_getContainerIndex == null)
				cb_getContainerIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContainerIndex);
			return cb_getContainerIndex;
		}

		/// <summary>
		/// Entry point from Java: it looks up the managed peer with DoNotTransfer because the
		/// reference belongs to the Java caller. It then reads ContainerIndex, which may be a
		/// subclass override.
		/// </summary>
		static int n_GetContainerIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeItemsViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ContainerIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the value from Java getContainerIndex(); a managed override of this property is
		/// what Java reaches through n_GetContainerIndex.
		/// </summary>
		public virtual unsafe int ContainerIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='DXSwipeItemsViewAdapter']/method[@name='getContainerIndex' and count(parameter)=0]"
			[Register ("getContainerIndex", "()I", "GetGetContainerIndexHandler")]
			get {
				const string __id = "getContainerIndex.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getIsListViewVertical;
#pragma warning disable 0169
		static Delegate GetGetIsListViewVerticalHandler ()
		{
			if (cb_getIsListViewVertical == null)
				cb_getIsListViewVertical = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsListViewVertical);
			return cb_getIsListViewVertical;
		}

		/// <summary>
		/// Same callback pattern as n_GetContainerIndex, returning the possibly overridden
		/// IsListViewVertical to Java as a JNI boolean.
		/// </summary>
		static bool n_GetIsListViewVertical (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeItemsViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsListViewVertical;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsListViewVertical {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='DXSwipeItemsViewAdapter']/method[@name='getIsListViewVertical' and count(parameter)=0]"
			[Register ("getIsListViewVertical", "()Z", "GetGetIsListViewVerticalHandler")]
			get {
				// ()Z is the JNI signature for no arguments and a boolean result.
				const string __id = "getIsListViewVertical.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getSwipeItemsInfo_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
#pragma warning disable 0169
		static Delegate GetGetSwipeItemsInfo_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler ()
		{
			if (cb_getSwipeItemsInfo_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_ == null)
				cb_getSwipeItemsInfo_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSwipeItemsInfo_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_);
			return cb_getSwipeItemsInfo_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
		}

		/// <summary>
		/// Wraps both Java references without ownership and calls the managed GetSwipeItemsInfo.
		/// ToLocalJniHandle then returns the result as a new local reference that the Java caller
		/// receives, or a zero handle when the result is null.
		/// </summary>
		static IntPtr n_GetSwipeItemsInfo_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swipeGroup)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeItemsViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var swipeGroup = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_swipeGroup, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSwipeItemsInfo (swipeGroup));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='DXSwipeItemsViewAdapter']/method[@name='getSwipeItemsInfo' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup']]"
		[Register ("getSwipeItemsInfo", "(Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Lcom/devexpress/dxlistview/swipes/SwipeItemsInfo;", "GetGetSwipeItemsInfo_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler")]
		public virtual unsafe global::DevExpress.Android.CollectionView.Swipes.SwipeItemsInfo? GetSwipeItemsInfo (global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup swipeGroup)
		{
			const string __id = "getSwipeItemsInfo.(Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Lcom/devexpress/dxlistview/swipes/SwipeItemsInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((swipeGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swipeGroup).Handle);
				// __rm holds a local reference to the Java result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands that reference to the wrapper GetObject returns, so it
				// needs no separate delete. A null Java result comes back as null, which is why
				// the return type is nullable.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.SwipeItemsInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (swipeGroup);
			}
		}

		static Delegate cb_isFullSwipeAllowed_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
#pragma warning disable 0169
		static Delegate GetIsFullSwipeAllowed_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler ()
		{
			if (cb_isFullSwipeAllowed_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_ == null)
				cb_isFullSwipeAllowed_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsFullSwipeAllowed_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_);
			return cb_isFullSwipeAllowed_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
		}

		static bool n_IsFullSwipeAllowed_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swipeGroup)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeItemsViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var swipeGroup = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_swipeGroup, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed IsFullSwipeAllowed, which may be a subclass override, and returns
			// its answer to the Java caller.
			var __ret = __this.IsFullSwipeAllowed (swipeGroup);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='DXSwipeItemsViewAdapter']/method[@name='isFullSwipeAllowed' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup']]"
		[Register ("isFullSwipeAllowed", "(Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Z", "GetIsFullSwipeAllowed_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler")]
		public virtual unsafe bool IsFullSwipeAllowed (global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? swipeGroup)
		{
			// Asks Java isFullSwipeAllowed for this group; the parameter is declared nullable, and
			// a null group reaches Java as null.
			const string __id = "isFullSwipeAllowed.(Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((swipeGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swipeGroup).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (swipeGroup);
			}
		}

		static Delegate cb_isSwipeAllowed_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
#pragma warning disable 0169
		static Delegate GetIsSwipeAllowed_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler ()
		{
			if (cb_isSwipeAllowed_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_ == null)
				cb_isSwipeAllowed_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSwipeAllowed_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_);
			return cb_isSwipeAllowed_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
		}

		static bool n_IsSwipeAllowed_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swipeGroup)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeItemsViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var swipeGroup = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_swipeGroup, JniHandleOwnership.DoNotTransfer)!;
			// Same dispatch as n_IsFullSwipeAllowed, but for the managed IsSwipeAllowed.
			var __ret = __this.IsSwipeAllowed (swipeGroup);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='DXSwipeItemsViewAdapter']/method[@name='isSwipeAllowed' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup']]"
		[Register ("isSwipeAllowed", "(Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Z", "GetIsSwipeAllowed_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler")]
		public virtual unsafe bool IsSwipeAllowed (global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? swipeGroup)
		{
			// Same marshalling as IsFullSwipeAllowed, against Java isSwipeAllowed with the
			// identical (group)Z signature.
			const string __id = "isSwipeAllowed.(Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((swipeGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swipeGroup).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (swipeGroup);
			}
		}

		static Delegate cb_itemTap_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
#pragma warning disable 0169
		static Delegate GetItemTap_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler ()
		{
			if (cb_itemTap_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ == null)
				cb_itemTap_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ItemTap_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_);
			return cb_itemTap_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_;
		}

		/// <summary>
		/// itemIndex arrives as a plain int with no conversion; only the two object references need
		/// peer lookups.
		/// </summary>
		static void n_ItemTap_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_ (IntPtr jnienv, IntPtr native__this, int itemIndex, IntPtr native_swipeGroup)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeItemsViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var swipeGroup = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_swipeGroup, JniHandleOwnership.DoNotTransfer)!;
			__this.ItemTap (itemIndex, swipeGroup);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='DXSwipeItemsViewAdapter']/method[@name='itemTap' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup']]"
		[Register ("itemTap", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)V", "GetItemTap_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler")]
		public virtual unsafe void ItemTap (int itemIndex, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup swipeGroup)
		{
			const string __id = "itemTap.(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)V";
			try {
				// The two arguments follow signature order: the int index (I) first, then the
				// group.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (itemIndex);
				__args [1] = new JniArgumentValue ((swipeGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swipeGroup).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (swipeGroup);
			}
		}

		static Delegate cb_recycleViews_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetRecycleViews_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_Handler ()
		{
			if (cb_recycleViews_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_ == null)
				cb_recycleViews_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RecycleViews_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_);
			return cb_recycleViews_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_;
		}

		/// <summary>
		/// The views argument is wrapped as a JavaList over the Java list reference without taking
		/// ownership, since Java still owns that reference during the call.
		/// </summary>
		static void n_RecycleViews_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swipeGroup, IntPtr native_views)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeItemsViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var swipeGroup = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (native_swipeGroup, JniHandleOwnership.DoNotTransfer)!;
			var views = global::Android.Runtime.JavaList<global::DevExpress.Android.CollectionView.Swipes.SwipeItemContainerView>.FromJniHandle (native_views, JniHandleOwnership.DoNotTransfer)!;
			__this.RecycleViews (swipeGroup, views);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='DXSwipeItemsViewAdapter']/method[@name='recycleViews' and count(parameter)=2 and parameter[1][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup'] and parameter[2][@type='java.util.List<com.devexpress.dxlistview.swipes.SwipeItemContainerView>']]"
		[Register ("recycleViews", "(Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;Ljava/util/List;)V", "GetRecycleViews_Lcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_Handler")]
		public virtual unsafe void RecycleViews (global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup swipeGroup, global::System.Collections.Generic.IList<global::DevExpress.Android.CollectionView.Swipes.SwipeItemContainerView>? views)
		{
			const string __id = "recycleViews.(Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;Ljava/util/List;)V";
			// Converts the managed list to a Java list local reference before the try. The finally
			// deletes that reference after the call, so repeated calls do not fill the JNI
			// local-reference table.
			var native_views = global::Android.Runtime.JavaList<global::DevExpress.Android.CollectionView.Swipes.SwipeItemContainerView>.ToLocalJniHandle (views);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((swipeGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swipeGroup).Handle);
				__args [1] = new JniArgumentValue (native_views);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_views);
				global::System.GC.KeepAlive (swipeGroup);
				global::System.GC.KeepAlive (views);
			}
		}

	}
}
