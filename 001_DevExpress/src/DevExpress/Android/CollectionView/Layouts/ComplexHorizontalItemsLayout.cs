/*
 * Exposes a Java layout class to .NET through JNI, and lets Java call back into managed overrides.
 * Each overridden method packs its arguments into a stack-allocated JniArgumentValue array and
 * invokes the Java method with the same name and signature on this object. It then converts any
 * returned object handle back into a managed wrapper. In the other direction, each Java method is
 * paired with a static n_ callback: it resolves the managed peer from the JNI handle, calls the
 * managed method and returns the result as a local JNI handle. The Register attributes tie each
 * Java name and signature to a Get...Handler method, which creates that callback delegate on first
 * request and caches it. Every member reads the one static _members table bound to the Java class
 * name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Layouts {
	/// <summary>
	/// Binds this type to the Java class with this name. DoNotGenerateAcw stops the build from
	/// emitting a separate Java wrapper class, so the existing Java class is used as is.
	/// </summary>
	[Register("com/devexpress/dxlistview/layouts/ComplexHorizontalItemsLayout", DoNotGenerateAcw = true)]
	public class ComplexHorizontalItemsLayout : ComplexItemsLayout {
		/// <summary>
		/// Returns the JNI handle of the Java class held by _members. The new modifier hides the
		/// base class member of the same name, so code reaching class_ref through this type gets
		/// this class rather than ComplexItemsLayout.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object machinery, so lookups made through
		/// the base resolve against this class's Java type and not the base class's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the same Java class handle that class_ref returns, taken from _members, so the
		/// two stay consistent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is ComplexHorizontalItemsLayout
		/// itself and not the runtime type of the instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer decides
		/// whether this wrapper takes over javaReference or only borrows it.
		/// </summary>
		protected ComplexHorizontalItemsLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The base is given IntPtr.Zero, so no Java object exists yet. If a handle is already set
		/// once the base constructor has run, the method returns so that no second Java object is
		/// created.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ComplexHorizontalItemsLayout () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Starts creating the Java object through its no-argument constructor. Passing the
				// runtime type lets a managed subclass be created as its own Java class rather
				// than as this one.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Takes ownership of the new local reference. It is stored before
				// FinishCreateInstance so that the wrapper is already tied to the Java object when
				// construction completes.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the callback delegate, so the first call to the handler below creates it and
		/// later calls return the same instance.
		/// </summary>
		static Delegate cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CalculateFrameWithCurrentOffset. It wraps
		/// n_CalculateFrameWithCurrentOffset_... with JNINativeWrapper so Java can call it as a
		/// native method.
		/// </summary>
		static Delegate GetCalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_Handler ()
		{
			if (cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_ == null)
				cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_L) n_CalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_);
			return cb_calculateFrameWithCurrentOffset_IILandroid_graphics_Rect_;
		}

		/// <summary>
		/// Entry point from Java. All handles belong to the JNI caller, so they are read with
		/// DoNotTransfer. The ! asserts that a managed peer exists for native__this. The viewport
		/// may be null.
		/// </summary>
		static IntPtr n_CalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, int currentOffset, int itemSize, IntPtr native_viewport)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var viewport = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewport, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed subclass's override runs. Without one, the method
			// below passes the call back to Java.
			global::Android.Graphics.Rect __ret = __this.CalculateFrameWithCurrentOffset (currentOffset, itemSize, viewport);
			// Returns the managed Rect to Java as a new local reference; a null result becomes a
			// zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[Register ("calculateFrameWithCurrentOffset", "(IILandroid/graphics/Rect;)Landroid/graphics/Rect;", "GetCalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_Handler")]
		protected override unsafe global::Android.Graphics.Rect? CalculateFrameWithCurrentOffset (int currentOffset, int itemSize, global::Android.Graphics.Rect? viewport)
		{
			try {
				// Three slots, in the order of the signature (IILandroid/graphics/Rect;), two ints
				// and then the Rect; a different order would pass the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (currentOffset);
				__args [1] = new JniArgumentValue (itemSize);
				// A null viewport is passed as a zero handle, which Java receives as null.
				__args [2] = new JniArgumentValue ((object) viewport == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewport).Handle);
				// The key is the Java method name, a dot, then its JNI signature. It must match
				// the Java declaration exactly, or the method lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("calculateFrameWithCurrentOffset.(IILandroid/graphics/Rect;)Landroid/graphics/Rect;", this, __args);
				// TransferLocalRef lets the wrapper take over the returned local reference. A zero
				// handle yields null, which is why the return type is nullable.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle of viewport went to Java. KeepAlive keeps the managed
				// wrapper, and with it that handle, from being collected until the Java call has
				// returned.
				global::System.GC.KeepAlive (viewport);
			}
		}

		static Delegate cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handlers, here for the four-argument
		/// calculateLayoutContentSize callback.
		/// </summary>
		static Delegate GetCalculateLayoutContentSize_IIILandroid_graphics_Rect_Handler ()
		{
			if (cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_ == null)
				cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIL_L) n_CalculateLayoutContentSize_IIILandroid_graphics_Rect_);
			return cb_calculateLayoutContentSize_IIILandroid_graphics_Rect_;
		}

		/// <summary>
		/// Same flow as the other object callbacks: the peer is resolved, the three ints and the
		/// viewport go to the managed override, and the DXSize comes back as a local reference.
		/// </summary>
		static IntPtr n_CalculateLayoutContentSize_IIILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, int offset, int avgItemSize, int remainingItemsCount, IntPtr native_viewPort)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.CollectionView.Core.DXSize __ret = __this.CalculateLayoutContentSize (offset, avgItemSize, remainingItemsCount, viewPort);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[Register ("calculateLayoutContentSize", "(IIILandroid/graphics/Rect;)Lcom/devexpress/dxlistview/core/DXSize;", "GetCalculateLayoutContentSize_IIILandroid_graphics_Rect_Handler")]
		protected override unsafe global::DevExpress.Android.CollectionView.Core.DXSize CalculateLayoutContentSize (int offset, int avgItemSize, int remainingItemsCount, global::Android.Graphics.Rect viewPort)
		{
			try {
				// Four slots, matching (IIILandroid/graphics/Rect;): offset, avgItemSize and
				// remainingItemsCount in that order, then the viewport handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (offset);
				__args [1] = new JniArgumentValue (avgItemSize);
				__args [2] = new JniArgumentValue (remainingItemsCount);
				__args [3] = new JniArgumentValue ((object) viewPort == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("calculateLayoutContentSize.(IIILandroid/graphics/Rect;)Lcom/devexpress/dxlistview/core/DXSize;", this, __args);
				// The returned DXSize handle is taken over by the wrapper in the same way as the
				// Rect in CalculateFrameWithCurrentOffset.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (viewPort);
			}
		}

		static Delegate cb_createEmptySize_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetCreateEmptySize_Landroid_graphics_Rect_Handler ()
		{
			if (cb_createEmptySize_Landroid_graphics_Rect_ == null)
				cb_createEmptySize_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateEmptySize_Landroid_graphics_Rect_);
			return cb_createEmptySize_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Receives only the viewport from Java and returns the DXSize that the managed
		/// CreateEmptySize produces, as a local reference.
		/// </summary>
		static IntPtr n_CreateEmptySize_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.CollectionView.Core.DXSize __ret = __this.CreateEmptySize (viewPort);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[Register ("createEmptySize", "(Landroid/graphics/Rect;)Lcom/devexpress/dxlistview/core/DXSize;", "GetCreateEmptySize_Landroid_graphics_Rect_Handler")]
		protected override unsafe global::DevExpress.Android.CollectionView.Core.DXSize CreateEmptySize (global::Android.Graphics.Rect viewPort)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The one Rect argument follows the same null-to-zero-handle rule as the other
				// methods.
				__args [0] = new JniArgumentValue ((object) viewPort == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createEmptySize.(Landroid/graphics/Rect;)Lcom/devexpress/dxlistview/core/DXSize;", this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (viewPort);
			}
		}

		static Delegate cb_createPadding_I;
#pragma warning disable 0169
		static Delegate GetCreatePadding_IHandler ()
		{
			if (cb_createPadding_I == null)
				cb_createPadding_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CreatePadding_I);
			return cb_createPadding_I;
		}

		/// <summary>
		/// Passes the int through unchanged and returns the resulting Thickness to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_CreatePadding_I (IntPtr jnienv, IntPtr native__this, int itemSpacing)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreatePadding (itemSpacing));
		}
#pragma warning restore 0169

		[Register ("createPadding", "(I)Lcom/devexpress/dxlistview/layouts/Thickness;", "GetCreatePadding_IHandler")]
		protected override unsafe global::DevExpress.Android.CollectionView.Layouts.Thickness CreatePadding (int itemSpacing)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (itemSpacing);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createPadding.(I)Lcom/devexpress/dxlistview/layouts/Thickness;", this, __args);
				// The ! suppresses the nullable warning, so callers get a non-nullable Thickness;
				// the value is still whatever GetObject returns for the handle Java gave back.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.Thickness> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate cb_getEndBound_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetGetEndBound_Landroid_graphics_Rect_Handler ()
		{
			if (cb_getEndBound_Landroid_graphics_Rect_ == null)
				cb_getEndBound_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetEndBound_Landroid_graphics_Rect_);
			return cb_getEndBound_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Int-returning callback: the value goes back to Java directly, with no handle conversion.
		/// </summary>
		static int n_GetEndBound_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var frame = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_frame, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetEndBound (frame);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("getEndBound", "(Landroid/graphics/Rect;)I", "GetGetEndBound_Landroid_graphics_Rect_Handler")]
		protected override unsafe int GetEndBound (global::Android.Graphics.Rect? frame)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				// InvokeVirtualInt32Method returns the Java int itself, so there is no reference
				// to take over or release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getEndBound.(Landroid/graphics/Rect;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (frame);
			}
		}

		static Delegate cb_getMeasureHeight_II;
#pragma warning disable 0169
		static Delegate GetGetMeasureHeight_IIHandler ()
		{
			if (cb_getMeasureHeight_II == null)
				cb_getMeasureHeight_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_GetMeasureHeight_II);
			return cb_getMeasureHeight_II;
		}

		/// <summary>
		/// Both arguments and the result are plain ints, so no object lookup is needed beyond the
		/// peer.
		/// </summary>
		static int n_GetMeasureHeight_II (IntPtr jnienv, IntPtr native__this, int viewportHeight, int panelHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetMeasureHeight (viewportHeight, panelHeight);
		}
#pragma warning restore 0169

		[Register ("getMeasureHeight", "(II)I", "GetGetMeasureHeight_IIHandler")]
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

		static Delegate cb_getMeasureWidth_II;
#pragma warning disable 0169
		static Delegate GetGetMeasureWidth_IIHandler ()
		{
			if (cb_getMeasureWidth_II == null)
				cb_getMeasureWidth_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_GetMeasureWidth_II);
			return cb_getMeasureWidth_II;
		}

		/// <summary>
		/// Same shape as n_GetMeasureHeight_II, with the width values in place of the heights.
		/// </summary>
		static int n_GetMeasureWidth_II (IntPtr jnienv, IntPtr native__this, int viewportWidth, int panelWidth)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetMeasureWidth (viewportWidth, panelWidth);
		}
#pragma warning restore 0169

		[Register ("getMeasureWidth", "(II)I", "GetGetMeasureWidth_IIHandler")]
		public override unsafe int GetMeasureWidth (int viewportWidth, int panelWidth)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (viewportWidth);
				__args [1] = new JniArgumentValue (panelWidth);
				// The two ints go in the order viewportWidth, panelWidth to match the signature
				// (II)I.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getMeasureWidth.(II)I", this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z;
#pragma warning disable 0169
		static Delegate GetGetMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_ZHandler ()
		{
			if (cb_getMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z == null)
				cb_getMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_I) n_GetMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z);
			return cb_getMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to a bool. The element and the viewport are
		/// each resolved separately and may be null.
		/// </summary>
		static int n_GetMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_element, IntPtr native_viewport, bool forceMeasure)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var element = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutElement> (native_element, JniHandleOwnership.DoNotTransfer);
			var viewport = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewport, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetMeasuredSizeForElement (element, viewport, forceMeasure);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("getMeasuredSizeForElement", "(Lcom/devexpress/dxlistview/layouts/LayoutElement;Landroid/graphics/Rect;Z)I", "GetGetMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_ZHandler")]
		protected override unsafe int GetMeasuredSizeForElement (global::DevExpress.Android.CollectionView.Layouts.LayoutElement? element, global::Android.Graphics.Rect? viewport, bool forceMeasure)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Both object arguments follow the null-to-zero-handle rule. The bool goes into
				// the third slot to match the trailing Z in the signature.
				__args [0] = new JniArgumentValue ((object) element == null ? IntPtr.Zero : ((global::Java.Lang.Object) element).Handle);
				__args [1] = new JniArgumentValue ((object) viewport == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewport).Handle);
				__args [2] = new JniArgumentValue (forceMeasure);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getMeasuredSizeForElement.(Lcom/devexpress/dxlistview/layouts/LayoutElement;Landroid/graphics/Rect;Z)I", this, __args);
				return __rm;
			} finally {
				// Two object handles crossed into Java, so both wrappers are kept alive until the
				// call ends.
				global::System.GC.KeepAlive (element);
				global::System.GC.KeepAlive (viewport);
			}
		}

		static Delegate cb_getSize_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetGetSize_Landroid_graphics_Rect_Handler ()
		{
			if (cb_getSize_Landroid_graphics_Rect_ == null)
				cb_getSize_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetSize_Landroid_graphics_Rect_);
			return cb_getSize_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Same shape as the other Rect-to-int callbacks, here forwarding to GetSize.
		/// </summary>
		static int n_GetSize_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var frame = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_frame, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetSize (frame);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("getSize", "(Landroid/graphics/Rect;)I", "GetGetSize_Landroid_graphics_Rect_Handler")]
		protected override unsafe int GetSize (global::Android.Graphics.Rect? frame)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				// The int result of getSize is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getSize.(Landroid/graphics/Rect;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (frame);
			}
		}

		static Delegate cb_getStartBound_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetGetStartBound_Landroid_graphics_Rect_Handler ()
		{
			if (cb_getStartBound_Landroid_graphics_Rect_ == null)
				cb_getStartBound_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetStartBound_Landroid_graphics_Rect_);
			return cb_getStartBound_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Same shape as n_GetEndBound_Landroid_graphics_Rect_, forwarding to GetStartBound
		/// instead.
		/// </summary>
		static int n_GetStartBound_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var frame = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_frame, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetStartBound (frame);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("getStartBound", "(Landroid/graphics/Rect;)I", "GetGetStartBound_Landroid_graphics_Rect_Handler")]
		protected override unsafe int GetStartBound (global::Android.Graphics.Rect? frame)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) frame == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				// The start and end bounds come from two separate Java methods, each taking the
				// same frame and returning an int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getStartBound.(Landroid/graphics/Rect;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (frame);
			}
		}

		static Delegate cb_makeLayoutCorrection_I;
#pragma warning disable 0169
		static Delegate GetMakeLayoutCorrection_IHandler ()
		{
			if (cb_makeLayoutCorrection_I == null)
				cb_makeLayoutCorrection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_MakeLayoutCorrection_I);
			return cb_makeLayoutCorrection_I;
		}

		/// <summary>
		/// The int delta goes to the managed override, and the Point it returns goes back to Java
		/// as a local reference.
		/// </summary>
		static IntPtr n_MakeLayoutCorrection_I (IntPtr jnienv, IntPtr native__this, int delta)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MakeLayoutCorrection (delta));
		}
#pragma warning restore 0169

		[Register ("makeLayoutCorrection", "(I)Landroid/graphics/Point;", "GetMakeLayoutCorrection_IHandler")]
		protected override unsafe global::Android.Graphics.Point MakeLayoutCorrection (int delta)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (delta);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("makeLayoutCorrection.(I)Landroid/graphics/Point;", this, __args);
				// As with CreatePadding, the ! yields a non-nullable Point from the handle Java
				// returned.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate cb_measureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_;
#pragma warning disable 0169
		static Delegate GetMeasureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_Handler ()
		{
			if (cb_measureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_ == null)
				cb_measureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_MeasureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_);
			return cb_measureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_;
		}

		/// <summary>
		/// Void callback, so nothing is returned. The ! on view and availableSize asserts that both
		/// resolve to managed objects.
		/// </summary>
		static void n_MeasureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_ (IntPtr jnienv, IntPtr native__this, int viewType, IntPtr native_view, IntPtr native_availableSize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.ComplexHorizontalItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			var availableSize = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXSize> (native_availableSize, JniHandleOwnership.DoNotTransfer)!;
			__this.MeasureView (viewType, view, availableSize);
		}
#pragma warning restore 0169

		[Register ("measureView", "(ILandroid/view/View;Lcom/devexpress/dxlistview/core/DXSize;)V", "GetMeasureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_Handler")]
		protected override unsafe void MeasureView (int viewType, global::Android.Views.View view, global::DevExpress.Android.CollectionView.Core.DXSize availableSize)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (viewType);
				// The view follows the usual null-to-zero-handle rule. availableSize is read
				// through its own Handle without a cast, which implies DXSize is itself a Java
				// object wrapper.
				__args [1] = new JniArgumentValue ((object) view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue ((object) availableSize == null ? IntPtr.Zero : availableSize.Handle);
				// Void invocation: Java returns nothing, so there is no result to convert.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("measureView.(ILandroid/view/View;Lcom/devexpress/dxlistview/core/DXSize;)V", this, __args);
			} finally {
				// Both object arguments were passed as raw handles, so both are kept alive until
				// the Java call ends.
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (availableSize);
			}
		}

		/// <summary>
		/// Created once, when the type is first used. The class name must equal the one in the
		/// Register attribute on the class, and every handle, property and invocation above reads
		/// this table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/dxlistview/layouts/ComplexHorizontalItemsLayout", typeof (ComplexHorizontalItemsLayout));
	}
}
