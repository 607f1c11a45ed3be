/*
 * Wraps a Java grid service class so that .NET code can create it, read its getters, call its
 * methods and override them. Outgoing calls go through the shared _members table. It looks up each
 * Java method by an id made of the method name and its JNI signature, packs the arguments into a
 * stack buffer, and turns the JNI result back into a managed value or wrapper. Incoming calls work
 * the other way: each member's Register attribute names a static handler getter, which lazily
 * builds a delegate to a static n_ callback. That callback finds the managed peer for the Java
 * this pointer and runs the virtual member, so a managed override answers Java. Object arguments
 * are kept alive with GC.KeepAlive until the JNI call returns, temporary Java strings and arrays
 * are deleted in finally blocks, and array parameters are copied back after the call so element
 * changes made on either side reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers
{
	/// <summary>
	/// The Java class named here already exists in the bound library. DoNotGenerateAcw = true means
	/// no Java callable wrapper is emitted for ServiceProvider itself, so Java keeps seeing the
	/// original class. This JNI name is what _members and every method id below resolve against.
	/// </summary>
	[global::Android.Runtime.Register("com/devexpress/dxgrid/utils/providers/ServiceProvider", DoNotGenerateAcw = true)]
	public class ServiceProvider : global::Java.Lang.Object, global::DevExpress.Android.Grid.Providers.IServiceProvider, global::DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider, global::DevExpress.Android.Grid.Appearance.Providers.IIndicatorAppearanceProvider, global::DevExpress.Android.Grid.Appearance.Providers.ITotalSummaryAppearanceProvider, global::DevExpress.Android.Grid.Interfaces.IGroupHeaderSummaryTemplateChecker, global::DevExpress.Android.Grid.Interfaces.IGroupHeaderTemplateChecker, global::DevExpress.Android.Grid.Interfaces.IGroupHeaderValueTemplateChecker, global::DevExpress.Android.Grid.Interfaces.IInplaceEditingService, global::DevExpress.Android.Grid.Providers.IColumnHeaderViewProvider, global::DevExpress.Android.Grid.Providers.IDataProvider, global::DevExpress.Android.Grid.Providers.IDragPreviewTemplateProvider, global::DevExpress.Android.Grid.Providers.IFilterProvider, global::DevExpress.Android.Grid.Providers.ITotalSummaryViewProviderBase, global::DevExpress.Android.Grid.Providers.IUpdateProvider, ICellAppearanceProvider, IColumnsProvider, IGridFooterHeightProvider, IGridHeaderHeightProvider, IGroupRowHeightProvider, IRowHeightProvider, ISwipeProvider {
		/// <summary>
		/// Single shared JNI member table for the Java class; every property and method below looks
		/// up its Java method ID here by its __id string, and the table caches the ID. It also
		/// records typeof(ServiceProvider) as the declared managed type, which the Invoke calls
		/// compare with the runtime type of this to choose virtual or non-virtual dispatch. The
		/// class-name string must match the Java class exactly, or every lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/utils/providers/ServiceProvider", typeof (ServiceProvider));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members on each access rather than stored
		/// in a field. It is internal, so other code in this assembly can pass the class reference
		/// to JNI calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so JNI work done by the base
		/// uses this Java class and not a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class as the binding boundary for the base
		/// object. Both read from _members, so the Java class handle and the managed type always
		/// stay paired.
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
		/// Used by the runtime to wrap a Java instance that already exists, such as an object
		/// reached through GetObject. The transfer argument says whether this wrapper takes over
		/// the passed reference or only borrows it.
		/// </summary>
		protected ServiceProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java ServiceProvider bound to gridContainerView. The base call starts the
		/// wrapper with no handle, and the Java object is then allocated and constructed in two
		/// phases below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/dxgrid/views/GridContainerView;)V", "")]
		public unsafe ServiceProvider (global::DevExpress.Android.Grid.Views.GridContainerView gridContainerView)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and the runtime is now
			// building this managed peer for it. Returning here avoids allocating a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot, because the JNI constructor signature takes a single
				// GridContainerView; a null view is passed to Java as a null reference
				// (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((gridContainerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridContainerView).Handle);
				// Allocates the Java object without running its constructor. Passing GetType()
				// means a managed subclass is allocated as its own Java class, which is what lets
				// Java reach that subclass's overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/dxgrid/views/GridContainerView;)V", GetType (), __args);
				// The handle must be bound before FinishCreateInstance runs. If the Java
				// constructor calls a virtual method that a managed subclass overrides, the n_
				// callback finds this object by its handle. TransferLocalRef lets the wrapper take
				// over, and later release, the local reference returned by the allocation.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object, using the same signature and
				// argument buffer.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/dxgrid/views/GridContainerView;)V", this, __args);
			} finally {
				// Only the raw handle of gridContainerView went into the stack buffer, and the
				// garbage collector cannot see that use. Keeping the object alive to this point
				// stops it from being finalized, and its Java reference released, while the
				// constructor is still running.
				GC.KeepAlive (gridContainerView);
			}
		}

		/// <summary>
		/// Cache for the callback delegate; it stays null until the runtime first asks for it.
		/// Every bound member below has its own field in this pattern.
		/// </summary>
		static Delegate cb_getAbsoluteWidth;
		/// <summary>
		/// Named as the connector in the Register attribute on AbsoluteWidth; the runtime calls it
		/// when a managed subclass that overrides AbsoluteWidth registers its native methods. The
		/// delegate is built once and then returned from the static field. Holding it there also
		/// keeps it reachable for as long as Java may call through it.
		/// </summary>
		static Delegate GetGetAbsoluteWidthHandler ()
		{
			if (cb_getAbsoluteWidth == null)
				cb_getAbsoluteWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAbsoluteWidth);
			return cb_getAbsoluteWidth;
		}

		/// <summary>
		/// Entry point when Java calls getAbsoluteWidth on an object whose managed class overrides
		/// it. DoNotTransfer is used because native__this belongs to the calling JNI frame and the
		/// wrapper only borrows it. Reading the virtual property then runs the override, and its
		/// int becomes Java's return value.
		/// </summary>
		static int n_GetAbsoluteWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AbsoluteWidth;
		}

		public unsafe virtual int AbsoluteWidth {
			[global::Android.Runtime.Register ("getAbsoluteWidth", "()I", "GetGetAbsoluteWidthHandler")]
			get {
				// Lookup key for the Java method: the name, a dot, then the JNI signature. "()I"
				// means no parameters and a Java int result; a different signature would select
				// another Java method or none at all.
				const string __id = "getAbsoluteWidth.()I";

				// There are no arguments, so null is passed for the buffer. When this is a managed
				// subclass, the table calls the Java method non-virtually on this class. An
				// override that reads base.AbsoluteWidth therefore reaches the Java implementation
				// instead of re-entering itself.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same callback pattern as AbsoluteWidth, but with a bool result: the PP_Z delegate passes
		/// the Java boolean through JNI as a managed bool.
		/// </summary>
		static Delegate cb_getAllowEndFullSwipe;
		static Delegate GetGetAllowEndFullSwipeHandler ()
		{
			if (cb_getAllowEndFullSwipe == null)
				cb_getAllowEndFullSwipe = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAllowEndFullSwipe);
			return cb_getAllowEndFullSwipe;
		}

		static bool n_GetAllowEndFullSwipe (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowEndFullSwipe;
		}

		public unsafe virtual bool AllowEndFullSwipe {
			[global::Android.Runtime.Register ("getAllowEndFullSwipe", "()Z", "GetGetAllowEndFullSwipeHandler")]
			get {
				const string __id = "getAllowEndFullSwipe.()Z";

				// "()Z" means a Java boolean result, so the Boolean variant of Invoke is used; the
				// invoke variant must always match the return kind in the signature.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Bound like AllowEndFullSwipe, with its own delegate cache and the Java getter
		/// getAllowStartFullSwipe; the two values are read by separate JNI calls.
		/// </summary>
		static Delegate cb_getAllowStartFullSwipe;
		static Delegate GetGetAllowStartFullSwipeHandler ()
		{
			if (cb_getAllowStartFullSwipe == null)
				cb_getAllowStartFullSwipe = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAllowStartFullSwipe);
			return cb_getAllowStartFullSwipe;
		}

		static bool n_GetAllowStartFullSwipe (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowStartFullSwipe;
		}

		public unsafe virtual bool AllowStartFullSwipe {
			[global::Android.Runtime.Register ("getAllowStartFullSwipe", "()Z", "GetGetAllowStartFullSwipeHandler")]
			get {
				const string __id = "getAllowStartFullSwipe.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The count is returned exactly as Java reports it. No managed check or cache sits in
		/// between, so each read of ColumnCount is a fresh JNI call.
		/// </summary>
		static Delegate cb_getColumnCount;
		static Delegate GetGetColumnCountHandler ()
		{
			if (cb_getColumnCount == null)
				cb_getColumnCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetColumnCount);
			return cb_getColumnCount;
		}

		static int n_GetColumnCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColumnCount;
		}

		public unsafe virtual int ColumnCount {
			[global::Android.Runtime.Register ("getColumnCount", "()I", "GetGetColumnCountHandler")]
			get {
				const string __id = "getColumnCount.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Int getter for Java getFilterRowHeight, bound the same way as AbsoluteWidth; each read
		/// crosses JNI.
		/// </summary>
		static Delegate cb_getFilterRowHeight;
		static Delegate GetGetFilterRowHeightHandler ()
		{
			if (cb_getFilterRowHeight == null)
				cb_getFilterRowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFilterRowHeight);
			return cb_getFilterRowHeight;
		}

		static int n_GetFilterRowHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FilterRowHeight;
		}

		public unsafe virtual int FilterRowHeight {
			[global::Android.Runtime.Register ("getFilterRowHeight", "()I", "GetGetFilterRowHeightHandler")]
			get {
				const string __id = "getFilterRowHeight.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Despite "Height" in its name, this getter has the JNI signature "()Z" and returns a
		/// boolean, so the delegate is PP_Z and the property type is bool. The same holds for the
		/// other Fixed... getters that follow.
		/// </summary>
		static Delegate cb_getFixedFooterHeight;
		static Delegate GetGetFixedFooterHeightHandler ()
		{
			if (cb_getFixedFooterHeight == null)
				cb_getFixedFooterHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFixedFooterHeight);
			return cb_getFixedFooterHeight;
		}

		static bool n_GetFixedFooterHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FixedFooterHeight;
		}

		public unsafe virtual bool FixedFooterHeight {
			[global::Android.Runtime.Register ("getFixedFooterHeight", "()Z", "GetGetFixedFooterHeightHandler")]
			get {
				const string __id = "getFixedFooterHeight.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Bool getter like FixedFooterHeight. Both __id and the Register attribute encode "()Z",
		/// so the property type can change only if the Java signature changes with it.
		/// </summary>
		static Delegate cb_getFixedGroupRowHeight;
		static Delegate GetGetFixedGroupRowHeightHandler ()
		{
			if (cb_getFixedGroupRowHeight == null)
				cb_getFixedGroupRowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFixedGroupRowHeight);
			return cb_getFixedGroupRowHeight;
		}

		static bool n_GetFixedGroupRowHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FixedGroupRowHeight;
		}

		public unsafe virtual bool FixedGroupRowHeight {
			[global::Android.Runtime.Register ("getFixedGroupRowHeight", "()Z", "GetGetFixedGroupRowHeightHandler")]
			get {
				const string __id = "getFixedGroupRowHeight.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Bool getter for Java getFixedHeaderHeight, bound with the PP_Z shape.
		/// </summary>
		static Delegate cb_getFixedHeaderHeight;
		static Delegate GetGetFixedHeaderHeightHandler ()
		{
			if (cb_getFixedHeaderHeight == null)
				cb_getFixedHeaderHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFixedHeaderHeight);
			return cb_getFixedHeaderHeight;
		}

		static bool n_GetFixedHeaderHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FixedHeaderHeight;
		}

		public unsafe virtual bool FixedHeaderHeight {
			[global::Android.Runtime.Register ("getFixedHeaderHeight", "()Z", "GetGetFixedHeaderHeightHandler")]
			get {
				const string __id = "getFixedHeaderHeight.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Bool getter for Java getFixedRowHeight, bound with the PP_Z shape.
		/// </summary>
		static Delegate cb_getFixedRowHeight;
		static Delegate GetGetFixedRowHeightHandler ()
		{
			if (cb_getFixedRowHeight == null)
				cb_getFixedRowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFixedRowHeight);
			return cb_getFixedRowHeight;
		}

		static bool n_GetFixedRowHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FixedRowHeight;
		}

		public unsafe virtual bool FixedRowHeight {
			[global::Android.Runtime.Register ("getFixedRowHeight", "()Z", "GetGetFixedRowHeightHandler")]
			get {
				const string __id = "getFixedRowHeight.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Int footer height from Java getFooterHeight, unlike the bool FixedFooterHeight above.
		/// </summary>
		static Delegate cb_getFooterHeight;
		static Delegate GetGetFooterHeightHandler ()
		{
			if (cb_getFooterHeight == null)
				cb_getFooterHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFooterHeight);
			return cb_getFooterHeight;
		}

		static int n_GetFooterHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FooterHeight;
		}

		public unsafe virtual int FooterHeight {
			[global::Android.Runtime.Register ("getFooterHeight", "()I", "GetGetFooterHeightHandler")]
			get {
				const string __id = "getFooterHeight.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// PP_L means the callback returns a JNI reference, so n_GetGroupHeaderAppearance must give
		/// Java a reference and not a managed object.
		/// </summary>
		static Delegate cb_getGroupHeaderAppearance;
		static Delegate GetGetGroupHeaderAppearanceHandler ()
		{
			if (cb_getGroupHeaderAppearance == null)
				cb_getGroupHeaderAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupHeaderAppearance);
			return cb_getGroupHeaderAppearance;
		}

		static IntPtr n_GetGroupHeaderAppearance (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference to the Java peer of the managed
			// result, and Java owns that reference once the callback returns.
			return JNIEnv.ToLocalJniHandle (__this.GroupHeaderAppearance);
		}

		public unsafe virtual global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance GroupHeaderAppearance {
			[global::Android.Runtime.Register ("getGroupHeaderAppearance", "()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;", "GetGetGroupHeaderAppearanceHandler")]
			get {
				// A reference result is written as L, the full Java class path with slashes, and a
				// closing semicolon.
				const string __id = "getGroupHeaderAppearance.()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java signature returns the class GridCellContainerAppearance, while the
				// property type is the interface IGridCellContainerAppearance. GetObject wraps the
				// reference as that interface, and TransferLocalRef makes the wrapper release the
				// local reference the call returned.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same reference-returning pattern as GroupHeaderAppearance, with GridTextAppearance on
		/// the Java side and IGridTextAppearance here.
		/// </summary>
		static Delegate cb_getGroupHeaderTextAppearance;
		static Delegate GetGetGroupHeaderTextAppearanceHandler ()
		{
			if (cb_getGroupHeaderTextAppearance == null)
				cb_getGroupHeaderTextAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupHeaderTextAppearance);
			return cb_getGroupHeaderTextAppearance;
		}

		static IntPtr n_GetGroupHeaderTextAppearance (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GroupHeaderTextAppearance);
		}

		public unsafe virtual global::DevExpress.Android.Grid.Appearance.IGridTextAppearance GroupHeaderTextAppearance {
			[global::Android.Runtime.Register ("getGroupHeaderTextAppearance", "()Lcom/devexpress/dxgrid/appearance/GridTextAppearance;", "GetGetGroupHeaderTextAppearanceHandler")]
			get {
				const string __id = "getGroupHeaderTextAppearance.()Lcom/devexpress/dxgrid/appearance/GridTextAppearance;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridTextAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Int getter for Java getGroupRowHeight, kept apart from the bool FixedGroupRowHeight.
		/// </summary>
		static Delegate cb_getGroupRowHeight;
		static Delegate GetGetGroupRowHeightHandler ()
		{
			if (cb_getGroupRowHeight == null)
				cb_getGroupRowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGroupRowHeight);
			return cb_getGroupRowHeight;
		}

		static int n_GetGroupRowHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GroupRowHeight;
		}

		public unsafe virtual int GroupRowHeight {
			[global::Android.Runtime.Register ("getGroupRowHeight", "()I", "GetGetGroupRowHeightHandler")]
			get {
				const string __id = "getGroupRowHeight.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Int getter for Java getHeaderHeight, kept apart from the bool FixedHeaderHeight.
		/// </summary>
		static Delegate cb_getHeaderHeight;
		static Delegate GetGetHeaderHeightHandler ()
		{
			if (cb_getHeaderHeight == null)
				cb_getHeaderHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeaderHeight);
			return cb_getHeaderHeight;
		}

		static int n_GetHeaderHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HeaderHeight;
		}

		public unsafe virtual int HeaderHeight {
			[global::Android.Runtime.Register ("getHeaderHeight", "()I", "GetGetHeaderHeightHandler")]
			get {
				const string __id = "getHeaderHeight.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The Java int is passed through unchanged; the managed side does not interpret or convert
		/// it.
		/// </summary>
		static Delegate cb_getIndicatorColor;
		static Delegate GetGetIndicatorColorHandler ()
		{
			if (cb_getIndicatorColor == null)
				cb_getIndicatorColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIndicatorColor);
			return cb_getIndicatorColor;
		}

		static int n_GetIndicatorColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IndicatorColor;
		}

		public unsafe virtual int IndicatorColor {
			[global::Android.Runtime.Register ("getIndicatorColor", "()I", "GetGetIndicatorColorHandler")]
			get {
				const string __id = "getIndicatorColor.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The column and row indexes of the in-place edit come from two separate Java getters.
		/// Reading both costs two JNI calls, and they are not read as one snapshot.
		/// </summary>
		static Delegate cb_getInplaceEditingColumnIndex;
		static Delegate GetGetInplaceEditingColumnIndexHandler ()
		{
			if (cb_getInplaceEditingColumnIndex == null)
				cb_getInplaceEditingColumnIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetInplaceEditingColumnIndex);
			return cb_getInplaceEditingColumnIndex;
		}

		static int n_GetInplaceEditingColumnIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InplaceEditingColumnIndex;
		}

		public unsafe virtual int InplaceEditingColumnIndex {
			[global::Android.Runtime.Register ("getInplaceEditingColumnIndex", "()I", "GetGetInplaceEditingColumnIndexHandler")]
			get {
				const string __id = "getInplaceEditingColumnIndex.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Row index of the in-place edit, bound with the same int pattern as
		/// InplaceEditingColumnIndex.
		/// </summary>
		static Delegate cb_getInplaceEditingRowIndex;
		static Delegate GetGetInplaceEditingRowIndexHandler ()
		{
			if (cb_getInplaceEditingRowIndex == null)
				cb_getInplaceEditingRowIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetInplaceEditingRowIndex);
			return cb_getInplaceEditingRowIndex;
		}

		static int n_GetInplaceEditingRowIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InplaceEditingRowIndex;
		}

		public unsafe virtual int InplaceEditingRowIndex {
			[global::Android.Runtime.Register ("getInplaceEditingRowIndex", "()I", "GetGetInplaceEditingRowIndexHandler")]
			get {
				const string __id = "getInplaceEditingRowIndex.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Reference getter whose managed type is the class GridCellContainer, which matches the
		/// Java class in the signature one to one rather than through an interface.
		/// </summary>
		static Delegate cb_getInplaceEditorContainer;
		static Delegate GetGetInplaceEditorContainerHandler ()
		{
			if (cb_getInplaceEditorContainer == null)
				cb_getInplaceEditorContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInplaceEditorContainer);
			return cb_getInplaceEditorContainer;
		}

		static IntPtr n_GetInplaceEditorContainer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InplaceEditorContainer);
		}

		public unsafe virtual global::DevExpress.Android.Grid.Views.GridCellContainer InplaceEditorContainer {
			[global::Android.Runtime.Register ("getInplaceEditorContainer", "()Lcom/devexpress/dxgrid/views/GridCellContainer;", "GetGetInplaceEditorContainerHandler")]
			get {
				const string __id = "getInplaceEditorContainer.()Lcom/devexpress/dxgrid/views/GridCellContainer;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java names this getter isAutoFilterPanelVisible, so the handler is GetIs...Handler
		/// rather than GetGet...Handler. The handler name in the Register attribute must match the
		/// static method name exactly, or the runtime cannot find the connector.
		/// </summary>
		static Delegate cb_isAutoFilterPanelVisible;
		static Delegate GetIsAutoFilterPanelVisibleHandler ()
		{
			if (cb_isAutoFilterPanelVisible == null)
				cb_isAutoFilterPanelVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutoFilterPanelVisible);
			return cb_isAutoFilterPanelVisible;
		}

		static bool n_IsAutoFilterPanelVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAutoFilterPanelVisible;
		}

		public unsafe virtual bool IsAutoFilterPanelVisible {
			[global::Android.Runtime.Register ("isAutoFilterPanelVisible", "()Z", "GetIsAutoFilterPanelVisibleHandler")]
			get {
				const string __id = "isAutoFilterPanelVisible.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Bool getter for Java isLocked, bound like IsAutoFilterPanelVisible.
		/// </summary>
		static Delegate cb_isLocked;
		static Delegate GetIsLockedHandler ()
		{
			if (cb_isLocked == null)
				cb_isLocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLocked);
			return cb_isLocked;
		}

		static bool n_IsLocked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLocked;
		}

		public unsafe virtual bool IsLocked {
			[global::Android.Runtime.Register ("isLocked", "()Z", "GetIsLockedHandler")]
			get {
				const string __id = "isLocked.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Here the Java method is getIsRefreshing while the property is IsRefreshing. __id and
		/// Register keep the Java name, so only the managed name may differ.
		/// </summary>
		static Delegate cb_getIsRefreshing;
		static Delegate GetGetIsRefreshingHandler ()
		{
			if (cb_getIsRefreshing == null)
				cb_getIsRefreshing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsRefreshing);
			return cb_getIsRefreshing;
		}

		static bool n_GetIsRefreshing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRefreshing;
		}

		public unsafe virtual bool IsRefreshing {
			[global::Android.Runtime.Register ("getIsRefreshing", "()Z", "GetGetIsRefreshingHandler")]
			get {
				const string __id = "getIsRefreshing.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Bool getter whose Java name starts with "is", bound like IsAutoFilterPanelVisible.
		/// </summary>
		static Delegate cb_isUpdateShouldRequestCustomCellStyle;
		static Delegate GetIsUpdateShouldRequestCustomCellStyleHandler ()
		{
			if (cb_isUpdateShouldRequestCustomCellStyle == null)
				cb_isUpdateShouldRequestCustomCellStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUpdateShouldRequestCustomCellStyle);
			return cb_isUpdateShouldRequestCustomCellStyle;
		}

		static bool n_IsUpdateShouldRequestCustomCellStyle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUpdateShouldRequestCustomCellStyle;
		}

		public unsafe virtual bool IsUpdateShouldRequestCustomCellStyle {
			[global::Android.Runtime.Register ("isUpdateShouldRequestCustomCellStyle", "()Z", "GetIsUpdateShouldRequestCustomCellStyleHandler")]
			get {
				const string __id = "isUpdateShouldRequestCustomCellStyle.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Left and Right are plain Java int getters, and each is read through its own JNI call.
		/// </summary>
		static Delegate cb_getLeft;
		static Delegate GetGetLeftHandler ()
		{
			if (cb_getLeft == null)
				cb_getLeft = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLeft);
			return cb_getLeft;
		}

		static int n_GetLeft (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Left;
		}

		public unsafe virtual int Left {
			[global::Android.Runtime.Register ("getLeft", "()I", "GetGetLeftHandler")]
			get {
				const string __id = "getLeft.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Returns an object typed by IGroupHeaderAppearanceProvider, the same interface this class
		/// itself declares. The Java signature names the class GroupHeaderAppearanceProvider, which
		/// is wrapped here as the interface.
		/// </summary>
		static Delegate cb_getNativeGroupHeaderAppearanceProvider;
		static Delegate GetGetNativeGroupHeaderAppearanceProviderHandler ()
		{
			if (cb_getNativeGroupHeaderAppearanceProvider == null)
				cb_getNativeGroupHeaderAppearanceProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNativeGroupHeaderAppearanceProvider);
			return cb_getNativeGroupHeaderAppearanceProvider;
		}

		static IntPtr n_GetNativeGroupHeaderAppearanceProvider (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NativeGroupHeaderAppearanceProvider);
		}

		public unsafe virtual global::DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider NativeGroupHeaderAppearanceProvider {
			[global::Android.Runtime.Register ("getNativeGroupHeaderAppearanceProvider", "()Lcom/devexpress/dxgrid/appearance/providers/GroupHeaderAppearanceProvider;", "GetGetNativeGroupHeaderAppearanceProviderHandler")]
			get {
				const string __id = "getNativeGroupHeaderAppearanceProvider.()Lcom/devexpress/dxgrid/appearance/providers/GroupHeaderAppearanceProvider;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Int getter for Java getRight, the counterpart read of Left.
		/// </summary>
		static Delegate cb_getRight;
		static Delegate GetGetRightHandler ()
		{
			if (cb_getRight == null)
				cb_getRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRight);
			return cb_getRight;
		}

		static int n_GetRight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Right;
		}

		public unsafe virtual int Right {
			[global::Android.Runtime.Register ("getRight", "()I", "GetGetRightHandler")]
			get {
				const string __id = "getRight.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Int row count from Java getRowCount, read fresh on each access.
		/// </summary>
		static Delegate cb_getRowCount;
		static Delegate GetGetRowCountHandler ()
		{
			if (cb_getRowCount == null)
				cb_getRowCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowCount);
			return cb_getRowCount;
		}

		static int n_GetRowCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RowCount;
		}

		public unsafe virtual int RowCount {
			[global::Android.Runtime.Register ("getRowCount", "()I", "GetGetRowCountHandler")]
			get {
				const string __id = "getRowCount.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Int getter for Java getRowHeight, kept apart from the bool FixedRowHeight.
		/// </summary>
		static Delegate cb_getRowHeight;
		static Delegate GetGetRowHeightHandler ()
		{
			if (cb_getRowHeight == null)
				cb_getRowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowHeight);
			return cb_getRowHeight;
		}

		static int n_GetRowHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RowHeight;
		}

		public unsafe virtual int RowHeight {
			[global::Android.Runtime.Register ("getRowHeight", "()I", "GetGetRowHeightHandler")]
			get {
				const string __id = "getRowHeight.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Int getter for Java getRowWidth, bound like AbsoluteWidth.
		/// </summary>
		static Delegate cb_getRowWidth;
		static Delegate GetGetRowWidthHandler ()
		{
			if (cb_getRowWidth == null)
				cb_getRowWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowWidth);
			return cb_getRowWidth;
		}

		static int n_GetRowWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RowWidth;
		}

		public unsafe virtual int RowWidth {
			[global::Android.Runtime.Register ("getRowWidth", "()I", "GetGetRowWidthHandler")]
			get {
				const string __id = "getRowWidth.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Int getter for Java getRowsDefinitionsCount, bound like AbsoluteWidth.
		/// </summary>
		static Delegate cb_getRowsDefinitionsCount;
		static Delegate GetGetRowsDefinitionsCountHandler ()
		{
			if (cb_getRowsDefinitionsCount == null)
				cb_getRowsDefinitionsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRowsDefinitionsCount);
			return cb_getRowsDefinitionsCount;
		}

		static int n_GetRowsDefinitionsCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RowsDefinitionsCount;
		}

		public unsafe virtual int RowsDefinitionsCount {
			[global::Android.Runtime.Register ("getRowsDefinitionsCount", "()I", "GetGetRowsDefinitionsCountHandler")]
			get {
				const string __id = "getRowsDefinitionsCount.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Reference getter that returns the Java RunnablesQueue through its managed wrapper; every
		/// read goes through JNI and GetObject.
		/// </summary>
		static Delegate cb_getRunnablesQueue;
		static Delegate GetGetRunnablesQueueHandler ()
		{
			if (cb_getRunnablesQueue == null)
				cb_getRunnablesQueue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRunnablesQueue);
			return cb_getRunnablesQueue;
		}

		static IntPtr n_GetRunnablesQueue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RunnablesQueue);
		}

		public unsafe virtual global::DevExpress.Android.Grid.Layout.RunnablesQueue RunnablesQueue {
			[global::Android.Runtime.Register ("getRunnablesQueue", "()Lcom/devexpress/dxgrid/layout/RunnablesQueue;", "GetGetRunnablesQueueHandler")]
			get {
				const string __id = "getRunnablesQueue.()Lcom/devexpress/dxgrid/layout/RunnablesQueue;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.RunnablesQueue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bool getter for Java getSwipeEnabled, bound with the PP_Z shape.
		/// </summary>
		static Delegate cb_getSwipeEnabled;
		static Delegate GetGetSwipeEnabledHandler ()
		{
			if (cb_getSwipeEnabled == null)
				cb_getSwipeEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetSwipeEnabled);
			return cb_getSwipeEnabled;
		}

		static bool n_GetSwipeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SwipeEnabled;
		}

		public unsafe virtual bool SwipeEnabled {
			[global::Android.Runtime.Register ("getSwipeEnabled", "()Z", "GetGetSwipeEnabledHandler")]
			get {
				const string __id = "getSwipeEnabled.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// PP_V means no arguments and no result. The callback only runs the virtual BeginUpdate,
		/// so an override sees Java's call.
		/// </summary>
		static Delegate cb_beginUpdate;
		static Delegate GetBeginUpdateHandler ()
		{
			if (cb_beginUpdate == null)
				cb_beginUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BeginUpdate);
			return cb_beginUpdate;
		}

		static void n_BeginUpdate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BeginUpdate ();
		}

		[global::Android.Runtime.Register ("beginUpdate", "()V", "GetBeginUpdateHandler")]
		public unsafe virtual void BeginUpdate ()
		{
			const string __id = "beginUpdate.()V";

			// Void call with a null argument buffer. As with the getters, a subclass that reaches
			// here through base.BeginUpdate() gets the Java implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Bound exactly like BeginUpdate. The binding does not track calls between BeginUpdate and
		/// EndUpdate; any state they change lives in the Java object.
		/// </summary>
		static Delegate cb_endUpdate;
		static Delegate GetEndUpdateHandler ()
		{
			if (cb_endUpdate == null)
				cb_endUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndUpdate);
			return cb_endUpdate;
		}

		static void n_EndUpdate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EndUpdate ();
		}

		[global::Android.Runtime.Register ("endUpdate", "()V", "GetEndUpdateHandler")]
		public unsafe virtual void EndUpdate ()
		{
			const string __id = "endUpdate.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// PPZ_Z means a bool parameter after the two pointers and a bool result, which matches
		/// "(Z)Z".
		/// </summary>
		static Delegate cb_finishInplaceEditing_Z;
		static Delegate GetFinishInplaceEditing_ZHandler ()
		{
			if (cb_finishInplaceEditing_Z == null)
				cb_finishInplaceEditing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_FinishInplaceEditing_Z);
			return cb_finishInplaceEditing_Z;
		}

		static bool n_FinishInplaceEditing_Z (IntPtr jnienv, IntPtr native__this, bool applyChanges)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FinishInplaceEditing (applyChanges);
		}

		[global::Android.Runtime.Register ("finishInplaceEditing", "(Z)Z", "GetFinishInplaceEditing_ZHandler")]
		public unsafe virtual bool FinishInplaceEditing (bool applyChanges)
		{
			const string __id = "finishInplaceEditing.(Z)Z";

			// A single slot holds applyChanges as a JNI boolean. The buffer is stackalloc'd, so it
			// lives only for this call and needs no cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (applyChanges);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cache field names carry the parameter descriptors, so overloads with the same Java name
		/// get separate fields. Here the descriptor is the GridColumnModel class.
		/// </summary>
		static Delegate cb_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		static Delegate GetGetCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
		{
			if (cb_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == null)
				cb_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_);
			return cb_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		}

		static IntPtr n_GetCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnModel)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming columnModel reference is borrowed from the JNI frame (DoNotTransfer),
			// so the wrapper must not delete it.
			var columnModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (native_columnModel, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCellAppearance (columnModel));
			return __ret;
		}

		[global::Android.Runtime.Register ("getCellAppearance", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;", "GetGetCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler")]
		public unsafe virtual global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance GetCellAppearance (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel columnModel)
		{
			const string __id = "getCellAppearance.(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;";

			// The try/finally exists only for GC.KeepAlive. The buffer holds the raw handle of
			// columnModel, so the object must survive until InvokeVirtualObjectMethod returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null columnModel is passed as a Java null rather than rejected here.
				__args [0] = new JniArgumentValue ((columnModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) columnModel).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (columnModel);
			}
		}

		/// <summary>
		/// PPLI_L means one reference, then one int, with a reference result; the reference carries
		/// the field name string.
		/// </summary>
		static Delegate cb_getCellErrorText_Ljava_lang_String_I;
		static Delegate GetGetCellErrorText_Ljava_lang_String_IHandler ()
		{
			if (cb_getCellErrorText_Ljava_lang_String_I == null)
				cb_getCellErrorText_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetCellErrorText_Ljava_lang_String_I);
			return cb_getCellErrorText_Ljava_lang_String_I;
		}

		static IntPtr n_GetCellErrorText_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, int rowIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed string by copying the characters of the borrowed Java string.
			// DoNotTransfer leaves that reference for the JNI frame to release.
			var fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh Java string as a local reference returned to Java, which
			// then owns it.
			IntPtr __ret = JNIEnv.NewString (__this.GetCellErrorText (fieldName, rowIndex));
			return __ret;
		}

		[global::Android.Runtime.Register ("getCellErrorText", "(Ljava/lang/String;I)Ljava/lang/String;", "GetGetCellErrorText_Ljava_lang_String_IHandler")]
		public unsafe virtual string GetCellErrorText (string? fieldName, int rowIndex)
		{
			// The field name is turned into a Java string before the try, so the finally block can
			// always delete it; that string exists only for this call.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				const string __id = "getCellErrorText.(Ljava/lang/String;I)Ljava/lang/String;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (rowIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString reads the returned Java string and, with TransferLocalRef, releases
				// its local reference, so only the managed copy remains.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string is deleted even when the Java call throws, which keeps repeated calls
				// from piling up local references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Same shape as GetCellAppearance, but the Java result is a GridTextAppearance, wrapped as
		/// IGridTextAppearance.
		/// </summary>
		static Delegate cb_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		static Delegate GetGetCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
		{
			if (cb_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == null)
				cb_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_);
			return cb_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		}

		static IntPtr n_GetCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnModel)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var columnModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (native_columnModel, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCellTextAppearance (columnModel));
			return __ret;
		}

		[global::Android.Runtime.Register ("getCellTextAppearance", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)Lcom/devexpress/dxgrid/appearance/GridTextAppearance;", "GetGetCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler")]
		public unsafe virtual global::DevExpress.Android.Grid.Appearance.IGridTextAppearance GetCellTextAppearance (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel columnModel)
		{
			const string __id = "getCellTextAppearance.(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)Lcom/devexpress/dxgrid/appearance/GridTextAppearance;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((columnModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) columnModel).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridTextAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (columnModel);
			}
		}

		/// <summary>
		/// PPI_L means an int column index in and a reference out.
		/// </summary>
		static Delegate cb_getColumn_I;
		static Delegate GetGetColumn_IHandler ()
		{
			if (cb_getColumn_I == null)
				cb_getColumn_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetColumn_I);
			return cb_getColumn_I;
		}

		static IntPtr n_GetColumn_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ColumnInfo returned by the override is given to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetColumn (columnIndex));
		}

		/// <summary>
		/// The signature names ColumnInfo in the Java utils package, as the C# type does. The __id
		/// must follow the Java package.
		/// </summary>
		[global::Android.Runtime.Register ("getColumn", "(I)Lcom/devexpress/dxgrid/utils/ColumnInfo;", "GetGetColumn_IHandler")]
		public unsafe virtual global::DevExpress.Android.Grid.Utils.ColumnInfo GetColumn (int columnIndex)
		{
			const string __id = "getColumn.(I)Lcom/devexpress/dxgrid/utils/ColumnInfo;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// columnIndex goes to Java as it is; any bounds rule belongs to the Java method.
			__args [0] = new JniArgumentValue (columnIndex);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.ColumnInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Takes a context and a column index. Both the callback and the managed call use a
		/// nullable Android View as the return type.
		/// </summary>
		static Delegate cb_getColumnHeaderView_Landroid_content_Context_I;
		static Delegate GetGetColumnHeaderView_Landroid_content_Context_IHandler ()
		{
			if (cb_getColumnHeaderView_Landroid_content_Context_I == null)
				cb_getColumnHeaderView_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetColumnHeaderView_Landroid_content_Context_I);
			return cb_getColumnHeaderView_Landroid_content_Context_I;
		}

		static IntPtr n_GetColumnHeaderView_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int columnIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Android Context arrives as a borrowed reference and is wrapped as a managed
			// Context for the override.
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetColumnHeaderView (context, columnIndex));
			return __ret;
		}

		[global::Android.Runtime.Register ("getColumnHeaderView", "(Landroid/content/Context;I)Landroid/view/View;", "GetGetColumnHeaderView_Landroid_content_Context_IHandler")]
		public unsafe virtual global::Android.Views.View? GetColumnHeaderView (global::Android.Content.Context? context, int columnIndex)
		{
			const string __id = "getColumnHeaderView.(Landroid/content/Context;I)Landroid/view/View;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// First of two getDisplayText overloads. Both share the Java name, so the cache field,
		/// handler and __id all carry the parameter descriptors, and the Register attribute picks
		/// this overload's handler by that full name.
		/// </summary>
		static Delegate cb_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I;
		static Delegate GetGetDisplayText_Ljava_lang_Object_Ljava_lang_String_IHandler ()
		{
			if (cb_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I == null)
				cb_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_GetDisplayText_Ljava_lang_Object_Ljava_lang_String_I);
			return cb_getDisplayText_Ljava_lang_Object_Ljava_lang_String_I;
		}

		static IntPtr n_GetDisplayText_Ljava_lang_Object_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native_fieldName, int rowIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value may be any Java object. It is wrapped as a plain Java.Lang.Object and not
			// converted to a managed value type.
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			var fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The override's string is returned to Java as a new Java string reference.
			IntPtr __ret = JNIEnv.NewString (__this.GetDisplayText (value, fieldName, rowIndex));
			return __ret;
		}

		[global::Android.Runtime.Register ("getDisplayText", "(Ljava/lang/Object;Ljava/lang/String;I)Ljava/lang/String;", "GetGetDisplayText_Ljava_lang_Object_Ljava_lang_String_IHandler")]
		public unsafe virtual string GetDisplayText (global::Java.Lang.Object? value, string? fieldName, int rowIndex)
		{
			// Only fieldName needs a temporary Java string; value is already a Java object and is
			// passed by its handle.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				const string __id = "getDisplayText.(Ljava/lang/Object;Ljava/lang/String;I)Ljava/lang/String;";

				// Slot order must follow the signature: value (Object), then fieldName (String),
				// then rowIndex (int).
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Two kinds of cleanup happen here: the temporary string reference is deleted,
				// while value, which belongs to the caller, is only kept alive until this point.
				JNIEnv.DeleteLocalRef (native_fieldName);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Overload without a value argument. Its own cache field and handler make Java calls of
		/// (String, int) reach the override of this overload and not the three-argument one.
		/// </summary>
		static Delegate cb_getDisplayText_Ljava_lang_String_I;
		static Delegate GetGetDisplayText_Ljava_lang_String_IHandler ()
		{
			if (cb_getDisplayText_Ljava_lang_String_I == null)
				cb_getDisplayText_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetDisplayText_Ljava_lang_String_I);
			return cb_getDisplayText_Ljava_lang_String_I;
		}

		static IntPtr n_GetDisplayText_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, int rowIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetDisplayText (fieldName, rowIndex));
			return __ret;
		}

		[global::Android.Runtime.Register ("getDisplayText", "(Ljava/lang/String;I)Ljava/lang/String;", "GetGetDisplayText_Ljava_lang_String_IHandler")]
		public unsafe virtual string GetDisplayText (string? fieldName, int rowIndex)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				const string __id = "getDisplayText.(Ljava/lang/String;I)Ljava/lang/String;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (rowIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the temporary fieldName string needs cleanup here; there is no object
				// argument to keep alive.
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// Takes a context and a row index and returns a nullable View. Marshaling is the same as
		/// GetColumnHeaderView, but the index is a row instead of a column.
		/// </summary>
		static Delegate cb_getDragPreview_Landroid_content_Context_I;
		static Delegate GetGetDragPreview_Landroid_content_Context_IHandler ()
		{
			if (cb_getDragPreview_Landroid_content_Context_I == null)
				cb_getDragPreview_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetDragPreview_Landroid_content_Context_I);
			return cb_getDragPreview_Landroid_content_Context_I;
		}

		static IntPtr n_GetDragPreview_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int rowIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDragPreview (context, rowIndex));
			return __ret;
		}

		[global::Android.Runtime.Register ("getDragPreview", "(Landroid/content/Context;I)Landroid/view/View;", "GetGetDragPreview_Landroid_content_Context_IHandler")]
		public unsafe virtual global::Android.Views.View? GetDragPreview (global::Android.Content.Context? context, int rowIndex)
		{
			const string __id = "getDragPreview.(Landroid/content/Context;I)Landroid/view/View;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (rowIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// PPI_L: an int row index in, a GroupInfo reference out.
		/// </summary>
		static Delegate cb_getGroupInfo_I;
		static Delegate GetGetGroupInfo_IHandler ()
		{
			if (cb_getGroupInfo_I == null)
				cb_getGroupInfo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetGroupInfo_I);
			return cb_getGroupInfo_I;
		}

		static IntPtr n_GetGroupInfo_I (IntPtr jnienv, IntPtr native__this, int rowIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetGroupInfo (rowIndex));
		}

		[global::Android.Runtime.Register ("getGroupInfo", "(I)Lcom/devexpress/dxgrid/models/GroupInfo;", "GetGetGroupInfo_IHandler")]
		public unsafe virtual global::DevExpress.Android.Grid.Models.GroupInfo GetGroupInfo (int rowIndex)
		{
			const string __id = "getGroupInfo.(I)Lcom/devexpress/dxgrid/models/GroupInfo;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rowIndex);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GroupInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// PPZZZ_L means three bool flags and a reference result, which matches "(ZZZ)".
		/// </summary>
		static Delegate cb_getGroupRowProvider_ZZZ;
		static Delegate GetGetGroupRowProvider_ZZZHandler ()
		{
			if (cb_getGroupRowProvider_ZZZ == null)
				cb_getGroupRowProvider_ZZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZZ_L) n_GetGroupRowProvider_ZZZ);
			return cb_getGroupRowProvider_ZZZ;
		}

		static IntPtr n_GetGroupRowProvider_ZZZ (IntPtr jnienv, IntPtr native__this, bool isGroupRowTemplate, bool isGroupValueTemplate, bool isGroupSummaryTemplate)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives the result as a new local reference. The return type is nullable, so
			// an override may return null.
			return JNIEnv.ToLocalJniHandle (__this.GetGroupRowProvider (isGroupRowTemplate, isGroupValueTemplate, isGroupSummaryTemplate));
		}

		[global::Android.Runtime.Register ("getGroupRowProvider", "(ZZZ)Lcom/devexpress/dxgrid/providers/GroupRowViewProviderBase;", "GetGetGroupRowProvider_ZZZHandler")]
		public unsafe virtual global::DevExpress.Android.Grid.Providers.IGroupRowViewProviderBase? GetGroupRowProvider (bool isGroupRowTemplate, bool isGroupValueTemplate, bool isGroupSummaryTemplate)
		{
			const string __id = "getGroupRowProvider.(ZZZ)Lcom/devexpress/dxgrid/providers/GroupRowViewProviderBase;";

			// The flags go in declaration order: group row template, group value template, group
			// summary template. All three are JNI booleans, so swapping two slots would still
			// compile but call Java with the flags crossed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (isGroupRowTemplate);
			__args [1] = new JniArgumentValue (isGroupValueTemplate);
			__args [2] = new JniArgumentValue (isGroupSummaryTemplate);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Java returns the class GroupRowViewProviderBase, which is wrapped here as the
			// interface IGroupRowViewProviderBase.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGroupRowViewProviderBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// PPLL_L means an int array reference and a provider reference in, with an array reference
		/// out.
		/// </summary>
		static Delegate cb_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_;
		static Delegate GetGetHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_Handler ()
		{
			if (cb_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_ == null)
				cb_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_);
			return cb_getHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_;
		}

		static IntPtr n_GetHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_heights, IntPtr native_itemHeightProvider)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java int[] into a new managed int[], and the override works on
			// that copy.
			var heights = (int[]) JNIEnv.GetArray (native_heights, JniHandleOwnership.DoNotTransfer, typeof (int));
			var itemHeightProvider = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IItemHeightProvider> (native_itemHeightProvider, JniHandleOwnership.DoNotTransfer);
			// The override's Pair[] result is copied into a new Java array, and Java receives that
			// array's local reference.
			IntPtr __ret = JNIEnv.NewArray (__this.GetHeights (heights, itemHeightProvider));
			// After the override runs, its changes to the managed copy are written back into
			// Java's array, so setting heights[i] in the override is visible to the Java caller.
			// This step runs only when a managed array was produced.
			if (heights != null)
				JNIEnv.CopyArray (heights, native_heights);
			return __ret;
		}

		[global::Android.Runtime.Register ("getHeights", "([ILcom/devexpress/dxgrid/utils/providers/ItemHeightProvider;)[Lkotlin/Pair;", "GetGetHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_Handler")]
		public unsafe virtual global::Kotlin.Pair[] GetHeights (int[] heights, global::DevExpress.Android.Grid.Utils.Providers.IItemHeightProvider? itemHeightProvider)
		{
			// NewArray copies heights into a new Java int[]. Java sees and may change that copy,
			// not the managed array itself.
			IntPtr native_heights = JNIEnv.NewArray (heights);
			try {
				// "[I" is a Java int[] and "[Lkotlin/Pair;" is an array of Kotlin Pair objects,
				// the shape GetHeights returns.
				const string __id = "getHeights.([ILcom/devexpress/dxgrid/utils/providers/ItemHeightProvider;)[Lkotlin/Pair;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_heights);
				// A null itemHeightProvider is passed as a Java null; otherwise the provider is
				// passed by its handle.
				__args [1] = new JniArgumentValue ((itemHeightProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemHeightProvider).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java Pair array is converted element by element into a managed
				// Kotlin.Pair[], and its local reference is released.
				return (global::Kotlin.Pair[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Kotlin.Pair));
			} finally {
				// The copy-back makes heights an in/out parameter: for heights {10, 20}, if Java
				// stores 30 at index 1, the caller's array reads {10, 30} after return. The
				// temporary Java array's reference is then deleted. Both steps run only for a
				// non-null heights.
				if (heights != null) {
					JNIEnv.CopyArray (native_heights, heights);
					JNIEnv.DeleteLocalRef (native_heights);
				}
				// KeepAlive holds heights and itemHeightProvider until the Java call and the
				// copy-back are done.
				GC.KeepAlive (heights);
				GC.KeepAlive (itemHeightProvider);
			}
		}

		/// <summary>
		/// PP_L with no parameters; the result is an array reference.
		/// </summary>
		static Delegate cb_getLeftSwipeButtons;
		static Delegate GetGetLeftSwipeButtonsHandler ()
		{
			if (cb_getLeftSwipeButtons == null)
				cb_getLeftSwipeButtons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLeftSwipeButtons);
			return cb_getLeftSwipeButtons;
		}

		static IntPtr n_GetLeftSwipeButtons (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the override's SwipeButtonModel[] into a new Java object array that
			// holds each element's Java reference.
			return JNIEnv.NewArray (__this.GetLeftSwipeButtons ());
		}

		[global::Android.Runtime.Register ("getLeftSwipeButtons", "()[Lcom/devexpress/dxgrid/models/SwipeButtonModel;", "GetGetLeftSwipeButtonsHandler")]
		public unsafe virtual global::DevExpress.Android.Grid.Models.SwipeButtonModel[] GetLeftSwipeButtons ()
		{
			// "[L...SwipeButtonModel;" marks an array of SwipeButtonModel references.
			const string __id = "getLeftSwipeButtons.()[Lcom/devexpress/dxgrid/models/SwipeButtonModel;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray builds a new managed SwipeButtonModel[] from the returned Java array.
			// Replacing slots in that managed array does not change the array Java holds.
			return (global::DevExpress.Android.Grid.Models.SwipeButtonModel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Grid.Models.SwipeButtonModel));
		}

		/// <summary>
		/// Bound like GetLeftSwipeButtons, but through its own Java method getRightSwipeButtons and
		/// its own cache.
		/// </summary>
		static Delegate cb_getRightSwipeButtons;
		static Delegate GetGetRightSwipeButtonsHandler ()
		{
			if (cb_getRightSwipeButtons == null)
				cb_getRightSwipeButtons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRightSwipeButtons);
			return cb_getRightSwipeButtons;
		}

		static IntPtr n_GetRightSwipeButtons (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetRightSwipeButtons ());
		}

		[global::Android.Runtime.Register ("getRightSwipeButtons", "()[Lcom/devexpress/dxgrid/models/SwipeButtonModel;", "GetGetRightSwipeButtonsHandler")]
		public unsafe virtual global::DevExpress.Android.Grid.Models.SwipeButtonModel[] GetRightSwipeButtons ()
		{
			const string __id = "getRightSwipeButtons.()[Lcom/devexpress/dxgrid/models/SwipeButtonModel;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (global::DevExpress.Android.Grid.Models.SwipeButtonModel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Grid.Models.SwipeButtonModel));
		}

		/// <summary>
		/// Unlike GetCellAppearance, this takes a Context and a column index rather than a
		/// GridColumnModel, but it returns the same container appearance type.
		/// </summary>
		static Delegate cb_getSummaryAppearance_Landroid_content_Context_I;
		static Delegate GetGetSummaryAppearance_Landroid_content_Context_IHandler ()
		{
			if (cb_getSummaryAppearance_Landroid_content_Context_I == null)
				cb_getSummaryAppearance_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetSummaryAppearance_Landroid_content_Context_I);
			return cb_getSummaryAppearance_Landroid_content_Context_I;
		}

		static IntPtr n_GetSummaryAppearance_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int columnIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSummaryAppearance (context, columnIndex));
			return __ret;
		}

		[global::Android.Runtime.Register ("getSummaryAppearance", "(Landroid/content/Context;I)Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;", "GetGetSummaryAppearance_Landroid_content_Context_IHandler")]
		public unsafe virtual global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance GetSummaryAppearance (global::Android.Content.Context? context, int columnIndex)
		{
			const string __id = "getSummaryAppearance.(Landroid/content/Context;I)Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Takes the column as a GridColumnModel, like GetCellTextAppearance, and returns a text
		/// appearance.
		/// </summary>
		static Delegate cb_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		static Delegate GetGetSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
		{
			if (cb_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == null)
				cb_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_);
			return cb_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		}

		static IntPtr n_GetSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gridColumnModel)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var gridColumnModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (native_gridColumnModel, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSummaryTextAppearance (gridColumnModel));
			return __ret;
		}

		[global::Android.Runtime.Register ("getSummaryTextAppearance", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)Lcom/devexpress/dxgrid/appearance/GridTextAppearance;", "GetGetSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler")]
		public unsafe virtual global::DevExpress.Android.Grid.Appearance.IGridTextAppearance GetSummaryTextAppearance (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel gridColumnModel)
		{
			const string __id = "getSummaryTextAppearance.(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)Lcom/devexpress/dxgrid/appearance/GridTextAppearance;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((gridColumnModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnModel).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridTextAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (gridColumnModel);
			}
		}

		/// <summary>
		/// PPI_L: an int column index in, a Java string out.
		/// </summary>
		static Delegate cb_getTotalSummary_I;
		static Delegate GetGetTotalSummary_IHandler ()
		{
			if (cb_getTotalSummary_I == null)
				cb_getTotalSummary_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTotalSummary_I);
			return cb_getTotalSummary_I;
		}

		static IntPtr n_GetTotalSummary_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string reference for the Java caller.
			return JNIEnv.NewString (__this.GetTotalSummary (columnIndex));
		}

		[global::Android.Runtime.Register ("getTotalSummary", "(I)Ljava/lang/String;", "GetGetTotalSummary_IHandler")]
		public unsafe virtual string GetTotalSummary (int columnIndex)
		{
			const string __id = "getTotalSummary.(I)Ljava/lang/String;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (columnIndex);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result string is copied into managed memory, and TransferLocalRef releases the
			// returned reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same context-plus-column shape as GetColumnHeaderView, returning a nullable View.
		/// </summary>
		static Delegate cb_getTotalSummaryView_Landroid_content_Context_I;
		static Delegate GetGetTotalSummaryView_Landroid_content_Context_IHandler ()
		{
			if (cb_getTotalSummaryView_Landroid_content_Context_I == null)
				cb_getTotalSummaryView_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetTotalSummaryView_Landroid_content_Context_I);
			return cb_getTotalSummaryView_Landroid_content_Context_I;
		}

		static IntPtr n_GetTotalSummaryView_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int columnIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTotalSummaryView (context, columnIndex));
			return __ret;
		}

		[global::Android.Runtime.Register ("getTotalSummaryView", "(Landroid/content/Context;I)Landroid/view/View;", "GetGetTotalSummaryView_Landroid_content_Context_IHandler")]
		public unsafe virtual global::Android.Views.View? GetTotalSummaryView (global::Android.Content.Context? context, int columnIndex)
		{
			const string __id = "getTotalSummaryView.(Landroid/content/Context;I)Landroid/view/View;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Takes a field name and a row index and returns any Java object. The result is not
		/// converted to a managed primitive, so a boxed Java value stays inside a Java.Lang.Object
		/// wrapper.
		/// </summary>
		static Delegate cb_getValue_Ljava_lang_String_I;
		static Delegate GetGetValue_Ljava_lang_String_IHandler ()
		{
			if (cb_getValue_Ljava_lang_String_I == null)
				cb_getValue_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetValue_Ljava_lang_String_I);
			return cb_getValue_Ljava_lang_String_I;
		}

		static IntPtr n_GetValue_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, int rowIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The override's Java.Lang.Object is handed back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetValue (fieldName, rowIndex));
			return __ret;
		}

		[global::Android.Runtime.Register ("getValue", "(Ljava/lang/String;I)Ljava/lang/Object;", "GetGetValue_Ljava_lang_String_IHandler")]
		public unsafe virtual global::Java.Lang.Object GetValue (string? fieldName, int rowIndex)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				const string __id = "getValue.(Ljava/lang/String;I)Ljava/lang/Object;";

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (rowIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		/// <summary>
		/// PPI_Z: an int row index in, a bool out. The three Has...Template checks that follow
		/// share this shape.
		/// </summary>
		static Delegate cb_hasGroupRowSummaryTemplate_I;
		static Delegate GetHasGroupRowSummaryTemplate_IHandler ()
		{
			if (cb_hasGroupRowSummaryTemplate_I == null)
				cb_hasGroupRowSummaryTemplate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasGroupRowSummaryTemplate_I);
			return cb_hasGroupRowSummaryTemplate_I;
		}

		static bool n_HasGroupRowSummaryTemplate_I (IntPtr jnienv, IntPtr native__this, int rowIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasGroupRowSummaryTemplate (rowIndex);
		}

		[global::Android.Runtime.Register ("hasGroupRowSummaryTemplate", "(I)Z", "GetHasGroupRowSummaryTemplate_IHandler")]
		public unsafe virtual bool HasGroupRowSummaryTemplate (int rowIndex)
		{
			// "(I)Z": one Java int parameter and a boolean result, so the Boolean invoke variant
			// is used with a one-slot buffer.
			const string __id = "hasGroupRowSummaryTemplate.(I)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rowIndex);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Same int-in, bool-out binding as HasGroupRowSummaryTemplate, for Java
		/// hasGroupRowTemplate.
		/// </summary>
		static Delegate cb_hasGroupRowTemplate_I;
		static Delegate GetHasGroupRowTemplate_IHandler ()
		{
			if (cb_hasGroupRowTemplate_I == null)
				cb_hasGroupRowTemplate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasGroupRowTemplate_I);
			return cb_hasGroupRowTemplate_I;
		}

		static bool n_HasGroupRowTemplate_I (IntPtr jnienv, IntPtr native__this, int rowIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasGroupRowTemplate (rowIndex);
		}

		[global::Android.Runtime.Register ("hasGroupRowTemplate", "(I)Z", "GetHasGroupRowTemplate_IHandler")]
		public unsafe virtual bool HasGroupRowTemplate (int rowIndex)
		{
			const string __id = "hasGroupRowTemplate.(I)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rowIndex);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Same int-in, bool-out binding, for Java hasGroupRowValueTemplate.
		/// </summary>
		static Delegate cb_hasGroupRowValueTemplate_I;
		static Delegate GetHasGroupRowValueTemplate_IHandler ()
		{
			if (cb_hasGroupRowValueTemplate_I == null)
				cb_hasGroupRowValueTemplate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasGroupRowValueTemplate_I);
			return cb_hasGroupRowValueTemplate_I;
		}

		static bool n_HasGroupRowValueTemplate_I (IntPtr jnienv, IntPtr native__this, int rowIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasGroupRowValueTemplate (rowIndex);
		}

		[global::Android.Runtime.Register ("hasGroupRowValueTemplate", "(I)Z", "GetHasGroupRowValueTemplate_IHandler")]
		public unsafe virtual bool HasGroupRowValueTemplate (int rowIndex)
		{
			const string __id = "hasGroupRowValueTemplate.(I)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rowIndex);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// PPL_Z: a ColumnInfo reference in, a bool out.
		/// </summary>
		static Delegate cb_isColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_;
		static Delegate GetIsColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_Handler ()
		{
			if (cb_isColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_ == null)
				cb_isColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_);
			return cb_isColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_;
		}

		static bool n_IsColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columnInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ColumnInfo argument is borrowed from the JNI frame and only wrapped, never
			// released here.
			var columnInfo = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.ColumnInfo> (native_columnInfo, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsColumnInScreen (columnInfo);
			return __ret;
		}

		[global::Android.Runtime.Register ("isColumnInScreen", "(Lcom/devexpress/dxgrid/utils/ColumnInfo;)Z", "GetIsColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_Handler")]
		public unsafe virtual bool IsColumnInScreen (global::DevExpress.Android.Grid.Utils.ColumnInfo? columnInfo)
		{
			const string __id = "isColumnInScreen.(Lcom/devexpress/dxgrid/utils/ColumnInfo;)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((columnInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) columnInfo).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (columnInfo);
			}
		}

		/// <summary>
		/// PPI_Z: a row index in, a bool out, bound like the Has...Template checks.
		/// </summary>
		static Delegate cb_isGroupRow_I;
		static Delegate GetIsGroupRow_IHandler ()
		{
			if (cb_isGroupRow_I == null)
				cb_isGroupRow_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsGroupRow_I);
			return cb_isGroupRow_I;
		}

		static bool n_IsGroupRow_I (IntPtr jnienv, IntPtr native__this, int rowIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGroupRow (rowIndex);
		}

		[global::Android.Runtime.Register ("isGroupRow", "(I)Z", "GetIsGroupRow_IHandler")]
		public unsafe virtual bool IsGroupRow (int rowIndex)
		{
			const string __id = "isGroupRow.(I)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rowIndex);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// PPLIL_L means a string, an int and an object in, with a string out; this setter returns
		/// a string rather than void.
		/// </summary>
		static Delegate cb_setCellValue_Ljava_lang_String_ILjava_lang_Object_;
		static Delegate GetSetCellValue_Ljava_lang_String_ILjava_lang_Object_Handler ()
		{
			if (cb_setCellValue_Ljava_lang_String_ILjava_lang_Object_ == null)
				cb_setCellValue_Ljava_lang_String_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_L) n_SetCellValue_Ljava_lang_String_ILjava_lang_Object_);
			return cb_setCellValue_Ljava_lang_String_ILjava_lang_Object_;
		}

		static IntPtr n_SetCellValue_Ljava_lang_String_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName, int rowIndex, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// fieldName is copied from the borrowed Java string, and value is wrapped as a
			// borrowed Java object, before the override runs.
			var fieldName = JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.SetCellValue (fieldName, rowIndex, value));
			return __ret;
		}

		[global::Android.Runtime.Register ("setCellValue", "(Ljava/lang/String;ILjava/lang/Object;)Ljava/lang/String;", "GetSetCellValue_Ljava_lang_String_ILjava_lang_Object_Handler")]
		public unsafe virtual string SetCellValue (string? fieldName, int rowIndex, global::Java.Lang.Object? value)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				const string __id = "setCellValue.(Ljava/lang/String;ILjava/lang/Object;)Ljava/lang/String;";

				// Slot order follows "(Ljava/lang/String;ILjava/lang/Object;)": field name, then
				// row index, then value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (rowIndex);
				__args [2] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary field-name string and keeps value alive through the call.
				JNIEnv.DeleteLocalRef (native_fieldName);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// PPLL_V: two references in, no result.
		/// </summary>
		static Delegate cb_setGridDataModel_Lcom_devexpress_dxgrid_models_GridControlModel_Lcom_devexpress_dxgrid_providers_GridAction_;
		static Delegate GetSetGridDataModel_Lcom_devexpress_dxgrid_models_GridControlModel_Lcom_devexpress_dxgrid_providers_GridAction_Handler ()
		{
			if (cb_setGridDataModel_Lcom_devexpress_dxgrid_models_GridControlModel_Lcom_devexpress_dxgrid_providers_GridAction_ == null)
				cb_setGridDataModel_Lcom_devexpress_dxgrid_models_GridControlModel_Lcom_devexpress_dxgrid_providers_GridAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetGridDataModel_Lcom_devexpress_dxgrid_models_GridControlModel_Lcom_devexpress_dxgrid_providers_GridAction_);
			return cb_setGridDataModel_Lcom_devexpress_dxgrid_models_GridControlModel_Lcom_devexpress_dxgrid_providers_GridAction_;
		}

		static void n_SetGridDataModel_Lcom_devexpress_dxgrid_models_GridControlModel_Lcom_devexpress_dxgrid_providers_GridAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gridControlModel, IntPtr native_gridAction)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var gridControlModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridControlModel> (native_gridControlModel, JniHandleOwnership.DoNotTransfer);
			var gridAction = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (native_gridAction, JniHandleOwnership.DoNotTransfer);
			// Both arguments reach the override as wrappers that borrow the JNI frame's references
			// without taking ownership.
			__this.SetGridDataModel (gridControlModel, gridAction);
		}

		[global::Android.Runtime.Register ("setGridDataModel", "(Lcom/devexpress/dxgrid/models/GridControlModel;Lcom/devexpress/dxgrid/providers/GridAction;)V", "GetSetGridDataModel_Lcom_devexpress_dxgrid_models_GridControlModel_Lcom_devexpress_dxgrid_providers_GridAction_Handler")]
		public unsafe virtual void SetGridDataModel (global::DevExpress.Android.Grid.Models.GridControlModel gridControlModel, global::DevExpress.Android.Grid.Providers.IGridAction gridAction)
		{
			const string __id = "setGridDataModel.(Lcom/devexpress/dxgrid/models/GridControlModel;Lcom/devexpress/dxgrid/providers/GridAction;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null for either argument is passed as a Java null; the managed parameter types
				// are not checked here.
				__args [0] = new JniArgumentValue ((gridControlModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridControlModel).Handle);
				__args [1] = new JniArgumentValue ((gridAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridAction).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both objects are kept alive until the Java call returns.
				GC.KeepAlive (gridControlModel);
				GC.KeepAlive (gridAction);
			}
		}

		/// <summary>
		/// PPI_V: one int in, no result.
		/// </summary>
		static Delegate cb_setViewPortWidth_I;
		static Delegate GetSetViewPortWidth_IHandler ()
		{
			if (cb_setViewPortWidth_I == null)
				cb_setViewPortWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetViewPortWidth_I);
			return cb_setViewPortWidth_I;
		}

		static void n_SetViewPortWidth_I (IntPtr jnienv, IntPtr native__this, int viewportWidth)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetViewPortWidth (viewportWidth);
		}

		[global::Android.Runtime.Register ("setViewPortWidth", "(I)V", "GetSetViewPortWidth_IHandler")]
		public unsafe virtual void SetViewPortWidth (int viewportWidth)
		{
			const string __id = "setViewPortWidth.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (viewportWidth);
			// Void call that carries viewportWidth in its single slot.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// PPLLLII_Z means three references, then two ints, with a bool result.
		/// </summary>
		static Delegate cb_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II;
		static Delegate GetStartInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_IIHandler ()
		{
			if (cb_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II == null)
				cb_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLII_Z) n_StartInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II);
			return cb_startInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II;
		}

		static bool n_StartInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_II (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_requestUpdateRunnable, IntPtr native_cellContainerCreator, int columnIndex, int rowIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var requestUpdateRunnable = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_requestUpdateRunnable, JniHandleOwnership.DoNotTransfer);
			var cellContainerCreator = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Interfaces.ICellContainerCreator> (native_cellContainerCreator, JniHandleOwnership.DoNotTransfer);
			// The override receives the wrapped context, runnable and creator plus the two
			// indexes, and its bool goes back to Java unchanged.
			bool __ret = __this.StartInplaceEditing (context, requestUpdateRunnable, cellContainerCreator, columnIndex, rowIndex);
			return __ret;
		}

		[global::Android.Runtime.Register ("startInplaceEditing", "(Landroid/content/Context;Ljava/lang/Runnable;Lcom/devexpress/dxgrid/interfaces/CellContainerCreator;II)Z", "GetStartInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_IIHandler")]
		public unsafe virtual bool StartInplaceEditing (global::Android.Content.Context? context, global::Java.Lang.IRunnable? requestUpdateRunnable, global::DevExpress.Android.Grid.Interfaces.ICellContainerCreator cellContainerCreator, int columnIndex, int rowIndex)
		{
			const string __id = "startInplaceEditing.(Landroid/content/Context;Ljava/lang/Runnable;Lcom/devexpress/dxgrid/interfaces/CellContainerCreator;II)Z";

			try {
				// Five slots in signature order: context, requestUpdateRunnable,
				// cellContainerCreator, then columnIndex before rowIndex. Tap uses the reverse
				// order and takes the row first, so callers must not reuse an argument order
				// between the two.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((requestUpdateRunnable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestUpdateRunnable).Handle);
				__args [2] = new JniArgumentValue ((cellContainerCreator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cellContainerCreator).Handle);
				__args [3] = new JniArgumentValue (columnIndex);
				__args [4] = new JniArgumentValue (rowIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// All three object arguments are held until Java returns.
				GC.KeepAlive (context);
				GC.KeepAlive (requestUpdateRunnable);
				GC.KeepAlive (cellContainerCreator);
			}
		}

		/// <summary>
		/// PPIIFF_V: two ints and two floats in, no result.
		/// </summary>
		static Delegate cb_tap_IIFF;
		static Delegate GetTap_IIFFHandler ()
		{
			if (cb_tap_IIFF == null)
				cb_tap_IIFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFF_V) n_Tap_IIFF);
			return cb_tap_IIFF;
		}

		static void n_Tap_IIFF (IntPtr jnienv, IntPtr native__this, int rowIndex, int columnIndex, float tapX, float tapY)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Tap (rowIndex, columnIndex, tapX, tapY);
		}

		[global::Android.Runtime.Register ("tap", "(IIFF)V", "GetTap_IIFFHandler")]
		public unsafe virtual void Tap (int rowIndex, int columnIndex, float tapX, float tapY)
		{
			// F is the JNI code for a Java float, so "(IIFF)V" takes two ints and two floats and
			// returns nothing.
			const string __id = "tap.(IIFF)V";

			// The row index comes first here and the column second, followed by tapX and tapY as
			// Java floats.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (rowIndex);
			__args [1] = new JniArgumentValue (columnIndex);
			__args [2] = new JniArgumentValue (tapX);
			__args [3] = new JniArgumentValue (tapY);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// PPL_V: an object array in, no result. Copy-back on both paths makes the array act as an
		/// in/out parameter.
		/// </summary>
		static Delegate cb_updateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		static Delegate GetUpdateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
		{
			if (cb_updateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_ == null)
				cb_updateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_);
			return cb_updateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		}

		static void n_UpdateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columns)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed GridColumnModel[] that holds wrappers for the Java
			// elements.
			var columns = (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel[]) JNIEnv.GetArray (native_columns, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel));
			__this.UpdateColumns (columns);
			// Elements the override replaced in its managed array are written back into Java's
			// array. This runs only when a managed array exists.
			if (columns != null)
				JNIEnv.CopyArray (columns, native_columns);
		}

		[global::Android.Runtime.Register ("updateColumns", "([Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V", "GetUpdateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler")]
		public unsafe virtual void UpdateColumns (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel[] columns)
		{
			const string __id = "updateColumns.([Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V";

			// The managed columns are copied into a new Java array of their references before the
			// call.
			IntPtr native_columns = JNIEnv.NewArray (columns);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columns);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, slots that Java reassigned are copied back into columns, and
				// then the temporary Java array's reference is deleted. Both steps run only for a
				// non-null columns.
				if (columns != null) {
					JNIEnv.CopyArray (native_columns, columns);
					JNIEnv.DeleteLocalRef (native_columns);
				}
				GC.KeepAlive (columns);
			}
		}

		/// <summary>
		/// Same array in/out pattern as UpdateColumns, for SwipeButtonModel elements.
		/// </summary>
		static Delegate cb_updateSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_;
		static Delegate GetUpdateSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_Handler ()
		{
			if (cb_updateSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_ == null)
				cb_updateSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_);
			return cb_updateSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_;
		}

		static void n_UpdateSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swipeButtons)
		{
			var __this = global::Java.Lang.Object.GetObject<ServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var swipeButtons = (global::DevExpress.Android.Grid.Models.SwipeButtonModel[]) JNIEnv.GetArray (native_swipeButtons, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Grid.Models.SwipeButtonModel));
			__this.UpdateSwipeButtons (swipeButtons);
			// Writes the override's changes to the managed element slots back into the Java array
			// it received.
			if (swipeButtons != null)
				JNIEnv.CopyArray (swipeButtons, native_swipeButtons);
		}

		[global::Android.Runtime.Register ("updateSwipeButtons", "([Lcom/devexpress/dxgrid/models/SwipeButtonModel;)V", "GetUpdateSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_Handler")]
		public unsafe virtual void UpdateSwipeButtons (global::DevExpress.Android.Grid.Models.SwipeButtonModel[] swipeButtons)
		{
			const string __id = "updateSwipeButtons.([Lcom/devexpress/dxgrid/models/SwipeButtonModel;)V";

			// Copies swipeButtons into a temporary Java array for the call; that array is deleted
			// in the finally block.
			IntPtr native_swipeButtons = JNIEnv.NewArray (swipeButtons);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_swipeButtons);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Slots Java reassigned are copied back into swipeButtons before the temporary
				// array's reference is deleted, and only when swipeButtons is non-null.
				if (swipeButtons != null) {
					JNIEnv.CopyArray (native_swipeButtons, swipeButtons);
					JNIEnv.DeleteLocalRef (native_swipeButtons);
				}
				GC.KeepAlive (swipeButtons);
			}
		}
	}
}
