/*
 * Binds an abstract Java layout class to .NET through a concrete subclass whose every override
 * forwards to the Java object behind it. A shared JniPeerMembers instance, keyed on the Java class
 * name, resolves and caches each method from a "name.signature" string. Each call packs its
 * arguments into a stack buffer, invokes the Java method on this instance through JNI, and
 * converts the result back. Object results are wrapped as managed peers, int results are returned
 * as they are, and reference arguments are kept alive until the Java call has finished.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Layouts
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']"
	[global::Android.Runtime.Register("com/devexpress/dxlistview/layouts/ComplexItemsLayout", DoNotGenerateAcw=true)]
	internal class ComplexItemsLayoutInvoker : ComplexItemsLayout {


		/// <summary>
		/// Shared by all instances: it resolves Java method IDs by the name plus JNI signature
		/// strings below, so each lookup is paid once per signature rather than once per call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/layouts/ComplexItemsLayout", typeof (ComplexItemsLayoutInvoker));

		/// <summary>
		/// Returning the class-level member cache here makes the base class's JNI machinery resolve
		/// against this Java class instead of a parent binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Always the same static instance, so every invoker object shares one method cache.
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this type against the object's actual type when choosing how to
		/// dispatch; here it is the invoker type recorded in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(ComplexItemsLayoutInvoker) passed when _members was
			// built.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// incoming reference or leaves it with the caller.
		/// </summary>
		public ComplexItemsLayoutInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}



		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='calculateFrameWithCurrentOffset' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Rect']]"
		[global::Android.Runtime.Register ("calculateFrameWithCurrentOffset", "(IILandroid/graphics/Rect;)Landroid/graphics/Rect;", "GetCalculateFrameWithCurrentOffset_IILandroid_graphics_Rect_Handler")]
		protected override unsafe global::Android.Graphics.Rect CalculateFrameWithCurrentOffset (int p0, int p1, global::Android.Graphics.Rect p2)
		{
			// The text after the dot is the JNI signature and must match the Java declaration
			// exactly, or the lookup fails on first call;
			// "(IILandroid/graphics/Rect;)Landroid/graphics/Rect;" reads as int, int, Rect
			// returning Rect.
			const global::System.String __id = "calculateFrameWithCurrentOffset.(IILandroid/graphics/Rect;)Landroid/graphics/Rect;";
			try {
				// Stack memory avoids a heap allocation per call and is freed on return; the count
				// must equal the number of Java parameters.
				JniArgumentValue* __w_args = stackalloc JniArgumentValue [3];
				__w_args [0] = new JniArgumentValue (p0);
				__w_args [1] = new JniArgumentValue (p1);
				// A null managed Rect is sent as a zero handle, which Java sees as null; otherwise
				// the peer's existing Java reference is passed, not a copy.
				__w_args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The call is virtual on the Java object, so it runs whatever concrete Java
				// subclass implements the abstract method.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __w_args);
				// TransferLocalRef lets the wrapper take over and release the JNI local reference;
				// the ! only silences nullable analysis and adds no check, so a null Java result
				// still comes back null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed Rect reachable until the JNI call returns, so collection
				// cannot release its Java handle while Java is still reading it.
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='calculateLayoutContentSize' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='android.graphics.Rect']]"
		[global::Android.Runtime.Register ("calculateLayoutContentSize", "(IIILandroid/graphics/Rect;)Lcom/devexpress/dxlistview/core/DXSize;", "GetCalculateLayoutContentSize_IIILandroid_graphics_Rect_Handler")]
		protected override unsafe global::DevExpress.Android.CollectionView.Core.DXSize CalculateLayoutContentSize (int p0, int p1, int p2, global::Android.Graphics.Rect p3)
		{
			// Signature reads as three ints and a Rect, returning a DXSize object.
			const global::System.String __id = "calculateLayoutContentSize.(IIILandroid/graphics/Rect;)Lcom/devexpress/dxlistview/core/DXSize;";
			try {
				JniArgumentValue* __w_args = stackalloc JniArgumentValue [4];
				__w_args [0] = new JniArgumentValue (p0);
				__w_args [1] = new JniArgumentValue (p1);
				__w_args [2] = new JniArgumentValue (p2);
				// Same null-to-zero-handle rule as the other Rect arguments; only this last
				// argument is a reference, so it alone needs KeepAlive below.
				__w_args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __w_args);
				// The DXSize returned by Java is wrapped in a managed peer, taking over the local
				// reference as in CalculateFrameWithCurrentOffset.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='createEmptySize' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[global::Android.Runtime.Register ("createEmptySize", "(Landroid/graphics/Rect;)Lcom/devexpress/dxlistview/core/DXSize;", "GetCreateEmptySize_Landroid_graphics_Rect_Handler")]
		protected override unsafe global::DevExpress.Android.CollectionView.Core.DXSize CreateEmptySize (global::Android.Graphics.Rect p0)
		{
			// Signature reads as one Rect argument returning a DXSize.
			const global::System.String __id = "createEmptySize.(Landroid/graphics/Rect;)Lcom/devexpress/dxlistview/core/DXSize;";
			try {
				JniArgumentValue* __w_args = stackalloc JniArgumentValue [1];
				__w_args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __w_args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the Rect argument alive through the Java call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='createPadding' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("createPadding", "(I)Lcom/devexpress/dxlistview/layouts/Thickness;", "GetCreatePadding_IHandler")]
		protected override unsafe global::DevExpress.Android.CollectionView.Layouts.Thickness CreatePadding (int p0)
		{
			// Only an int is passed, so there is no object to keep alive and the finally block
			// below is empty; the result is a Thickness object wrapped as a peer.
			const global::System.String __id = "createPadding.(I)Lcom/devexpress/dxlistview/layouts/Thickness;";
			try {
				JniArgumentValue* __w_args = stackalloc JniArgumentValue [1];
				__w_args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __w_args);
				// A Java null comes back as null despite the !.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.Thickness> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getEndBound' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[global::Android.Runtime.Register ("getEndBound", "(Landroid/graphics/Rect;)I", "GetGetEndBound_Landroid_graphics_Rect_Handler")]
		protected override unsafe int GetEndBound (global::Android.Graphics.Rect p0)
		{
			const global::System.String __id = "getEndBound.(Landroid/graphics/Rect;)I";
			try {
				JniArgumentValue* __w_args = stackalloc JniArgumentValue [1];
				__w_args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Primitive results need no wrapping or reference handling and are returned
				// directly.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __w_args);
				return __rm;
			} finally {
				// Keeps the Rect alive until the int result is back.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getMeasureHeight' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getMeasureHeight", "(II)I", "GetGetMeasureHeight_IIHandler")]
		public override unsafe int GetMeasureHeight (int p0, int p1)
		{
			// Both arguments and the result are ints, so no marshaling or KeepAlive is needed.
			const global::System.String __id = "getMeasureHeight.(II)I";
			try {
				JniArgumentValue* __w_args = stackalloc JniArgumentValue [2];
				__w_args [0] = new JniArgumentValue (p0);
				__w_args [1] = new JniArgumentValue (p1);
				// Dispatches virtually to the Java implementation and returns its int unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __w_args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getMeasureWidth' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getMeasureWidth", "(II)I", "GetGetMeasureWidth_IIHandler")]
		public override unsafe int GetMeasureWidth (int p0, int p1)
		{
			// Same shape as GetMeasureHeight: two ints in, one int out.
			const global::System.String __id = "getMeasureWidth.(II)I";
			try {
				JniArgumentValue* __w_args = stackalloc JniArgumentValue [2];
				__w_args [0] = new JniArgumentValue (p0);
				__w_args [1] = new JniArgumentValue (p1);
				// The int result passes straight through.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __w_args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getMeasuredSizeForElement' and count(parameter)=3 and parameter[1][@type='com.devexpress.dxlistview.layouts.LayoutElement'] and parameter[2][@type='android.graphics.Rect'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("getMeasuredSizeForElement", "(Lcom/devexpress/dxlistview/layouts/LayoutElement;Landroid/graphics/Rect;Z)I", "GetGetMeasuredSizeForElement_Lcom_devexpress_dxlistview_layouts_LayoutElement_Landroid_graphics_Rect_ZHandler")]
		protected override unsafe int GetMeasuredSizeForElement (global::DevExpress.Android.CollectionView.Layouts.LayoutElement p0, global::Android.Graphics.Rect p1, bool p2)
		{
			// Signature reads as LayoutElement, Rect and boolean (Z), returning int.
			const global::System.String __id = "getMeasuredSizeForElement.(Lcom/devexpress/dxlistview/layouts/LayoutElement;Landroid/graphics/Rect;Z)I";
			try {
				JniArgumentValue* __w_args = stackalloc JniArgumentValue [3];
				// The LayoutElement and the Rect each go across as their existing Java handles, or
				// as zero when null.
				__w_args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__w_args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The bool is marshaled as a JNI boolean.
				__w_args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __w_args);
				return __rm;
			} finally {
				// Both reference arguments must stay reachable until Java returns; the bool needs
				// nothing.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getSize' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[global::Android.Runtime.Register ("getSize", "(Landroid/graphics/Rect;)I", "GetGetSize_Landroid_graphics_Rect_Handler")]
		protected override unsafe int GetSize (global::Android.Graphics.Rect p0)
		{
			// Signature reads as Rect returning int.
			const global::System.String __id = "getSize.(Landroid/graphics/Rect;)I";
			try {
				JniArgumentValue* __w_args = stackalloc JniArgumentValue [1];
				__w_args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Dispatched virtually; the Java result is returned without change.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __w_args);
				return __rm;
			} finally {
				// Holds the Rect until the call completes.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='getStartBound' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[global::Android.Runtime.Register ("getStartBound", "(Landroid/graphics/Rect;)I", "GetGetStartBound_Landroid_graphics_Rect_Handler")]
		protected override unsafe int GetStartBound (global::Android.Graphics.Rect p0)
		{
			// Same pattern as GetSize: one Rect in, one int out.
			const global::System.String __id = "getStartBound.(Landroid/graphics/Rect;)I";
			try {
				JniArgumentValue* __w_args = stackalloc JniArgumentValue [1];
				__w_args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __w_args);
				return __rm;
			} finally {
				// Keeps the Rect alive for the duration of the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='makeLayoutCorrection' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("makeLayoutCorrection", "(I)Landroid/graphics/Point;", "GetMakeLayoutCorrection_IHandler")]
		protected override unsafe global::Android.Graphics.Point MakeLayoutCorrection (int p0)
		{
			// Signature reads as int returning a Point object; with only an int argument the
			// finally block below stays empty.
			const global::System.String __id = "makeLayoutCorrection.(I)Landroid/graphics/Point;";
			try {
				JniArgumentValue* __w_args = stackalloc JniArgumentValue [1];
				__w_args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __w_args);
				// Wraps the returned Point and takes over its local reference; a null result is
				// not checked.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.layouts']/class[@name='ComplexItemsLayout']/method[@name='measureView' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.view.View'] and parameter[3][@type='com.devexpress.dxlistview.core.DXSize']]"
		[global::Android.Runtime.Register ("measureView", "(ILandroid/view/View;Lcom/devexpress/dxlistview/core/DXSize;)V", "GetMeasureView_ILandroid_view_View_Lcom_devexpress_dxlistview_core_DXSize_Handler")]
		protected override unsafe void MeasureView (int p0, global::Android.Views.View p1, global::DevExpress.Android.CollectionView.Core.DXSize p2)
		{
			// Signature reads as int, View and DXSize with a V (void) return, so nothing is
			// converted back.
			const global::System.String __id = "measureView.(ILandroid/view/View;Lcom/devexpress/dxlistview/core/DXSize;)V";
			try {
				JniArgumentValue* __w_args = stackalloc JniArgumentValue [3];
				__w_args [0] = new JniArgumentValue (p0);
				__w_args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__w_args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Uses the void invoke because the signature returns nothing; any effect happens
				// on the Java side.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __w_args);
			} finally {
				// Both the View and the DXSize are reference arguments and are kept alive until
				// the call returns.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

	}
}
