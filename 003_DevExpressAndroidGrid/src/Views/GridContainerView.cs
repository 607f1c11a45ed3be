/*
 * Lets managed code drive a Java grid container view: each bound property and method becomes a JNI
 * call on the Java peer through the shared static _members table. Calls also run the other way. A
 * Register attribute on a non-constructor member names a static Get...Handler method, which builds
 * a delegate to an n_ method once, caches it in a cb_ field and hands it to Java. Java uses that
 * delegate to reach a managed override on this instance. A constructor must create or attach the
 * Java peer before any member is used, because every member passes this instance's handle to Java.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using DevExpress.Android.Grid.Layout;
using DevExpress.Android.Grid.Models;
using DevExpress.Android.Grid.Models.Columns;
using DevExpress.Android.Grid.Providers;
using DevExpress.Android.Grid.Utils;
using DevExpress.Android.Grid.Utils.Providers;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Android.Grid.Views {
    /// <summary>
    /// Binds this class to the named Java class. DoNotGenerateAcw means no separate Java wrapper
    /// class is produced for it, because instances are peers of a Java class that already exists.
    /// </summary>
    [global::Android.Runtime.Register("com/devexpress/dxgrid/views/GridContainerView", DoNotGenerateAcw=true)]
    public class GridContainerView : global::Android.Views.ViewGroup, global::DevExpress.Android.Grid.Utils.IOnGridScrollChangeListener, global::DevExpress.Android.Grid.Utils.IOnSwipeOffsetChangeListener, global::DevExpress.Android.Grid.Utils.Providers.ILoadMoreActionProvider, global::DevExpress.Android.Grid.Utils.Providers.IOffsetProvider, global::DevExpress.Android.Grid.Utils.Providers.ISelectionProvider, global::DevExpress.Android.Grid.Utils.Providers.ISwipeCacheProvider, global::DevExpress.Android.Grid.Utils.Providers.IViewPortWidthProvider {
        /// <summary>
        /// _members resolves the Java class and its method IDs by name and JNI signature. Each __id
        /// string below is looked up through it, so an __id that doesn't match a real Java method
        /// fails when that member is first called.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/views/GridContainerView", typeof (GridContainerView));

        /// <summary>
        /// Raw JNI handle of the Java class, read from _members. The new modifier hides the
        /// ViewGroup member of the same name, so code typed as GridContainerView gets this class
        /// rather than the base one.
        /// </summary>
        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Exposes _members to the runtime, which uses this table when it resolves this object's
        /// Java members. It is hidden from the debugger and from IntelliSense because user code has
        /// no reason to touch it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
        /// <summary>
        /// ThresholdClass and ThresholdType mark this class as the boundary the runtime compares
        /// against when it decides whether a call on an instance goes virtually or non-virtually
        /// into Java.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists, such as one returned
        /// from Java. The transfer argument says whether this wrapper takes over the given
        /// reference or leaves it with the caller.
        /// </summary>
        protected GridContainerView (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

	/// <summary>
	/// The empty connector means Java never calls back into this constructor. The attribute only
	/// maps this overload to the Java constructor that takes a Context.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
	public unsafe GridContainerView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// JNI signature of the Java constructor to run: one Context object, returning void. It
		// must match the parameter list, because it alone selects which Java constructor is
		// called.
		const string __id = "(Landroid/content/Context;)V";

		// A nonzero handle means the peer was attached before this body ran. That happens when
		// Java constructs the object and the runtime then activates the managed side. Creating a
		// second Java instance here would leave the first one unpaired.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// The argument array lives on the stack and is only valid during this method. A null
			// context is sent as a zero handle, which Java receives as null.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing the runtime type means a managed subclass is created as its own Java class
			// instead of plain GridContainerView, so Java can reach that subclass's overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// For a managed subclass, the Java object is only allocated at this point, and
			// FinishCreateInstance runs its constructor afterwards. Setting the handle first lets
			// overrides that Java calls during construction find this peer. TransferLocalRef hands
			// the local reference to this object to keep.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor when StartCreateInstance only allocated the object. When
			// the object was fully created in the previous step, no second constructor runs.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps context reachable until the Java constructor returns, so its Java object can't
			// be released while only the raw handle in __args refers to it.
			GC.KeepAlive (context);
		}
	}

	/// <summary>
	/// Overload matching Android's View(Context, AttributeSet) constructor, which layout inflation
	/// uses to pass the attributes read from XML.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
	public unsafe GridContainerView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Signature of one Context and one AttributeSet; changing the order here without changing
		// the parameters would select no Java constructor.
		const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

		// Same early return as the Context-only overload: an already attached peer must not be
		// replaced by a new Java object.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// attrs may be null, in which case it reaches Java as a null AttributeSet rather than
			// failing on the managed side.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Both managed arguments are kept alive, because only their raw handles were stored in
			// the stack array during the call.
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}
	}

	/// <summary>
	/// Adds defStyleAttr, which Android treats as a theme attribute that points to a default style.
	/// Passing 0 tells Android not to look up a default style.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
	public unsafe GridContainerView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// An int needs no handle conversion and no keep-alive, which is why only context and
			// attrs appear in the finally block.
			__args [2] = new JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}
	}

        /// <summary>
        /// Cache for the delegate that Java calls for getActionsContainerCache. It stays null until
        /// the handler below first runs, and is reused after that.
        /// </summary>
        static Delegate? cb_getActionsContainerCache;
	/// <summary>
	/// Named in the Register attribute of ActionsContainerCache and called when the native method
	/// is registered. JNINativeWrapper.CreateDelegate wraps n_GetActionsContainerCache so that
	/// exceptions are dealt with at the JNI boundary instead of unwinding into Java.
	/// </summary>
	static Delegate GetGetActionsContainerCacheHandler ()
	{
		if (cb_getActionsContainerCache == null)
			cb_getActionsContainerCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionsContainerCache);
		return cb_getActionsContainerCache;
	}

	/// <summary>
	/// Java enters managed code here when a managed subclass overrides this getter. It looks up the
	/// managed peer for native__this without taking ownership of the reference, then returns the
	/// property's value as a handle.
	/// </summary>
	static IntPtr n_GetActionsContainerCache (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle gives Java its own local reference, which Java frees when the native
		// call returns. A null value becomes a zero handle, which Java sees as null.
		return JNIEnv.ToLocalJniHandle (__this.ActionsContainerCache);
	}

#pragma warning disable 0169
	/// <summary>
	/// Read-only. Each read asks Java for the object, so the value reflects what Java holds at that
	/// moment and may be null.
	/// </summary>
	public unsafe virtual global::DevExpress.Android.Grid.Utils.SwipeActionsContainerCache? ActionsContainerCache {
		[global::Android.Runtime.Register ("getActionsContainerCache", "()Lcom/devexpress/dxgrid/utils/SwipeActionsContainerCache;", "GetGetActionsContainerCacheHandler")]
		get {
					const string __id = "getActionsContainerCache.()Lcom/devexpress/dxgrid/utils/SwipeActionsContainerCache;";
			try {
				// InvokeVirtualObjectMethod calls Java virtually when this instance is exactly
				// GridContainerView and non-virtually otherwise. An override that reads
				// base.ActionsContainerCache therefore gets the Java implementation instead of
				// calling itself again.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over and release the returned local
				// reference. GetObject reuses a managed peer that is already registered for the
				// same Java object instead of creating a new one.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.SwipeActionsContainerCache> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Delegate cache for getContentHeight. It is filled on the first call to
	/// GetGetContentHeightHandler.
	/// </summary>
	static Delegate? cb_getContentHeight;
	static Delegate GetGetContentHeightHandler ()
	{
		if (cb_getContentHeight == null)
			cb_getContentHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContentHeight);
		return cb_getContentHeight;
	}

	/// <summary>
	/// Called from Java only to reach a managed override of ContentHeight. An int crosses JNI
	/// unchanged, so unlike the object getters no handle conversion is needed.
	/// </summary>
	static int n_GetContentHeight (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ContentHeight;
	}

#pragma warning disable 0169
	/// <summary>
	/// Read-only int fetched from Java on every access. Nothing is cached on the managed side, so
	/// two reads can differ if Java changes the value between them.
	/// </summary>
	public unsafe virtual int ContentHeight {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='getContentHeight' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getContentHeight", "()I", "GetGetContentHeightHandler")]
		get {
					const string __id = "getContentHeight.()I";
			try {
				// Makes the same virtual or non-virtual choice as the other getters and returns
				// the int exactly as Java produced it.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Delegate cache for the getter half of FilterRowHeight.
	/// </summary>
	static Delegate? cb_getFilterRowHeight;
	static Delegate GetGetFilterRowHeightHandler ()
	{
		if (cb_getFilterRowHeight == null)
			cb_getFilterRowHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFilterRowHeight);
		return cb_getFilterRowHeight;
	}

	static int n_GetFilterRowHeight (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.FilterRowHeight;
	}

	/// <summary>
	/// Separate cache for the setter callback, because getFilterRowHeight and setFilterRowHeight
	/// are two distinct Java methods, each registered on its own.
	/// </summary>
	static Delegate? cb_setFilterRowHeight_I;
	static Delegate GetSetFilterRowHeight_IHandler ()
	{
		if (cb_setFilterRowHeight_I == null)
			cb_setFilterRowHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFilterRowHeight_I);
		return cb_setFilterRowHeight_I;
	}

	/// <summary>
	/// Java calls this when a managed subclass overrides the setter. Assigning through the property
	/// dispatches to that override, not to the base setter.
	/// </summary>
	static void n_SetFilterRowHeight_I (IntPtr jnienv, IntPtr native__this, int height)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.FilterRowHeight = height;
	}

#pragma warning disable 0169
	/// <summary>
	/// Read-write pair. Setting sends the value straight to Java's setFilterRowHeight with no range
	/// check here, so any limits on height are whatever Java applies.
	/// </summary>
	public unsafe virtual int FilterRowHeight {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='getFilterRowHeight' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getFilterRowHeight", "()I", "GetGetFilterRowHeightHandler")]
		get {
					const string __id = "getFilterRowHeight.()I";
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setFilterRowHeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setFilterRowHeight", "(I)V", "GetSetFilterRowHeight_IHandler")]
		set {
					const string __id = "setFilterRowHeight.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
					// The value takes a single stack slot. The call is complete once
					// InvokeVirtualVoidMethod returns, so the stack array is never used after this
					// method ends.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// The Java getter is named isFilterRowVisible, so its cache field and handler keep the is-
	/// prefix while the managed property drops it.
	/// </summary>
	static Delegate? cb_isFilterRowVisible;
	static Delegate GetIsFilterRowVisibleHandler ()
	{
		if (cb_isFilterRowVisible == null)
			cb_isFilterRowVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFilterRowVisible);
		return cb_isFilterRowVisible;
	}

	static bool n_IsFilterRowVisible (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.FilterRowVisible;
	}

	/// <summary>
	/// The _Z suffix stands for the JNI boolean parameter type and keeps this cache distinct from
	/// the getter's.
	/// </summary>
	static Delegate? cb_setFilterRowVisible_Z;
	static Delegate GetSetFilterRowVisible_ZHandler ()
	{
		if (cb_setFilterRowVisible_Z == null)
			cb_setFilterRowVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFilterRowVisible_Z);
		return cb_setFilterRowVisible_Z;
	}

	/// <summary>
	/// The Java boolean arrives as a managed bool and is assigned through the property, so a
	/// subclass override of the setter sees it.
	/// </summary>
	static void n_SetFilterRowVisible_Z (IntPtr jnienv, IntPtr native__this, bool filterRowVisible)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.FilterRowVisible = filterRowVisible;
	}

#pragma warning disable 0169
	/// <summary>
	/// Both accessors go to Java each time; the managed object keeps no copy of the visibility
	/// flag.
	/// </summary>
	public unsafe virtual bool FilterRowVisible {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='isFilterRowVisible' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isFilterRowVisible", "()Z", "GetIsFilterRowVisibleHandler")]
		get {
					const string __id = "isFilterRowVisible.()Z";
			try {
				// A JNI boolean comes back directly as bool with no wrapper object, unlike
				// IsScrolled, which returns a nullable Java Boolean.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setFilterRowVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setFilterRowVisible", "(Z)V", "GetSetFilterRowVisible_ZHandler")]
		set {
					const string __id = "setFilterRowVisible.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Unlike FilterRowVisible, the Java getter here is getHorizontalVirtualizationEnabled, which
	/// is why this boolean handler uses the get- prefix.
	/// </summary>
	static Delegate? cb_getHorizontalVirtualizationEnabled;
	static Delegate GetGetHorizontalVirtualizationEnabledHandler ()
	{
		if (cb_getHorizontalVirtualizationEnabled == null)
			cb_getHorizontalVirtualizationEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetHorizontalVirtualizationEnabled);
		return cb_getHorizontalVirtualizationEnabled;
	}

	static bool n_GetHorizontalVirtualizationEnabled (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.HorizontalVirtualizationEnabled;
	}

	/// <summary>
	/// Cache for the setter delegate; the trailing _Z marks its single boolean argument.
	/// </summary>
	static Delegate? cb_setHorizontalVirtualizationEnabled_Z;
	static Delegate GetSetHorizontalVirtualizationEnabled_ZHandler ()
	{
		if (cb_setHorizontalVirtualizationEnabled_Z == null)
			cb_setHorizontalVirtualizationEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHorizontalVirtualizationEnabled_Z);
		return cb_setHorizontalVirtualizationEnabled_Z;
	}

	/// <summary>
	/// Routes a Java-side assignment into the managed property, so a subclass that overrides the
	/// setter sees every change Java pushes through this path.
	/// </summary>
	static void n_SetHorizontalVirtualizationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.HorizontalVirtualizationEnabled = enabled;
	}

#pragma warning disable 0169
	/// <summary>
	/// Read-write boolean kept on the Java side; the managed wrapper stores nothing, so reading
	/// right after a set goes back to Java for the answer.
	/// </summary>
	public unsafe virtual bool HorizontalVirtualizationEnabled {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='getHorizontalVirtualizationEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getHorizontalVirtualizationEnabled", "()Z", "GetGetHorizontalVirtualizationEnabledHandler")]
		get {
					const string __id = "getHorizontalVirtualizationEnabled.()Z";
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setHorizontalVirtualizationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setHorizontalVirtualizationEnabled", "(Z)V", "GetSetHorizontalVirtualizationEnabled_ZHandler")]
		set {
					const string __id = "setHorizontalVirtualizationEnabled.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Cache for the isInplace callback delegate; only a getter is bound for this state.
	/// </summary>
	static Delegate? cb_isInplace;
	static Delegate GetIsInplaceHandler ()
	{
		if (cb_isInplace == null)
			cb_isInplace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInplace);
		return cb_isInplace;
	}

	/// <summary>
	/// Supplies a managed override's answer to Java as a JNI boolean.
	/// </summary>
	static bool n_IsInplace (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsInplace;
	}

#pragma warning disable 0169
	/// <summary>
	/// Read-only; this class exposes no setter for it, so the value can only be read from Java.
	/// </summary>
	public unsafe virtual bool IsInplace {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='isInplace' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isInplace", "()Z", "GetIsInplaceHandler")]
		get {
					const string __id = "isInplace.()Z";
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Cache for the isLocked callback delegate.
	/// </summary>
	static Delegate? cb_isLocked;
	static Delegate GetIsLockedHandler ()
	{
		if (cb_isLocked == null)
			cb_isLocked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocked);
		return cb_isLocked;
	}

	/// <summary>
	/// Same pattern as n_IsInplace: wraps native__this without ownership and returns the override's
	/// bool.
	/// </summary>
	static bool n_IsLocked (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsLocked;
	}

#pragma warning disable 0169
	/// <summary>
	/// The property keeps the Is prefix, unlike FilterRowVisible and Refreshing, because the Java
	/// name isLocked is carried over whole. There is no setter.
	/// </summary>
	public unsafe virtual bool IsLocked {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='isLocked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isLocked", "()Z", "GetIsLockedHandler")]
		get {
					const string __id = "isLocked.()Z";
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Cache for the getOffset callback delegate.
	/// </summary>
	static Delegate? cb_getOffset;
	static Delegate GetGetOffsetHandler ()
	{
		if (cb_getOffset == null)
			cb_getOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOffset);
		return cb_getOffset;
	}

	/// <summary>
	/// Hands Java the int from a managed override of Offset; with no override registered, Java's
	/// own getOffset answers instead.
	/// </summary>
	static int n_GetOffset (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Offset;
	}

#pragma warning disable 0169
	/// <summary>
	/// No setter is bound; the value is only ever read from Java.
	/// </summary>
	public unsafe virtual int Offset {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='getOffset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getOffset", "()I", "GetGetOffsetHandler")]
		get {
					const string __id = "getOffset.()I";
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Cache for the isRefreshing callback delegate.
	/// </summary>
	static Delegate? cb_isRefreshing;
	static Delegate GetIsRefreshingHandler ()
	{
		if (cb_isRefreshing == null)
			cb_isRefreshing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRefreshing);
		return cb_isRefreshing;
	}

	static bool n_IsRefreshing (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Refreshing;
	}

	/// <summary>
	/// Cache for the setRefreshing callback delegate, kept apart from the getter's so each Java
	/// method binds to its own entry point.
	/// </summary>
	static Delegate? cb_setRefreshing_Z;
	static Delegate GetSetRefreshing_ZHandler ()
	{
		if (cb_setRefreshing_Z == null)
			cb_setRefreshing_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRefreshing_Z);
		return cb_setRefreshing_Z;
	}

	/// <summary>
	/// Forwards a Java-side set of refreshing into the managed setter, reaching any override a
	/// subclass provides.
	/// </summary>
	static void n_SetRefreshing_Z (IntPtr jnienv, IntPtr native__this, bool refreshing)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Refreshing = refreshing;
	}

#pragma warning disable 0169
	/// <summary>
	/// Java's isRefreshing and setRefreshing both bind to this one property. Every assignment is
	/// sent to Java, even one that doesn't change the value.
	/// </summary>
	public unsafe virtual bool Refreshing {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='isRefreshing' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isRefreshing", "()Z", "GetIsRefreshingHandler")]
		get {
					const string __id = "isRefreshing.()Z";
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setRefreshing' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setRefreshing", "(Z)V", "GetSetRefreshing_ZHandler")]
		set {
					const string __id = "setRefreshing.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Cache for the getRunnablesQueue callback delegate; its Func returns IntPtr because the
	/// result is a Java object.
	/// </summary>
	static Delegate? cb_getRunnablesQueue;
	static Delegate GetGetRunnablesQueueHandler ()
	{
		if (cb_getRunnablesQueue == null)
			cb_getRunnablesQueue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRunnablesQueue);
		return cb_getRunnablesQueue;
	}

	/// <summary>
	/// Returns a new local reference to the queue's Java object, or zero when the managed override
	/// returns null.
	/// </summary>
	static IntPtr n_GetRunnablesQueue (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.RunnablesQueue);
	}

#pragma warning disable 0169
	/// <summary>
	/// Read-only reference type that may be null; GetObject yields null when Java returns null.
	/// </summary>
	public unsafe virtual global::DevExpress.Android.Grid.Layout.RunnablesQueue? RunnablesQueue {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='getRunnablesQueue' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRunnablesQueue", "()Lcom/devexpress/dxgrid/layout/RunnablesQueue;", "GetGetRunnablesQueueHandler")]
		get {
					const string __id = "getRunnablesQueue.()Lcom/devexpress/dxgrid/layout/RunnablesQueue;";
			try {
				// Objects come back as a JniObjectReference, which the next line turns into a
				// managed wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.RunnablesQueue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Cache for the getSelectedRowIndex callback delegate.
	/// </summary>
	static Delegate? cb_getSelectedRowIndex;
	static Delegate GetGetSelectedRowIndexHandler ()
	{
		if (cb_getSelectedRowIndex == null)
			cb_getSelectedRowIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectedRowIndex);
		return cb_getSelectedRowIndex;
	}

	static int n_GetSelectedRowIndex (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.SelectedRowIndex;
	}

	/// <summary>
	/// Cache for the setSelectedRowIndex callback delegate; the _I suffix marks its int argument.
	/// </summary>
	static Delegate? cb_setSelectedRowIndex_I;
	static Delegate GetSetSelectedRowIndex_IHandler ()
	{
		if (cb_setSelectedRowIndex_I == null)
			cb_setSelectedRowIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelectedRowIndex_I);
		return cb_setSelectedRowIndex_I;
	}

	/// <summary>
	/// Passes the index Java supplies to the managed setter unchanged.
	/// </summary>
	static void n_SetSelectedRowIndex_I (IntPtr jnienv, IntPtr native__this, int index)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SelectedRowIndex = index;
	}

#pragma warning disable 0169
	/// <summary>
	/// The index is an int passed through unchecked in both directions. Negative or out-of-range
	/// values are handled, or rejected, only by Java.
	/// </summary>
	public unsafe virtual int SelectedRowIndex {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='getSelectedRowIndex' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSelectedRowIndex", "()I", "GetGetSelectedRowIndexHandler")]
		get {
					const string __id = "getSelectedRowIndex.()I";
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setSelectedRowIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setSelectedRowIndex", "(I)V", "GetSetSelectedRowIndex_IHandler")]
		set {
					const string __id = "setSelectedRowIndex.(I)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Cache for the getServiceProvider callback delegate.
	/// </summary>
	static Delegate? cb_getServiceProvider;
	static Delegate GetGetServiceProviderHandler ()
	{
		if (cb_getServiceProvider == null)
			cb_getServiceProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServiceProvider);
		return cb_getServiceProvider;
	}

	/// <summary>
	/// Converts a managed override's ServiceProvider into a local handle for Java, with null
	/// becoming zero.
	/// </summary>
	static IntPtr n_GetServiceProvider (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ServiceProvider);
	}

#pragma warning disable 0169
	/// <summary>
	/// Read-only. Each access wraps whatever Java returns, and GetObject reuses the existing
	/// managed peer when one is registered for that Java object.
	/// </summary>
	public unsafe virtual global::DevExpress.Android.Grid.Utils.Providers.ServiceProvider? ServiceProvider {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='getServiceProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getServiceProvider", "()Lcom/devexpress/dxgrid/utils/providers/ServiceProvider;", "GetGetServiceProviderHandler")]
		get {
					const string __id = "getServiceProvider.()Lcom/devexpress/dxgrid/utils/providers/ServiceProvider;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.ServiceProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Cache for the getSwipeOffset callback delegate.
	/// </summary>
	static Delegate? cb_getSwipeOffset;
	static Delegate GetGetSwipeOffsetHandler ()
	{
		if (cb_getSwipeOffset == null)
			cb_getSwipeOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwipeOffset);
		return cb_getSwipeOffset;
	}

	/// <summary>
	/// Returns a managed override's swipe offset to Java as a plain int.
	/// </summary>
	static int n_GetSwipeOffset (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.SwipeOffset;
	}

#pragma warning disable 0169
	/// <summary>
	/// Read-only int; no setter is bound, so the offset is changed only by Java.
	/// </summary>
	public unsafe virtual int SwipeOffset {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='getSwipeOffset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSwipeOffset", "()I", "GetGetSwipeOffsetHandler")]
		get {
					const string __id = "getSwipeOffset.()I";
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Cache for the isUpdateShouldRequestCustomCellStyle callback delegate.
	/// </summary>
	static Delegate? cb_isUpdateShouldRequestCustomCellStyle;
	static Delegate GetIsUpdateShouldRequestCustomCellStyleHandler ()
	{
		if (cb_isUpdateShouldRequestCustomCellStyle == null)
			cb_isUpdateShouldRequestCustomCellStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUpdateShouldRequestCustomCellStyle);
		return cb_isUpdateShouldRequestCustomCellStyle;
	}

	static bool n_IsUpdateShouldRequestCustomCellStyle (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.UpdateShouldRequestCustomCellStyle;
	}

	/// <summary>
	/// Cache for the matching setter callback; it has its own field because it is a separate Java
	/// method.
	/// </summary>
	static Delegate? cb_setUpdateShouldRequestCustomCellStyle_Z;
	static Delegate GetSetUpdateShouldRequestCustomCellStyle_ZHandler ()
	{
		if (cb_setUpdateShouldRequestCustomCellStyle_Z == null)
			cb_setUpdateShouldRequestCustomCellStyle_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUpdateShouldRequestCustomCellStyle_Z);
		return cb_setUpdateShouldRequestCustomCellStyle_Z;
	}

	/// <summary>
	/// Pushes Java's boolean into the managed setter, where a subclass override can react to it.
	/// </summary>
	static void n_SetUpdateShouldRequestCustomCellStyle_Z (IntPtr jnienv, IntPtr native__this, bool updateShouldRequestCustomCellStyle)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.UpdateShouldRequestCustomCellStyle = updateShouldRequestCustomCellStyle;
	}

#pragma warning disable 0169
	/// <summary>
	/// Read-write flag stored in Java. The Java getter uses the is- prefix, which the managed
	/// property drops.
	/// </summary>
	public unsafe virtual bool UpdateShouldRequestCustomCellStyle {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='isUpdateShouldRequestCustomCellStyle' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isUpdateShouldRequestCustomCellStyle", "()Z", "GetIsUpdateShouldRequestCustomCellStyleHandler")]
		get {
					const string __id = "isUpdateShouldRequestCustomCellStyle.()Z";
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setUpdateShouldRequestCustomCellStyle' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setUpdateShouldRequestCustomCellStyle", "(Z)V", "GetSetUpdateShouldRequestCustomCellStyle_ZHandler")]
		set {
					const string __id = "setUpdateShouldRequestCustomCellStyle.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Cache for the getViewPortWidth callback delegate.
	/// </summary>
	static Delegate? cb_getViewPortWidth;
	static Delegate GetGetViewPortWidthHandler ()
	{
		if (cb_getViewPortWidth == null)
			cb_getViewPortWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewPortWidth);
		return cb_getViewPortWidth;
	}

	/// <summary>
	/// Hands Java the managed override's width as an int.
	/// </summary>
	static int n_GetViewPortWidth (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ViewPortWidth;
	}

#pragma warning disable 0169
	/// <summary>
	/// Read-only counterpart of SetViewportWidth. The casing differs (ViewPortWidth here,
	/// SetViewportWidth there) because the Java methods are named getViewPortWidth and
	/// setViewportWidth, and the __id strings must keep those exact names.
	/// </summary>
	public unsafe virtual int ViewPortWidth {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='getViewPortWidth' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getViewPortWidth", "()I", "GetGetViewPortWidthHandler")]
		get {
					const string __id = "getViewPortWidth.()I";
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
#pragma warning restore 0169

	/// <summary>
	/// Cache for the beginUpdate callback delegate; its Action has no parameters beyond the
	/// environment and this.
	/// </summary>
	static Delegate? cb_beginUpdate;
	static Delegate GetBeginUpdateHandler ()
	{
		if (cb_beginUpdate == null)
			cb_beginUpdate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_BeginUpdate);
		return cb_beginUpdate;
	}

	/// <summary>
	/// Lets Java reach a managed override of BeginUpdate.
	/// </summary>
	static void n_BeginUpdate (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.BeginUpdate ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='beginUpdate' and count(parameter)=0]"
	[global::Android.Runtime.Register ("beginUpdate", "()V", "GetBeginUpdateHandler")]
	public virtual unsafe void BeginUpdate ()
	{
		const string __id = "beginUpdate.()V";
		try {
			// A null argument pointer is passed because the ()V signature takes nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the closeInplaceEditor callback; the Func's last type argument, bool, is the
	/// return value.
	/// </summary>
	static Delegate? cb_closeInplaceEditor_Z;
	static Delegate GetCloseInplaceEditor_ZHandler ()
	{
		if (cb_closeInplaceEditor_Z == null)
			cb_closeInplaceEditor_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_CloseInplaceEditor_Z);
		return cb_closeInplaceEditor_Z;
	}

	/// <summary>
	/// The callback takes env, this and applyChanges and returns bool, matching the (Z)Z signature:
	/// one boolean in, one boolean out.
	/// </summary>
	static bool n_CloseInplaceEditor_Z (IntPtr jnienv, IntPtr native__this, bool applyChanges)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CloseInplaceEditor (applyChanges);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='closeInplaceEditor' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("closeInplaceEditor", "(Z)Z", "GetCloseInplaceEditor_ZHandler")]
	public virtual unsafe bool CloseInplaceEditor (bool applyChanges)
	{
		const string __id = "closeInplaceEditor.(Z)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (applyChanges);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Cache for the endUpdate callback delegate.
	/// </summary>
	static Delegate? cb_endUpdate;
	static Delegate GetEndUpdateHandler ()
	{
		if (cb_endUpdate == null)
			cb_endUpdate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EndUpdate);
		return cb_endUpdate;
	}

	/// <summary>
	/// Lets Java reach a managed override of EndUpdate, mirroring n_BeginUpdate.
	/// </summary>
	static void n_EndUpdate (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EndUpdate ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='endUpdate' and count(parameter)=0]"
	[global::Android.Runtime.Register ("endUpdate", "()V", "GetEndUpdateHandler")]
	public virtual unsafe void EndUpdate ()
	{
		const string __id = "endUpdate.()V";
		try {
			// Same argument-free call as BeginUpdate. The managed side does nothing to check that
			// BeginUpdate came first.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the isMotionInsideSwipedContainer callback, whose delegate takes the event as a
	/// raw IntPtr.
	/// </summary>
	static Delegate? cb_isMotionInsideSwipedContainer_Landroid_view_MotionEvent_;
	static Delegate GetIsMotionInsideSwipedContainer_Landroid_view_MotionEvent_Handler ()
	{
		if (cb_isMotionInsideSwipedContainer_Landroid_view_MotionEvent_ == null)
			cb_isMotionInsideSwipedContainer_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsMotionInsideSwipedContainer_Landroid_view_MotionEvent_);
		return cb_isMotionInsideSwipedContainer_Landroid_view_MotionEvent_;
	}

	/// <summary>
	/// Wraps the incoming MotionEvent without taking ownership, because the reference belongs to
	/// Java for the length of the call.
	/// </summary>
	static bool n_IsMotionInsideSwipedContainer_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ev)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var ev = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_ev, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.IsMotionInsideSwipedContainer (ev);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='isMotionInsideSwipedContainer' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
	[global::Android.Runtime.Register ("isMotionInsideSwipedContainer", "(Landroid/view/MotionEvent;)Z", "GetIsMotionInsideSwipedContainer_Landroid_view_MotionEvent_Handler")]
	public virtual unsafe bool IsMotionInsideSwipedContainer (global::Android.Views.MotionEvent? ev)
	{
		const string __id = "isMotionInsideSwipedContainer.(Landroid/view/MotionEvent;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// JniArgumentValue stores the event's handle, or a zero handle when ev is null.
			__args [0] = new JniArgumentValue (ev);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			// Keeps ev alive until Java has used it, so the MotionEvent cannot be finalized while
			// Java still reads it.
			GC.KeepAlive (ev);
		}
	}

	/// <summary>
	/// The delegate returns IntPtr, not bool, because the Java method returns a boxed
	/// java.lang.Boolean object.
	/// </summary>
	static Delegate? cb_isScrolled;
	static Delegate GetIsScrolledHandler ()
	{
		if (cb_isScrolled == null)
			cb_isScrolled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsScrolled);
		return cb_isScrolled;
	}

	/// <summary>
	/// Wraps the override's Java.Lang.Boolean result in a local handle, so a null result reaches
	/// Java as null.
	/// </summary>
	static IntPtr n_IsScrolled (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.IsScrolled ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='isScrolled' and count(parameter)=0]"
	[global::Android.Runtime.Register ("isScrolled", "()Ljava/lang/Boolean;", "GetIsScrolledHandler")]
	public virtual unsafe global::Java.Lang.Boolean? IsScrolled ()
	{
		const string __id = "isScrolled.()Ljava/lang/Boolean;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Takes over the local reference; a null Java result makes GetObject return null
			// rather than false.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the layoutInnerPanel callback delegate.
	/// </summary>
	static Delegate? cb_layoutInnerPanel;
	static Delegate GetLayoutInnerPanelHandler ()
	{
		if (cb_layoutInnerPanel == null)
			cb_layoutInnerPanel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LayoutInnerPanel);
		return cb_layoutInnerPanel;
	}

	/// <summary>
	/// Lets Java reach a managed override of LayoutInnerPanel.
	/// </summary>
	static void n_LayoutInnerPanel (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.LayoutInnerPanel ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='layoutInnerPanel' and count(parameter)=0]"
	[global::Android.Runtime.Register ("layoutInnerPanel", "()V", "GetLayoutInnerPanelHandler")]
	public virtual unsafe void LayoutInnerPanel ()
	{
		const string __id = "layoutInnerPanel.()V";
		try {
			// No arguments and no result; any effect on layout comes from Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the notifyItemMoved callback, whose delegate mirrors the signature's two ints and
	/// one object handle.
	/// </summary>
	static Delegate? cb_notifyItemMoved_IILjava_lang_Runnable_;
	static Delegate GetNotifyItemMoved_IILjava_lang_Runnable_Handler ()
	{
		if (cb_notifyItemMoved_IILjava_lang_Runnable_ == null)
			cb_notifyItemMoved_IILjava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_NotifyItemMoved_IILjava_lang_Runnable_);
		return cb_notifyItemMoved_IILjava_lang_Runnable_;
	}

	static void n_NotifyItemMoved_IILjava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, int fromPosition, int toPosition, IntPtr native_onAnimationFinished)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Runnable is wrapped as IRunnable with DoNotTransfer, so Java keeps ownership of its
		// reference.
		var onAnimationFinished = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_onAnimationFinished, JniHandleOwnership.DoNotTransfer)!;
		__this.NotifyItemMoved (fromPosition, toPosition, onAnimationFinished);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='notifyItemMoved' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Runnable']]"
	[global::Android.Runtime.Register ("notifyItemMoved", "(IILjava/lang/Runnable;)V", "GetNotifyItemMoved_IILjava_lang_Runnable_Handler")]
	public virtual unsafe void NotifyItemMoved (int fromPosition, int toPosition, global::Java.Lang.IRunnable? onAnimationFinished)
	{
		const string __id = "notifyItemMoved.(IILjava/lang/Runnable;)V";
		try {
			var __args = stackalloc JniArgumentValue [3];
			// Moving row 2 to 5 fills the slots with 2, 5 and the Runnable's handle, in that
			// order. Swapping the first two slots would reverse the move.
			__args [0] = new JniArgumentValue (fromPosition);
			__args [1] = new JniArgumentValue (toPosition);
			// onAnimationFinished may be null and then reaches Java as null; when and whether Java
			// runs it is decided there.
			__args [2] = new JniArgumentValue (onAnimationFinished);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the Runnable alive until Java has taken its own reference during the call.
			GC.KeepAlive (onAnimationFinished);
		}
	}

	/// <summary>
	/// Cache for the onActionUp callback delegate.
	/// </summary>
	static Delegate? cb_onActionUp;
	static Delegate GetOnActionUpHandler ()
	{
		if (cb_onActionUp == null)
			cb_onActionUp = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnActionUp);
		return cb_onActionUp;
	}

	/// <summary>
	/// Lets Java reach a managed override of OnActionUp.
	/// </summary>
	static void n_OnActionUp (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnActionUp ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='onActionUp' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onActionUp", "()V", "GetOnActionUpHandler")]
	public virtual unsafe void OnActionUp ()
	{
		const string __id = "onActionUp.()V";
		try {
			// Sends no arguments and expects no result.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the onHorizontalOverScroll callback; the _F suffix marks its float argument.
	/// </summary>
	static Delegate? cb_onHorizontalOverScroll_F;
	static Delegate GetOnHorizontalOverScroll_FHandler ()
	{
		if (cb_onHorizontalOverScroll_F == null)
			cb_onHorizontalOverScroll_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_OnHorizontalOverScroll_F);
		return cb_onHorizontalOverScroll_F;
	}

	/// <summary>
	/// Passes Java's float distance to the managed method unchanged.
	/// </summary>
	static void n_OnHorizontalOverScroll_F (IntPtr jnienv, IntPtr native__this, float distanceX)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnHorizontalOverScroll (distanceX);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='onHorizontalOverScroll' and count(parameter)=1 and parameter[1][@type='float']]"
	[global::Android.Runtime.Register ("onHorizontalOverScroll", "(F)V", "GetOnHorizontalOverScroll_FHandler")]
	public virtual unsafe void OnHorizontalOverScroll (float distanceX)
	{
		const string __id = "onHorizontalOverScroll.(F)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// The float travels as a JNI float (F), so it keeps its fractional part.
			__args [0] = new JniArgumentValue (distanceX);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the onHorizontalScrollChange callback delegate.
	/// </summary>
	static Delegate? cb_onHorizontalScrollChange_I;
	static Delegate GetOnHorizontalScrollChange_IHandler ()
	{
		if (cb_onHorizontalScrollChange_I == null)
			cb_onHorizontalScrollChange_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnHorizontalScrollChange_I);
		return cb_onHorizontalScrollChange_I;
	}

	/// <summary>
	/// Forwards Java's scrollX int into the managed method, reaching any override.
	/// </summary>
	static void n_OnHorizontalScrollChange_I (IntPtr jnienv, IntPtr native__this, int scrollX)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnHorizontalScrollChange (scrollX);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='onHorizontalScrollChange' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("onHorizontalScrollChange", "(I)V", "GetOnHorizontalScrollChange_IHandler")]
	public virtual unsafe void OnHorizontalScrollChange (int scrollX)
	{
		const string __id = "onHorizontalScrollChange.(I)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// scrollX is an int passed as given; this method does no clamping.
			__args [0] = new JniArgumentValue (scrollX);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the onLayout callback, with one bool and four ints after env and this.
	/// </summary>
	static Delegate? cb_onLayout_ZIIII;
	static Delegate GetOnLayout_ZIIIIHandler ()
	{
		if (cb_onLayout_ZIIII == null)
			cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);
		return cb_onLayout_ZIIII;
	}

	/// <summary>
	/// Android calls onLayout on the Java object. When a managed subclass overrides OnLayout, this
	/// routes the call to the override with the same five values.
	/// </summary>
	static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnLayout (changed, l, t, r, b);
	}

	/// <summary>
	/// Overrides ViewGroup.OnLayout and binds it to this class's Java onLayout, so base.OnLayout
	/// from a subclass reaches the Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
	protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
	{
		// The (ZIIII)V signature is one boolean followed by four ints, in the order changed, l, t,
		// r, b. For a view placed at l=0, t=10, r=300, b=510, the slots hold changed, 0, 10, 300,
		// 510, giving Java a 300 by 500 area.
		const string __id = "onLayout.(ZIIII)V";
		try {
			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (l);
			__args [2] = new JniArgumentValue (t);
			__args [3] = new JniArgumentValue (r);
			__args [4] = new JniArgumentValue (b);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the openInplaceEditor callback; the Func takes two ints and returns bool.
	/// </summary>
	static Delegate? cb_openInplaceEditor_II;
	static Delegate GetOpenInplaceEditor_IIHandler ()
	{
		if (cb_openInplaceEditor_II == null)
			cb_openInplaceEditor_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_OpenInplaceEditor_II);
		return cb_openInplaceEditor_II;
	}

	/// <summary>
	/// Passes the row and column indices from Java to the managed override and returns its bool.
	/// </summary>
	static bool n_OpenInplaceEditor_II (IntPtr jnienv, IntPtr native__this, int rowVisibleIndex, int columnIndex)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.OpenInplaceEditor (rowVisibleIndex, columnIndex);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='openInplaceEditor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("openInplaceEditor", "(II)Z", "GetOpenInplaceEditor_IIHandler")]
	public virtual unsafe bool OpenInplaceEditor (int rowVisibleIndex, int columnIndex)
	{
		const string __id = "openInplaceEditor.(II)Z";
		try {
			// rowVisibleIndex goes in slot 0 and columnIndex in slot 1, matching (II)Z. The bool
			// result is Java's answer, returned unchanged.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (rowVisibleIndex);
			__args [1] = new JniArgumentValue (columnIndex);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	/// <summary>
	/// Cache for the populateTotalSummary callback delegate.
	/// </summary>
	static Delegate? cb_populateTotalSummary;
	static Delegate GetPopulateTotalSummaryHandler ()
	{
		if (cb_populateTotalSummary == null)
			cb_populateTotalSummary = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PopulateTotalSummary);
		return cb_populateTotalSummary;
	}

	/// <summary>
	/// Lets Java reach a managed override of PopulateTotalSummary.
	/// </summary>
	static void n_PopulateTotalSummary (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.PopulateTotalSummary ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='populateTotalSummary' and count(parameter)=0]"
	[global::Android.Runtime.Register ("populateTotalSummary", "()V", "GetPopulateTotalSummaryHandler")]
	public virtual unsafe void PopulateTotalSummary ()
	{
		const string __id = "populateTotalSummary.()V";
		try {
			// No arguments and no result are exchanged.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the rowSwipeOffsetChanged callback delegate.
	/// </summary>
	static Delegate? cb_rowSwipeOffsetChanged;
	static Delegate GetRowSwipeOffsetChangedHandler ()
	{
		if (cb_rowSwipeOffsetChanged == null)
			cb_rowSwipeOffsetChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RowSwipeOffsetChanged);
		return cb_rowSwipeOffsetChanged;
	}

	/// <summary>
	/// Lets Java reach a managed override of RowSwipeOffsetChanged.
	/// </summary>
	static void n_RowSwipeOffsetChanged (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.RowSwipeOffsetChanged ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='rowSwipeOffsetChanged' and count(parameter)=0]"
	[global::Android.Runtime.Register ("rowSwipeOffsetChanged", "()V", "GetRowSwipeOffsetChangedHandler")]
	public virtual unsafe void RowSwipeOffsetChanged ()
	{
		const string __id = "rowSwipeOffsetChanged.()V";
		try {
			// A notification with no payload; the new offset can be read from SwipeOffset.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the scrollToColumn callback delegate.
	/// </summary>
	static Delegate? cb_scrollToColumn_I;
	static Delegate GetScrollToColumn_IHandler ()
	{
		if (cb_scrollToColumn_I == null)
			cb_scrollToColumn_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ScrollToColumn_I);
		return cb_scrollToColumn_I;
	}

	/// <summary>
	/// Forwards Java's columnIndex to the managed ScrollToColumn.
	/// </summary>
	static void n_ScrollToColumn_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ScrollToColumn (columnIndex);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='scrollToColumn' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("scrollToColumn", "(I)V", "GetScrollToColumn_IHandler")]
	public virtual unsafe void ScrollToColumn (int columnIndex)
	{
		const string __id = "scrollToColumn.(I)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// The index is sent as given, with no range check on the managed side.
			__args [0] = new JniArgumentValue (columnIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the scrollToRow callback delegate.
	/// </summary>
	static Delegate? cb_scrollToRow_I;
	static Delegate GetScrollToRow_IHandler ()
	{
		if (cb_scrollToRow_I == null)
			cb_scrollToRow_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ScrollToRow_I);
		return cb_scrollToRow_I;
	}

	/// <summary>
	/// Forwards Java's rowIndex to the managed ScrollToRow.
	/// </summary>
	static void n_ScrollToRow_I (IntPtr jnienv, IntPtr native__this, int rowIndex)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ScrollToRow (rowIndex);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='scrollToRow' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("scrollToRow", "(I)V", "GetScrollToRow_IHandler")]
	public virtual unsafe void ScrollToRow (int rowIndex)
	{
		const string __id = "scrollToRow.(I)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// As with ScrollToColumn, the index is passed unchecked, and Java decides what an
			// out-of-range row does.
			__args [0] = new JniArgumentValue (rowIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the sendLoadMore callback delegate.
	/// </summary>
	static Delegate? cb_sendLoadMore;
	static Delegate GetSendLoadMoreHandler ()
	{
		if (cb_sendLoadMore == null)
			cb_sendLoadMore = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendLoadMore);
		return cb_sendLoadMore;
	}

	/// <summary>
	/// Lets Java reach a managed override of SendLoadMore.
	/// </summary>
	static void n_SendLoadMore (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SendLoadMore ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='sendLoadMore' and count(parameter)=0]"
	[global::Android.Runtime.Register ("sendLoadMore", "()V", "GetSendLoadMoreHandler")]
	public virtual unsafe void SendLoadMore ()
	{
		const string __id = "sendLoadMore.()V";
		try {
			// No arguments and no result are exchanged.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the setCascadeTreeCreationEnabled callback delegate.
	/// </summary>
	static Delegate? cb_setCascadeTreeCreationEnabled_Z;
	static Delegate GetSetCascadeTreeCreationEnabled_ZHandler ()
	{
		if (cb_setCascadeTreeCreationEnabled_Z == null)
			cb_setCascadeTreeCreationEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCascadeTreeCreationEnabled_Z);
		return cb_setCascadeTreeCreationEnabled_Z;
	}

	/// <summary>
	/// Forwards Java's boolean to the managed setter method.
	/// </summary>
	static void n_SetCascadeTreeCreationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetCascadeTreeCreationEnabled (enabled);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setCascadeTreeCreationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("setCascadeTreeCreationEnabled", "(Z)V", "GetSetCascadeTreeCreationEnabled_ZHandler")]
	public virtual unsafe void SetCascadeTreeCreationEnabled (bool enabled)
	{
		const string __id = "setCascadeTreeCreationEnabled.(Z)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the setCascadeUpdateEnabled callback delegate.
	/// </summary>
	static Delegate? cb_setCascadeUpdateEnabled_Z;
	static Delegate GetSetCascadeUpdateEnabled_ZHandler ()
	{
		if (cb_setCascadeUpdateEnabled_Z == null)
			cb_setCascadeUpdateEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCascadeUpdateEnabled_Z);
		return cb_setCascadeUpdateEnabled_Z;
	}

	/// <summary>
	/// Forwards Java's boolean to SetCascadeUpdateEnabled.
	/// </summary>
	static void n_SetCascadeUpdateEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetCascadeUpdateEnabled (enabled);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setCascadeUpdateEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("setCascadeUpdateEnabled", "(Z)V", "GetSetCascadeUpdateEnabled_ZHandler")]
	public virtual unsafe void SetCascadeUpdateEnabled (bool enabled)
	{
		const string __id = "setCascadeUpdateEnabled.(Z)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the setEndlessScrollMode callback; the mode arrives as an object handle because it
	/// is a Java enum value.
	/// </summary>
	static Delegate? cb_setEndlessScrollMode_Lcom_devexpress_dxgrid_EndlessScrollMode_;
	static Delegate GetSetEndlessScrollMode_Lcom_devexpress_dxgrid_EndlessScrollMode_Handler ()
	{
		if (cb_setEndlessScrollMode_Lcom_devexpress_dxgrid_EndlessScrollMode_ == null)
			cb_setEndlessScrollMode_Lcom_devexpress_dxgrid_EndlessScrollMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEndlessScrollMode_Lcom_devexpress_dxgrid_EndlessScrollMode_);
		return cb_setEndlessScrollMode_Lcom_devexpress_dxgrid_EndlessScrollMode_;
	}

	static void n_SetEndlessScrollMode_Lcom_devexpress_dxgrid_EndlessScrollMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Java enum constant as the managed EndlessScrollMode peer without taking
		// ownership.
		var mode = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.EndlessScrollMode> (native_mode, JniHandleOwnership.DoNotTransfer)!;
		__this.SetEndlessScrollMode (mode);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setEndlessScrollMode' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.EndlessScrollMode']]"
	[global::Android.Runtime.Register ("setEndlessScrollMode", "(Lcom/devexpress/dxgrid/EndlessScrollMode;)V", "GetSetEndlessScrollMode_Lcom_devexpress_dxgrid_EndlessScrollMode_Handler")]
	public virtual unsafe void SetEndlessScrollMode (global::DevExpress.Android.Grid.EndlessScrollMode mode)
	{
		const string __id = "setEndlessScrollMode.(Lcom/devexpress/dxgrid/EndlessScrollMode;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// JniArgumentValue stores the enum object's handle.
			__args [0] = new JniArgumentValue (mode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps mode alive until Java has read it.
			GC.KeepAlive (mode);
		}
	}

	/// <summary>
	/// Cache for the setFilterIconColor callback delegate.
	/// </summary>
	static Delegate? cb_setFilterIconColor_I;
	static Delegate GetSetFilterIconColor_IHandler ()
	{
		if (cb_setFilterIconColor_I == null)
			cb_setFilterIconColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFilterIconColor_I);
		return cb_setFilterIconColor_I;
	}

	/// <summary>
	/// Passes Java's color int to the managed method unchanged.
	/// </summary>
	static void n_SetFilterIconColor_I (IntPtr jnienv, IntPtr native__this, int color)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetFilterIconColor (color);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setFilterIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("setFilterIconColor", "(I)V", "GetSetFilterIconColor_IHandler")]
	public virtual unsafe void SetFilterIconColor (int color)
	{
		const string __id = "setFilterIconColor.(I)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// The color goes to Java as a raw int; no conversion to or from a managed color type
			// happens here.
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the setGestureRecognizer callback delegate.
	/// </summary>
	static Delegate? cb_setGestureRecognizer_Lcom_devexpress_dxgrid_utils_GestureManager_;
	static Delegate GetSetGestureRecognizer_Lcom_devexpress_dxgrid_utils_GestureManager_Handler ()
	{
		if (cb_setGestureRecognizer_Lcom_devexpress_dxgrid_utils_GestureManager_ == null)
			cb_setGestureRecognizer_Lcom_devexpress_dxgrid_utils_GestureManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGestureRecognizer_Lcom_devexpress_dxgrid_utils_GestureManager_);
		return cb_setGestureRecognizer_Lcom_devexpress_dxgrid_utils_GestureManager_;
	}

	/// <summary>
	/// Wraps the Java GestureManager as its managed peer before calling SetGestureRecognizer.
	/// </summary>
	static void n_SetGestureRecognizer_Lcom_devexpress_dxgrid_utils_GestureManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gestureRecognizer)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var gestureRecognizer = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureManager> (native_gestureRecognizer, JniHandleOwnership.DoNotTransfer)!;
		__this.SetGestureRecognizer (gestureRecognizer);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setGestureRecognizer' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.utils.GestureManager']]"
	[global::Android.Runtime.Register ("setGestureRecognizer", "(Lcom/devexpress/dxgrid/utils/GestureManager;)V", "GetSetGestureRecognizer_Lcom_devexpress_dxgrid_utils_GestureManager_Handler")]
	public virtual unsafe void SetGestureRecognizer (global::DevExpress.Android.Grid.Utils.GestureManager? gestureRecognizer)
	{
		const string __id = "setGestureRecognizer.(Lcom/devexpress/dxgrid/utils/GestureManager;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// A null gestureRecognizer is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue (gestureRecognizer);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the GestureManager wrapper alive for the duration of the call.
			GC.KeepAlive (gestureRecognizer);
		}
	}

	/// <summary>
	/// Cache for the setGridAction callback delegate.
	/// </summary>
	static Delegate? cb_setGridAction_Lcom_devexpress_dxgrid_providers_GridAction_;
	static Delegate GetSetGridAction_Lcom_devexpress_dxgrid_providers_GridAction_Handler ()
	{
		if (cb_setGridAction_Lcom_devexpress_dxgrid_providers_GridAction_ == null)
			cb_setGridAction_Lcom_devexpress_dxgrid_providers_GridAction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGridAction_Lcom_devexpress_dxgrid_providers_GridAction_);
		return cb_setGridAction_Lcom_devexpress_dxgrid_providers_GridAction_;
	}

	static void n_SetGridAction_Lcom_devexpress_dxgrid_providers_GridAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gridAction)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Java's GridAction is wrapped through the IGridAction interface, so any Java object
		// implementing it can arrive here.
		var gridAction = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGridAction> (native_gridAction, JniHandleOwnership.DoNotTransfer)!;
		__this.SetGridAction (gridAction);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setGridAction' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.providers.GridAction']]"
	[global::Android.Runtime.Register ("setGridAction", "(Lcom/devexpress/dxgrid/providers/GridAction;)V", "GetSetGridAction_Lcom_devexpress_dxgrid_providers_GridAction_Handler")]
	public virtual unsafe void SetGridAction (global::DevExpress.Android.Grid.Providers.IGridAction? gridAction)
	{
		const string __id = "setGridAction.(Lcom/devexpress/dxgrid/providers/GridAction;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// An IGridAction passed from managed code must be backed by a Java object for its
			// handle to be sent.
			__args [0] = new JniArgumentValue (gridAction);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps gridAction alive until Java has taken its own reference.
			GC.KeepAlive (gridAction);
		}
	}

	/// <summary>
	/// Cache for the setGridControlModel callback delegate.
	/// </summary>
	static Delegate? cb_setGridControlModel_Lcom_devexpress_dxgrid_models_GridControlModel_;
	static Delegate GetSetGridControlModel_Lcom_devexpress_dxgrid_models_GridControlModel_Handler ()
	{
		if (cb_setGridControlModel_Lcom_devexpress_dxgrid_models_GridControlModel_ == null)
			cb_setGridControlModel_Lcom_devexpress_dxgrid_models_GridControlModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGridControlModel_Lcom_devexpress_dxgrid_models_GridControlModel_);
		return cb_setGridControlModel_Lcom_devexpress_dxgrid_models_GridControlModel_;
	}

	static void n_SetGridControlModel_Lcom_devexpress_dxgrid_models_GridControlModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gridControlModel)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the incoming model as a managed GridControlModel without taking ownership.
		var gridControlModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridControlModel> (native_gridControlModel, JniHandleOwnership.DoNotTransfer)!;
		__this.SetGridControlModel (gridControlModel);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setGridControlModel' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.GridControlModel']]"
	[global::Android.Runtime.Register ("setGridControlModel", "(Lcom/devexpress/dxgrid/models/GridControlModel;)V", "GetSetGridControlModel_Lcom_devexpress_dxgrid_models_GridControlModel_Handler")]
	public virtual unsafe void SetGridControlModel (global::DevExpress.Android.Grid.Models.GridControlModel gridControlModel)
	{
		const string __id = "setGridControlModel.(Lcom/devexpress/dxgrid/models/GridControlModel;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the model's handle; the same model type is accepted by UpdateColumnsLayout.
			__args [0] = new JniArgumentValue (gridControlModel);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the model alive across the call.
			GC.KeepAlive (gridControlModel);
		}
	}

	/// <summary>
	/// Cache for the setPullToRefreshEnabled callback delegate.
	/// </summary>
	static Delegate? cb_setPullToRefreshEnabled_Z;
	static Delegate GetSetPullToRefreshEnabled_ZHandler ()
	{
		if (cb_setPullToRefreshEnabled_Z == null)
			cb_setPullToRefreshEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPullToRefreshEnabled_Z);
		return cb_setPullToRefreshEnabled_Z;
	}

	/// <summary>
	/// Forwards Java's boolean to SetPullToRefreshEnabled.
	/// </summary>
	static void n_SetPullToRefreshEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enable)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetPullToRefreshEnabled (enable);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setPullToRefreshEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("setPullToRefreshEnabled", "(Z)V", "GetSetPullToRefreshEnabled_ZHandler")]
	public virtual unsafe void SetPullToRefreshEnabled (bool enable)
	{
		const string __id = "setPullToRefreshEnabled.(Z)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Write-only switch; the managed side cannot read it back.
			__args [0] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the one-argument setShowFilterIcon overload; the _Z suffix separates it from the
	/// Boolean-and-int overload below.
	/// </summary>
	static Delegate? cb_setShowFilterIcon_Z;
	static Delegate GetSetShowFilterIcon_ZHandler ()
	{
		if (cb_setShowFilterIcon_Z == null)
			cb_setShowFilterIcon_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowFilterIcon_Z);
		return cb_setShowFilterIcon_Z;
	}

	/// <summary>
	/// Reaches the bool overload of SetShowFilterIcon.
	/// </summary>
	static void n_SetShowFilterIcon_Z (IntPtr jnienv, IntPtr native__this, bool show)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetShowFilterIcon (show);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setShowFilterIcon' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("setShowFilterIcon", "(Z)V", "GetSetShowFilterIcon_ZHandler")]
	public virtual unsafe void SetShowFilterIcon (bool show)
	{
		const string __id = "setShowFilterIcon.(Z)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends a primitive JNI boolean, matching (Z)V.
			__args [0] = new JniArgumentValue (show);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the two-argument setShowFilterIcon overload, named after its java.lang.Boolean and
	/// int parameters.
	/// </summary>
	static Delegate? cb_setShowFilterIcon_Ljava_lang_Boolean_I;
	static Delegate GetSetShowFilterIcon_Ljava_lang_Boolean_IHandler ()
	{
		if (cb_setShowFilterIcon_Ljava_lang_Boolean_I == null)
			cb_setShowFilterIcon_Ljava_lang_Boolean_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetShowFilterIcon_Ljava_lang_Boolean_I);
		return cb_setShowFilterIcon_Ljava_lang_Boolean_I;
	}

	static void n_SetShowFilterIcon_Ljava_lang_Boolean_I (IntPtr jnienv, IntPtr native__this, IntPtr native_show, int columnIndex)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// show is a boxed Java Boolean, so Java can pass null here as well as true or false.
		var show = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_show, JniHandleOwnership.DoNotTransfer)!;
		__this.SetShowFilterIcon (show, columnIndex);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setShowFilterIcon' and count(parameter)=2 and parameter[1][@type='java.lang.Boolean'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("setShowFilterIcon", "(Ljava/lang/Boolean;I)V", "GetSetShowFilterIcon_Ljava_lang_Boolean_IHandler")]
	public virtual unsafe void SetShowFilterIcon (global::Java.Lang.Boolean? show, int columnIndex)
	{
		const string __id = "setShowFilterIcon.(Ljava/lang/Boolean;I)V";
		try {
			var __args = stackalloc JniArgumentValue [2];
			// The Boolean object goes in slot 0 and columnIndex in slot 1, as in
			// (Ljava/lang/Boolean;I)V.
			__args [0] = new JniArgumentValue (show);
			__args [1] = new JniArgumentValue (columnIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Only show needs a keep-alive; columnIndex is a plain int.
			GC.KeepAlive (show);
		}
	}

	/// <summary>
	/// Cache for the setSwipeButtons callback; the array arrives as one object handle.
	/// </summary>
	static Delegate? cb_setSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_;
	static Delegate GetSetSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_Handler ()
	{
		if (cb_setSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_ == null)
			cb_setSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_);
		return cb_setSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_;
	}

	static void n_SetSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swipeButtons)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GetArray copies the Java array into a new managed array of SwipeButtonModel wrappers, so
		// the override works on a copy rather than on Java's array.
		var swipeButtons = (global::DevExpress.Android.Grid.Models.SwipeButtonModel[]?) JNIEnv.GetArray (native_swipeButtons, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Grid.Models.SwipeButtonModel));
		__this.SetSwipeButtons (swipeButtons);
		// After the override returns, elements it replaced in the managed copy are written back
		// into the Java array. With three buttons and the override replacing element 1, Java's
		// element 1 then refers to the new model. A null array skips this step.
		if (swipeButtons != null)
			JNIEnv.CopyArray (swipeButtons, native_swipeButtons);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setSwipeButtons' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.SwipeButtonModel[]']]"
	[global::Android.Runtime.Register ("setSwipeButtons", "([Lcom/devexpress/dxgrid/models/SwipeButtonModel;)V", "GetSetSwipeButtons_arrayLcom_devexpress_dxgrid_models_SwipeButtonModel_Handler")]
	public virtual unsafe void SetSwipeButtons (global::DevExpress.Android.Grid.Models.SwipeButtonModel[]? swipeButtons)
	{
		const string __id = "setSwipeButtons.([Lcom/devexpress/dxgrid/models/SwipeButtonModel;)V";
		// NewArray builds a Java array from the managed elements before the call; Java receives
		// that new array, not the managed one.
		IntPtr native_swipeButtons = JNIEnv.NewArray (swipeButtons);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_swipeButtons);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Copies back any element Java replaced, so the caller's array reflects Java's
			// changes, then frees the local array reference. For a null argument, nothing is
			// copied or deleted.
			if (swipeButtons != null) {
				JNIEnv.CopyArray (native_swipeButtons, swipeButtons);
				JNIEnv.DeleteLocalRef (native_swipeButtons);
			}
			// Keeps the managed array and its wrappers alive until the copy-back has finished.
			GC.KeepAlive (swipeButtons);
		}
	}

	/// <summary>
	/// Cache for the setViewportWidth callback delegate.
	/// </summary>
	static Delegate? cb_setViewportWidth_I;
	static Delegate GetSetViewportWidth_IHandler ()
	{
		if (cb_setViewportWidth_I == null)
			cb_setViewportWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetViewportWidth_I);
		return cb_setViewportWidth_I;
	}

	/// <summary>
	/// Forwards Java's width to SetViewportWidth.
	/// </summary>
	static void n_SetViewportWidth_I (IntPtr jnienv, IntPtr native__this, int viewportWidth)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetViewportWidth (viewportWidth);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='setViewportWidth' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("setViewportWidth", "(I)V", "GetSetViewportWidth_IHandler")]
	public virtual unsafe void SetViewportWidth (int viewportWidth)
	{
		const string __id = "setViewportWidth.(I)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// The width is passed as given. ViewPortWidth reads the value back through Java's
			// differently cased getViewPortWidth.
			__args [0] = new JniArgumentValue (viewportWidth);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the updateColumnsLayout callback delegate.
	/// </summary>
	static Delegate? cb_updateColumnsLayout_Lcom_devexpress_dxgrid_models_GridControlModel_;
	static Delegate GetUpdateColumnsLayout_Lcom_devexpress_dxgrid_models_GridControlModel_Handler ()
	{
		if (cb_updateColumnsLayout_Lcom_devexpress_dxgrid_models_GridControlModel_ == null)
			cb_updateColumnsLayout_Lcom_devexpress_dxgrid_models_GridControlModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateColumnsLayout_Lcom_devexpress_dxgrid_models_GridControlModel_);
		return cb_updateColumnsLayout_Lcom_devexpress_dxgrid_models_GridControlModel_;
	}

	static void n_UpdateColumnsLayout_Lcom_devexpress_dxgrid_models_GridControlModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gridControlModel)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the model argument as its managed peer for the override.
		var gridControlModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridControlModel> (native_gridControlModel, JniHandleOwnership.DoNotTransfer)!;
		__this.UpdateColumnsLayout (gridControlModel);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='updateColumnsLayout' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.GridControlModel']]"
	[global::Android.Runtime.Register ("updateColumnsLayout", "(Lcom/devexpress/dxgrid/models/GridControlModel;)V", "GetUpdateColumnsLayout_Lcom_devexpress_dxgrid_models_GridControlModel_Handler")]
	public virtual unsafe void UpdateColumnsLayout (global::DevExpress.Android.Grid.Models.GridControlModel gridControlModel)
	{
		const string __id = "updateColumnsLayout.(Lcom/devexpress/dxgrid/models/GridControlModel;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Passes the model's handle; null becomes a zero handle despite the non-nullable
			// parameter type.
			__args [0] = new JniArgumentValue (gridControlModel);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the model alive across the call.
			GC.KeepAlive (gridControlModel);
		}
	}

	/// <summary>
	/// Cache for the updateHeaderView callback, which receives a Java array of column models.
	/// </summary>
	static Delegate? cb_updateHeaderView_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_;
	static Delegate GetUpdateHeaderView_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
	{
		if (cb_updateHeaderView_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_ == null)
			cb_updateHeaderView_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateHeaderView_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_);
		return cb_updateHeaderView_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_;
	}

	static void n_UpdateHeaderView_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_columns)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies Java's column array into a new managed array before the override runs.
		var columns = (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel[]?) JNIEnv.GetArray (native_columns, JniHandleOwnership.DoNotTransfer, typeof (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel));
		__this.UpdateHeaderView (columns);
		// Writes any replaced elements back into Java's array after the override, as
		// n_SetSwipeButtons does for buttons.
		if (columns != null)
			JNIEnv.CopyArray (columns, native_columns);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='updateHeaderView' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.columns.GridColumnModel[]']]"
	[global::Android.Runtime.Register ("updateHeaderView", "([Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V", "GetUpdateHeaderView_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler")]
	public virtual unsafe void UpdateHeaderView (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel[]? columns)
	{
		const string __id = "updateHeaderView.([Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V";
		// Creates a Java array holding handles to the managed column wrappers.
		IntPtr native_columns = JNIEnv.NewArray (columns);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_columns);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Copies Java's possibly changed elements into columns, then releases the local array.
			// Both steps are skipped when columns is null.
			if (columns != null) {
				JNIEnv.CopyArray (native_columns, columns);
				JNIEnv.DeleteLocalRef (native_columns);
			}
			// Keeps columns reachable until the copy-back has completed.
			GC.KeepAlive (columns);
		}
	}

	/// <summary>
	/// Cache for the updateRow callback delegate.
	/// </summary>
	static Delegate? cb_updateRow_I;
	static Delegate GetUpdateRow_IHandler ()
	{
		if (cb_updateRow_I == null)
			cb_updateRow_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_UpdateRow_I);
		return cb_updateRow_I;
	}

	/// <summary>
	/// Forwards Java's visibleIndex to UpdateRow.
	/// </summary>
	static void n_UpdateRow_I (IntPtr jnienv, IntPtr native__this, int visibleIndex)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.UpdateRow (visibleIndex);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='updateRow' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("updateRow", "(I)V", "GetUpdateRow_IHandler")]
	public virtual unsafe void UpdateRow (int visibleIndex)
	{
		const string __id = "updateRow.(I)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// visibleIndex is passed unchecked; handling of an index outside the visible rows is
			// left to Java.
			__args [0] = new JniArgumentValue (visibleIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	/// <summary>
	/// Cache for the updateRows callback delegate.
	/// </summary>
	static Delegate? cb_updateRows;
	static Delegate GetUpdateRowsHandler ()
	{
		if (cb_updateRows == null)
			cb_updateRows = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateRows);
		return cb_updateRows;
	}

	/// <summary>
	/// Lets Java reach a managed override of UpdateRows.
	/// </summary>
	static void n_UpdateRows (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Views.GridContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.UpdateRows ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridContainerView']/method[@name='updateRows' and count(parameter)=0]"
	[global::Android.Runtime.Register ("updateRows", "()V", "GetUpdateRowsHandler")]
	public virtual unsafe void UpdateRows ()
	{
		const string __id = "updateRows.()V";
		try {
			// Sends no arguments. Unlike UpdateRow, it names no single row.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}
}
}
