/*
 * Binds a Java list-layout class to a managed type so that managed code can create instances and
 * call the Java implementations of twelve layout methods. Calls run in two directions. Each
 * managed override packs its arguments and calls the Java method through the shared _members
 * cache. Each n_ static callback, reached through a lazily cached delegate, lets Java code call
 * into a managed override supplied by a subclass. The public constructor must give the object a
 * Java handle before any of these methods can reach Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace DevExpress.Android.CollectionView.Layouts {
	/// <summary>
	/// Maps this managed type to the named Java class. DoNotGenerateAcw tells the build not to
	/// produce a Java wrapper class for it, because the Java class it binds is expected to exist
	/// already.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/layouts/ComplexVerticalItemsLayout", DoNotGenerateAcw=true)]
	public class ComplexVerticalItemsLayout : global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout {
		/// <summary>
		/// One cache of JNI class and method lookups shared by every instance. All constructor and
		/// method calls below go through it, so each method ID is looked up once and then reused by
		/// the key string passed on each call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/layouts/ComplexVerticalItemsLayout", typeof (ComplexVerticalItemsLayout));

		/// <summary>
		/// Raw JNI handle of the bound Java class, read from the same cache rather than looked up
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Interop runtime the member cache for this exact class, so calls made on
		/// an instance of this type resolve against this class's own method table and not the base
		/// layout's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the runtime compares against when deciding whether an instance is
		/// exactly this bound type or a managed subclass of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. The invoke helpers call the Java method virtually
		/// when the instance's runtime type is exactly this one. For a managed subclass they make a
		/// non-virtual call, so that a subclass override that calls base reaches the Java body and
		/// does not loop back through the callback.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value
		/// decides whether the wrapper takes over the incoming reference or leaves it with the
		/// caller.
		/// </summary>
		protected ComplexVerticalItemsLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through the no-argument constructor "()V". The base call
		/// passes IntPtr.Zero so the base type creates nothing, and the real object is built below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ComplexVerticalItemsLayout () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle can already be set by the time this body runs, for example when the runtime
			// activates a managed subclass for a Java object that exists. Creating a second Java
			// object then would orphan the first, so the constructor stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type rather than this class, so a managed subclass gets its
				// own Java peer class allocated instead of the plain bound class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Takes ownership of the local reference returned by allocation. The wrapper turns
				// it into a reference that outlives this JNI frame; without this step, Handle
				// would stay zero and every later call would fail.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object. This must come after
				// SetHandle, because the runtime needs the managed peer tied to the handle before
				// Java constructor code can call back into overridden methods.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Per-class cache of callback delegates, one for each overridable method. Each stays null
		/// until the runtime first asks for its handler, then is reused for every later
		/// registration.
		/// </summary>
		static Delegate cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_;
		static Delegate cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_;
		static Delegate cb_createEmptySize_Landroid_graphics_Rect_;
		static Delegate cb_createPadding_I;
		static Delegate cb_getEndBound_Landroid_graphics_Rect_;
		static Delegate cb_getMeasureHeight_II;
		static Delegate cb_getMeasureWidth_II;
		static Delegate cb_getMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z;
		static Delegate cb_getSize_Landroid_graphics_Rect_;
		static Delegate cb_getStartBound_Landroid_graphics_Rect_;
		static Delegate cb_makeLayoutCorrection_I;
		static Delegate cb_measureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute of CalculateFrameWithCurrentOffset. The
		/// runtime calls it when it registers native methods for a managed subclass, so that Java
		/// calls to calculateFrameWithCurrentOffset land in the n_ method below.
		/// </summary>
		static Delegate GetCalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_Handler ()
		{
			// The delegate is built on first request only. JNINativeWrapper wraps the static
			// method so that exceptions are dealt with at the JNI boundary rather than unwinding
			// through native frames.
			if (cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_ == null)
				cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_CalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_);
			return cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed peer of the Java receiver, wraps the
		/// viewport reference, dispatches to the virtual managed method, and hands the resulting
		/// Rect back as a JNI handle.
		/// </summary>
		static IntPtr n_CalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, int currentOffset, int itemSize, IntPtr native_viewport)
		{
			// DoNotTransfer is used because the incoming references belong to the JNI call frame,
			// and Java releases them when the call returns. The null-forgiving mark assumes the
			// receiver always has a managed peer.
			global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? viewport = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewport, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect? __ret = __this.CalculateFrameWithCurrentOffset (currentOffset, itemSize, viewport);
			// Java needs a fresh local reference that it owns, not the managed wrapper's own
			// reference, so one is created for the return.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The three arguments tie this override to the Java method name, to its JNI signature (two
		/// ints and a Rect in, a Rect out), and to the handler getter above.
		/// </summary>
		[global::Android.Runtime.Register ("calculateFrameWithCurrentOffset", "(IILandroid/graphics/Rect;)Landroid/graphics/Rect;", "GetCalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_Handler")]
		protected override unsafe global::Android.Graphics.Rect? CalculateFrameWithCurrentOffset (int currentOffset, int itemSize, global::Android.Graphics.Rect? viewport)
		{
			try {
				// The argument block lives on the stack for the length of the call only. For
				// currentOffset 120 and itemSize 48, slot 0 holds 120, slot 1 holds 48 and slot 2
				// holds the viewport handle, in the order the signature declares.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (currentOffset);
				__args [1] = new JniArgumentValue (itemSize);
				// A null managed Rect is sent as a zero handle, which Java receives as null.
				__args [2] = new JniArgumentValue ((object) viewport == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewport).Handle);
				// The key combines the Java method name and its signature. The cache uses it to
				// find, or look up once and store, the method ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("calculateFrameWithCurrentOffset.(IILandroid/graphics/Rect;)Landroid/graphics/Rect;", this, __args);
				// The returned local reference is handed to the wrapper, which takes it over. A
				// zero handle comes back as null, which the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle of viewport is on the stack during the JNI call. Keeping the
				// managed wrapper reachable until here stops the collector from releasing that
				// Java reference while Java is still using it.
				global::System.GC.KeepAlive (viewport);
			}
		}

		static Delegate GetCalculateLayoutContentSize_IIILandroid_graphics_Rect_Handler ()
		{
			if (cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_ == null)
				cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_L) n_CalculateLayoutContentSize_IIILandroid_graphics_Rect_);
			return cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_;
		}

		/// <summary>
		/// Java-to-managed bridge for calculateLayoutContentSize. The three ints arrive as plain
		/// values, and only the viewport reference needs wrapping before the managed override
		/// computes the DXSize.
		/// </summary>
		static IntPtr n_CalculateLayoutContentSize_IIILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, int offset, int avgItemSize, int remainingItemsCount, IntPtr native_viewPort)
		{
			global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.CollectionView.Core.DXSize __ret = __this.CalculateLayoutContentSize (offset, avgItemSize, remainingItemsCount, viewPort);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[global::Android.Runtime.Register ("calculateLayoutContentSize", "(IIILandroid/graphics/Rect;)Lcom/devexpress/dxlistview/core/DXSize;", "GetCalculateLayoutContentSize_IIILandroid_graphics_Rect_Handler")]
		protected override unsafe global::DevExpress.Android.CollectionView.Core.DXSize CalculateLayoutContentSize (int offset, int avgItemSize, int remainingItemsCount, global::Android.Graphics.Rect? viewPort)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (avgItemSize);
				__args [2] = new JniArgumentValue (remainingItemsCount);
				__args [3] = new JniArgumentValue ((object) viewPort == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("calculateLayoutContentSize.(IIILandroid/graphics/Rect;)Lcom/devexpress/dxlistview/core/DXSize;", this, __args);
				// The null-forgiving mark only satisfies the non-nullable return type. If Java
				// returns null, callers still receive null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (viewPort);
			}
		}

		static Delegate GetCreateEmptySize_Landroid_graphics_Rect_Handler ()
		{
			if (cb_createEmptySize_Landroid_graphics_Rect_ == null)
				cb_createEmptySize_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateEmptySize_Landroid_graphics_Rect_);
			return cb_createEmptySize_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Same bridge pattern with a single viewport reference. The resulting DXSize is returned
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateEmptySize_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort)
		{
			global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.CollectionView.Core.DXSize __ret = __this.CreateEmptySize (viewPort);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[global::Android.Runtime.Register ("createEmptySize", "(Landroid/graphics/Rect;)Lcom/devexpress/dxlistview/core/DXSize;", "GetCreateEmptySize_Landroid_graphics_Rect_Handler")]
		protected override unsafe global::DevExpress.Android.CollectionView.Core.DXSize CreateEmptySize (global::Android.Graphics.Rect? viewPort)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) viewPort == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createEmptySize.(Landroid/graphics/Rect;)Lcom/devexpress/dxlistview/core/DXSize;", this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (viewPort);
			}
		}

		static Delegate GetCreatePadding_IHandler ()
		{
			if (cb_createPadding_I == null)
				cb_createPadding_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CreatePadding_I);
			return cb_createPadding_I;
		}

		/// <summary>
		/// No reference arguments come in, so only the receiver needs resolving before the managed
		/// padding result is turned into a local handle for Java.
		/// </summary>
		static IntPtr n_CreatePadding_I (IntPtr jnienv, IntPtr native__this, int itemSpacing)
		{
			global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreatePadding (itemSpacing));
		}

		[global::Android.Runtime.Register ("createPadding", "(I)Lcom/devexpress/dxlistview/layouts/Thickness;", "GetCreatePadding_IHandler")]
		protected override unsafe global::DevExpress.Android.CollectionView.Layouts.Thickness CreatePadding (int itemSpacing)
		{
			// Only an int is passed, so there is no managed wrapper to keep alive and nothing to
			// release after the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (itemSpacing);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createPadding.(I)Lcom/devexpress/dxlistview/layouts/Thickness;", this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.Thickness> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate GetGetEndBound_Landroid_graphics_Rect_Handler ()
		{
			if (cb_getEndBound_Landroid_graphics_Rect_ == null)
				cb_getEndBound_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetEndBound_Landroid_graphics_Rect_);
			return cb_getEndBound_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// The int result passes straight back to Java. Primitive returns need no handle
		/// conversion, unlike the object-returning callbacks.
		/// </summary>
		static int n_GetEndBound_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? frame = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_frame, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetEndBound (frame);
			return __ret;
		}

		[global::Android.Runtime.Register ("getEndBound", "(Landroid/graphics/Rect;)I", "GetGetEndBound_Landroid_graphics_Rect_Handler")]
		protected override unsafe int GetEndBound (global::Android.Graphics.Rect? frame)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				// The Int32 variant returns the primitive value directly, with no reference to
				// take over or release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getEndBound.(Landroid/graphics/Rect;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (frame);
			}
		}

		static Delegate GetGetMeasureHeight_IIHandler ()
		{
			if (cb_getMeasureHeight_II == null)
				cb_getMeasureHeight_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_GetMeasureHeight_II);
			return cb_getMeasureHeight_II;
		}

		/// <summary>
		/// Both heights are plain ints. The managed override's result goes back to Java unchanged.
		/// </summary>
		static int n_GetMeasureHeight_II (IntPtr jnienv, IntPtr native__this, int viewportHeight, int panelHeight)
		{
			global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetMeasureHeight (viewportHeight, panelHeight);
		}

		/// <summary>
		/// Public, unlike most overrides here, so outside code can ask the layout for a measure
		/// height. The call still reaches the Java implementation through the same dispatch rule.
		/// </summary>
		[global::Android.Runtime.Register ("getMeasureHeight", "(II)I", "GetGetMeasureHeight_IIHandler")]
		public override unsafe int GetMeasureHeight (int viewportHeight, int panelHeight)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (viewportHeight);
				__args [1] = new JniArgumentValue (panelHeight);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getMeasureHeight.(II)I", this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate GetGetMeasureWidth_IIHandler ()
		{
			if (cb_getMeasureWidth_II == null)
				cb_getMeasureWidth_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_GetMeasureWidth_II);
			return cb_getMeasureWidth_II;
		}

		static int n_GetMeasureWidth_II (IntPtr jnienv, IntPtr native__this, int viewportWidth, int panelWidth)
		{
			global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetMeasureWidth (viewportWidth, panelWidth);
		}

		/// <summary>
		/// Mirrors GetMeasureHeight for the width pair, using the same argument order: the viewport
		/// value first, then the panel value.
		/// </summary>
		[global::Android.Runtime.Register ("getMeasureWidth", "(II)I", "GetGetMeasureWidth_IIHandler")]
		public override unsafe int GetMeasureWidth (int viewportWidth, int panelWidth)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (viewportWidth);
				__args [1] = new JniArgumentValue (panelWidth);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getMeasureWidth.(II)I", this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate GetGetMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_ZHandler ()
		{
			if (cb_getMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z == null)
				cb_getMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_I) n_GetMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z);
			return cb_getMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z;
		}

		/// <summary>
		/// The boolean forceMeasure arrives as a plain value next to two references. Both
		/// references are wrapped without taking ownership.
		/// </summary>
		static int n_GetMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_viewPort, bool forceMeasure)
		{
			global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.CollectionView.Layouts.LayoutElement? element = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutElement> (native_element, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect? viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetMeasuredSizeForElement (element, viewPort, forceMeasure);
			return __ret;
		}

		[global::Android.Runtime.Register ("getMeasuredSizeForElement", "(Lcom/devexpress/dxlistview/layouts/LayoutElement;Landroid/graphics/Rect;Z)I", "GetGetMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_ZHandler")]
		protected override unsafe int GetMeasuredSizeForElement (global::DevExpress.Android.CollectionView.Layouts.LayoutElement? element, global::Android.Graphics.Rect? viewPort, bool forceMeasure)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((object) element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
				__args [1] = new JniArgumentValue ((object) viewPort == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				// Slot 2 carries the bool as a JNI boolean, which matches the trailing Z in the
				// signature string.
				__args [2] = new JniArgumentValue (forceMeasure);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getMeasuredSizeForElement.(Lcom/devexpress/dxlistview/layouts/LayoutElement;Landroid/graphics/Rect;Z)I", this, __args);
				return __rm;
			} finally {
				// Both the element and the viewport were passed only as raw handles, so each is
				// kept reachable until the Java call has returned.
				global::System.GC.KeepAlive (element);
				global::System.GC.KeepAlive (viewPort);
			}
		}

		static Delegate GetGetSize_Landroid_graphics_Rect_Handler ()
		{
			if (cb_getSize_Landroid_graphics_Rect_ == null)
				cb_getSize_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetSize_Landroid_graphics_Rect_);
			return cb_getSize_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Bridge for getSize. It wraps the frame reference and returns the managed override's int
		/// to Java as is.
		/// </summary>
		static int n_GetSize_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? frame = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_frame, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetSize (frame);
			return __ret;
		}

		/// <summary>
		/// The size is read from the Java side for the given frame. A null frame goes across as a
		/// zero handle.
		/// </summary>
		[global::Android.Runtime.Register ("getSize", "(Landroid/graphics/Rect;)I", "GetGetSize_Landroid_graphics_Rect_Handler")]
		protected override unsafe int GetSize (global::Android.Graphics.Rect? frame)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getSize.(Landroid/graphics/Rect;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (frame);
			}
		}

		static Delegate GetGetStartBound_Landroid_graphics_Rect_Handler ()
		{
			if (cb_getStartBound_Landroid_graphics_Rect_ == null)
				cb_getStartBound_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetStartBound_Landroid_graphics_Rect_);
			return cb_getStartBound_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Bridge for getStartBound. It works like GetEndBound's callback but dispatches to the
		/// start-bound override.
		/// </summary>
		static int n_GetStartBound_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? frame = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_frame, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetStartBound (frame);
			return __ret;
		}

		/// <summary>
		/// Paired with GetEndBound. Both take a frame and return one int from the Java
		/// implementation.
		/// </summary>
		[global::Android.Runtime.Register ("getStartBound", "(Landroid/graphics/Rect;)I", "GetGetStartBound_Landroid_graphics_Rect_Handler")]
		protected override unsafe int GetStartBound (global::Android.Graphics.Rect? frame)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getStartBound.(Landroid/graphics/Rect;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (frame);
			}
		}

		static Delegate GetMakeLayoutCorrection_IHandler ()
		{
			if (cb_makeLayoutCorrection_I == null)
				cb_makeLayoutCorrection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_MakeLayoutCorrection_I);
			return cb_makeLayoutCorrection_I;
		}

		/// <summary>
		/// The int delta comes in by value, and the managed override's Point, which may be null, is
		/// returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_MakeLayoutCorrection_I (IntPtr jnienv, IntPtr native__this, int delta)
		{
			global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MakeLayoutCorrection (delta));
		}

		[global::Android.Runtime.Register ("makeLayoutCorrection", "(I)Landroid/graphics/Point;", "GetMakeLayoutCorrection_IHandler")]
		protected override unsafe global::Android.Graphics.Point? MakeLayoutCorrection (int delta)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (delta);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("makeLayoutCorrection.(I)Landroid/graphics/Point;", this, __args);
				// Java may return null, and the nullable Point return passes that through
				// unchanged.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetMeasureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_Handler ()
		{
			if (cb_measureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_ == null)
				cb_measureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_MeasureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_);
			return cb_measureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_;
		}

		/// <summary>
		/// Void callback, so nothing is returned to Java. The managed override is expected to act
		/// on the view and size objects it receives.
		/// </summary>
		static void n_MeasureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_ (IntPtr jnienv, IntPtr native__this, int viewType, IntPtr native_view, IntPtr native_availableSize)
		{
			global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.CollectionView.Core.DXSize? availableSize = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXSize> (native_availableSize, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving marks only satisfy the non-nullable parameters. A null reference
			// from Java still reaches the override as null.
			__this.MeasureView (viewType, view!, availableSize!);
		}

		[global::Android.Runtime.Register ("measureView", "(ILandroid/view/View;Lcom/devexpress/dxlistview/core/DXSize;)V", "GetMeasureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_Handler")]
		protected override unsafe void MeasureView (int viewType, global::Android.Views.View view, global::DevExpress.Android.CollectionView.Core.DXSize availableSize)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (viewType);
				__args [1] = new JniArgumentValue ((object) view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue ((object) availableSize == null ? IntPtr.Zero : ((global::Java.Lang.Object) availableSize).Handle);
				// Void invocation. Any effect of measureView happens on the Java objects behind
				// view and availableSize, not through a return value.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("measureView.(ILandroid/view/View;Lcom/devexpress/dxlistview/core/DXSize;)V", this, __args);
			} finally {
				// The view and availableSize wrappers are held until the Java call finishes,
				// because only their raw handles went into the argument block.
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (availableSize);
			}
		}

	}
}
