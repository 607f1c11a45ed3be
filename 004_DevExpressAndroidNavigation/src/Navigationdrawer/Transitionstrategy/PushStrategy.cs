/*
 * Exposes the Java PushStrategy class, which extends SlideOnTopStrategy, to C#; all drawer
 * behavior is inherited and runs in Java. The protected constructor wraps a Java object that
 * already exists. The public constructor creates a new Java object in four steps: it converts its
 * eight arguments to JNI values, starts instance creation, binds the new handle to this wrapper,
 * and then finishes creation. Temporary references made for that call are released afterwards.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy {
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/navigation/navigationdrawer/transitionstrategy/PushStrategy", DoNotGenerateAcw=true)]
	public class PushStrategy : global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SlideOnTopStrategy {

		/// <summary>
		/// new hides the inherited class_ref, so this type reports the PushStrategy Java class
		/// instead of its parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

				/// <summary>
				/// Member table for the PushStrategy Java class, shared by all instances.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/transitionstrategy/PushStrategy", typeof (global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.PushStrategy));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports PushStrategy's own Java class and managed type to the base wrapper, so lookups
		/// start from this type rather than from SlideOnTopStrategy.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java PushStrategy reaches managed code. It wraps the reference and
		/// creates no new Java object.
		/// </summary>
		protected PushStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='PushStrategy']/constructor[@name='PushStrategy' and count(parameter)=8 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='android.view.View'] and parameter[4][@type='androidx.customview.widget.ViewDragHelper'] and parameter[5][@type='com.devexpress.navigation.navigationdrawer.DrawerSizeCalculator'] and parameter[6][@type='com.devexpress.navigation.common.Position'] and parameter[7][@type='boolean'] and parameter[8][@type='java.util.List&lt;com.devexpress.navigation.navigationdrawer.DrawerView.OnDrawerStateChangedListener&gt;']]"
		[Register (".ctor", "(Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroidx/customview/widget/ViewDragHelper;Lcom/devexpress/navigation/navigationdrawer/DrawerSizeCalculator;Lcom/devexpress/navigation/common/Position;ZLjava/util/List;)V", "")]
		public unsafe PushStrategy (global::Android.Views.View? sidePanel, global::Android.Views.View? parentView, global::Android.Views.View? drawerView, global::AndroidX.CustomView.Widget.ViewDragHelper? dragHelper, global::DevExpress.Android.Navigation.Navigationdrawer.DrawerSizeCalculator? sizeCalculator, global::DevExpress.Android.Navigation.Common.Position? position, bool isOpen, global::System.Collections.Generic.IList<global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener?>? onDrawerStateChangedListeners)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this wrapper is already bound to a Java object, so creating
			// another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The listener list is turned into a Java list held as a local reference. That
			// reference is deleted in the finally block whether or not construction throws.
			IntPtr native_onDrawerStateChangedListeners = global::Android.Runtime.JavaList<global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener>.ToLocalJniHandle (onDrawerStateChangedListeners);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// Each null reference argument becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((sidePanel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sidePanel).Handle);
				__args [1] = new JniArgumentValue ((parentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
				__args [2] = new JniArgumentValue ((drawerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawerView).Handle);
				__args [3] = new JniArgumentValue ((dragHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dragHelper).Handle);
				__args [4] = new JniArgumentValue ((sizeCalculator == null) ? IntPtr.Zero : sizeCalculator.Handle);
				__args [5] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				// isOpen fills the seventh slot as a JNI boolean, matching Z in the signature.
				__args [6] = new JniArgumentValue (isOpen);
				__args [7] = new JniArgumentValue (native_onDrawerStateChangedListeners);
				// Creation uses this.GetType(), so a C# subclass is built as its own registered
				// Java type. The signature string must list the eight argument types in the same
				// order as the slots.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroidx/customview/widget/ViewDragHelper;Lcom/devexpress/navigation/navigationdrawer/DrawerSizeCalculator;Lcom/devexpress/navigation/common/Position;ZLjava/util/List;)V", this.GetType (), __args);
				// The handle is bound before FinishCreateInstance, so the wrapper is already
				// attached when the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroidx/customview/widget/ViewDragHelper;Lcom/devexpress/navigation/navigationdrawer/DrawerSizeCalculator;Lcom/devexpress/navigation/common/Position;ZLjava/util/List;)V", this, __args);
			} finally {
				// Deletes only the temporary list reference; the arguments themselves are not
				// released here.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_onDrawerStateChangedListeners);
				// Each managed argument is kept reachable until the Java constructor has returned
				// and no longer needs its handle.
				global::System.GC.KeepAlive (sidePanel);
				global::System.GC.KeepAlive (parentView);
				global::System.GC.KeepAlive (drawerView);
				global::System.GC.KeepAlive (dragHelper);
				global::System.GC.KeepAlive (sizeCalculator);
				global::System.GC.KeepAlive (position);
				global::System.GC.KeepAlive (onDrawerStateChangedListeners);
			}
		}

	}
}
