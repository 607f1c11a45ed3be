/*
 * Exposes a Java calculator class to C# by forwarding each member through JNI to the Java class
 * named in the Register attribute. A caller constructs it with a tabs view and an integer edge
 * offset, then calls Update, IndicatorOffset and GetIndicatorLength. Each managed call packs its
 * arguments into a stack-allocated JniArgumentValue array and invokes the Java method by its
 * name-and-signature id through the shared static _members table. Calls also run the other way:
 * each virtual member has a static n_ callback, and a Get...Handler method builds its delegate
 * lazily, so Java code calling that method reaches a managed override.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace DevExpress.Android.Navigation.Tabs.Utils.Calculators {
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/utils/calculators/ActiveIndicatorScrollingCalculator", DoNotGenerateAcw=true)]
	public class ActiveIndicatorScrollingCalculator : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class lookup and method ids for every member; all properties and calls
		/// below go through it, so this JNI class name must match the one in the Register
		/// attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/utils/calculators/ActiveIndicatorScrollingCalculator", typeof (ActiveIndicatorScrollingCalculator));

		/// <summary>
		/// Returns the JNI class handle; 'new' hides the inherited class_ref so code in this
		/// assembly gets this class rather than the base one.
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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both threshold members return this binding's own Java class and managed type from
			// _members, so the base class sees this type rather than an inherited one.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether this managed object takes over
		/// the given reference.
		/// </summary>
		protected ActiveIndicatorScrollingCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/devexpress/navigation/TabsView;I)V", "")]
		public unsafe ActiveIndicatorScrollingCalculator (global::DevExpress.Android.Navigation.TabsView tabsView, int edgeOffset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/devexpress/navigation/TabsView;I)V";

			// A nonzero Handle means a Java peer already exists for this object, so a second Java
			// instance must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null tabsView becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (tabsView == null ? IntPtr.Zero : ((global::Java.Lang.Object) tabsView).Handle);
				__args [1] = new JniArgumentValue (edgeOffset);
				// StartCreateInstance receives the runtime type, so a managed subclass gets a
				// matching Java object; SetHandle must bind that reference before
				// FinishCreateInstance completes construction with the same id and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps tabsView reachable until the JNI calls finish, since only its raw handle
				// was passed.
				GC.KeepAlive (tabsView);
			}
		}

		/// <summary>
		/// Created on first request and reused for every later registration.
		/// </summary>
		static Delegate cb_getIndicatorOffset;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of IndicatorOffset and looked up by that name, which is
		/// why the unused-member warning is suppressed around it.
		/// </summary>
		static Delegate GetGetIndicatorOffsetHandler ()
		{
			if (cb_getIndicatorOffset == null)
				cb_getIndicatorOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIndicatorOffset);
			return cb_getIndicatorOffset;
		}

		static int n_GetIndicatorOffset (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference passed in by Java owned by the caller, so the
			// wrapper must not release it.
			global::DevExpress.Android.Navigation.Tabs.Utils.Calculators.ActiveIndicatorScrollingCalculator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Utils.Calculators.ActiveIndicatorScrollingCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override answers the Java call.
			return __this.IndicatorOffset;
		}
#pragma warning restore 0169

		public virtual unsafe int IndicatorOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils.calculators']/class[@name='ActiveIndicatorScrollingCalculator']/method[@name='getIndicatorOffset' and count(parameter)=0]"
			[Register ("getIndicatorOffset", "()I", "GetGetIndicatorOffsetHandler")]
			get {
				const string __id = "getIndicatorOffset.()I";
		try {
					// There are no arguments, so null replaces the argument array; the Java int
					// result is returned unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getIndicatorLength_Lcom_devexpress_navigation_common_Position_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetIndicatorLength_Lcom_devexpress_navigation_common_Position_Ljava_util_List_Handler ()
		{
			if (cb_getIndicatorLength_Lcom_devexpress_navigation_common_Position_Ljava_util_List_ == null)
				cb_getIndicatorLength_Lcom_devexpress_navigation_common_Position_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetIndicatorLength_Lcom_devexpress_navigation_common_Position_Ljava_util_List_);
			return cb_getIndicatorLength_Lcom_devexpress_navigation_common_Position_Ljava_util_List_;
		}

		static int n_GetIndicatorLength_Lcom_devexpress_navigation_common_Position_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position, IntPtr native_tabItems)
		{
			global::DevExpress.Android.Navigation.Tabs.Utils.Calculators.ActiveIndicatorScrollingCalculator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Utils.Calculators.ActiveIndicatorScrollingCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Navigation.Common.Position position = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.Position> (native_position, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list as an IList without taking ownership of
			// native_tabItems.
			global::System.Collections.Generic.IList<global::DevExpress.Android.Navigation.Tabs.Views.TabItemView> tabItems = global::Android.Runtime.JavaList<global::DevExpress.Android.Navigation.Tabs.Views.TabItemView>.FromJniHandle (native_tabItems, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetIndicatorLength (position, tabItems);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils.calculators']/class[@name='ActiveIndicatorScrollingCalculator']/method[@name='getIndicatorLength' and count(parameter)=2 and parameter[1][@type='com.devexpress.navigation.common.Position'] and parameter[2][@type='java.util.List&lt;com.devexpress.navigation.tabs.views.TabItemView&gt;']]"
		[Register ("getIndicatorLength", "(Lcom/devexpress/navigation/common/Position;Ljava/util/List;)I", "GetGetIndicatorLength_Lcom_devexpress_navigation_common_Position_Ljava_util_List_Handler")]
		public virtual unsafe int GetIndicatorLength (global::DevExpress.Android.Navigation.Common.Position position, global::System.Collections.Generic.IList<global::DevExpress.Android.Navigation.Tabs.Views.TabItemView> tabItems)
		{
			const string __id = "getIndicatorLength.(Lcom/devexpress/navigation/common/Position;Ljava/util/List;)I";
			// The list is turned into a new local Java reference before the try, so the finally
			// block can always delete it; skipping the delete would leave one local reference
			// behind per call.
			IntPtr native_tabItems = global::Android.Runtime.JavaList<global::DevExpress.Android.Navigation.Tabs.Views.TabItemView>.ToLocalJniHandle (tabItems);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null position is sent to Java as null.
			__args [0] = new JniArgumentValue (position == null ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
			__args [1] = new JniArgumentValue (native_tabItems);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			// Releases the local list reference made above, whether the Java call returned or
			// threw.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tabItems);
			// Keeps both managed arguments reachable until the JNI call has finished with their
			// handles.
			GC.KeepAlive (position);
			GC.KeepAlive (tabItems);
		}
		}

		static Delegate cb_update_IF;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily like the other handlers and named in Update's Register attribute.
		/// </summary>
		static Delegate GetUpdate_IFHandler ()
		{
			if (cb_update_IF == null)
				cb_update_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_V) n_Update_IF);
			return cb_update_IF;
		}

		static void n_Update_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			global::DevExpress.Android.Navigation.Tabs.Utils.Calculators.ActiveIndicatorScrollingCalculator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Utils.Calculators.ActiveIndicatorScrollingCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes p0 and p1 straight through, so a managed override of Update receives the same
			// int and float that Java sent.
			__this.Update (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils.calculators']/class[@name='ActiveIndicatorScrollingCalculator']/method[@name='update' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("update", "(IF)V", "GetUpdate_IFHandler")]
		public virtual unsafe void Update (int p0, float p1)
		{
			const string __id = "update.(IF)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Both values go to Java unchanged as an int and a float; the Java method returns
			// nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
		}

	}
}
