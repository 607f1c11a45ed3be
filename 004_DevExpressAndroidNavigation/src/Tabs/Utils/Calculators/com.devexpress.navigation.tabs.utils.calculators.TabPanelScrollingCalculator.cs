/*
 * Wraps the Java class
 * com/devexpress/navigation/tabs/utils/calculators/TabPanelScrollingCalculator, which is built
 * from a TabsView and an int edge offset. It exposes three methods that each take an int position
 * and a float offset: two return an int scroll value and Update returns nothing. Each call packs
 * its two arguments into a stack buffer and invokes the Java method as a virtual call through the
 * shared _members table. The paired static handler getters and n_ callbacks route calls made from
 * Java back into the managed virtual methods, so a managed subclass can override them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Tabs.Utils.Calculators {
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/utils/calculators/TabPanelScrollingCalculator", DoNotGenerateAcw=true)]
	public class TabPanelScrollingCalculator : global::Java.Lang.Object {

		/// <summary>
		/// Hides the base class_ref and returns the JNI class handle resolved by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared _members lets base-class plumbing resolve members against this
			// Java class.
			get { return _members; }
		}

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
		/// Used by the runtime to wrap an existing Java reference; transfer states whether this
		/// wrapper takes ownership of it.
		/// </summary>
		protected TabPanelScrollingCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java class name must match the Register attribute above, since every method key is
		/// resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/utils/calculators/TabPanelScrollingCalculator", typeof (TabPanelScrollingCalculator));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils.calculators']/class[@name='TabPanelScrollingCalculator']/constructor[@name='TabPanelScrollingCalculator' and count(parameter)=2 and parameter[1][@type='com.devexpress.navigation.TabsView'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/navigation/TabsView;I)V", "")]
		public unsafe TabPanelScrollingCalculator (global::DevExpress.Android.Navigation.TabsView tabsView, int edgeOffset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null tabsView is sent as IntPtr.Zero, which Java receives as null; otherwise
				// only the raw handle is passed.
				__args [0] = new JniArgumentValue ((tabsView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabsView).Handle);
				__args [1] = new JniArgumentValue (edgeOffset);
				// The signature "(Lcom/devexpress/navigation/TabsView;I)V" selects the Java
				// constructor taking a TabsView and an int.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/navigation/TabsView;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/navigation/TabsView;I)V", this, __args);
			} finally {
				// Only tabsView's raw handle went into the argument buffer, so KeepAlive stops the
				// managed wrapper from being collected before the Java constructor has finished.
				global::System.GC.KeepAlive (tabsView);
			}
		}

		/// <summary>
		/// The delegate is created lazily on first request and then reused; it is reached only by
		/// name through the Register attribute, hence the disabled unused-member warning.
		/// </summary>
		static Delegate cb_getCenterTargetScroll_IF;
#pragma warning disable 0169
		static Delegate GetGetCenterTargetScroll_IFHandler ()
		{
			if (cb_getCenterTargetScroll_IF == null)
				cb_getCenterTargetScroll_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_I) n_GetCenterTargetScroll_IF);
			return cb_getCenterTargetScroll_IF;
		}

		static int n_GetCenterTargetScroll_IF (IntPtr jnienv, IntPtr native__this, int position, float positionOffset)
		{
			// Finds the managed wrapper for the Java object without taking ownership, then calls
			// the virtual method so a managed override runs.
			global::DevExpress.Android.Navigation.Tabs.Utils.Calculators.TabPanelScrollingCalculator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Utils.Calculators.TabPanelScrollingCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetCenterTargetScroll (position, positionOffset);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils.calculators']/class[@name='TabPanelScrollingCalculator']/method[@name='getCenterTargetScroll' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("getCenterTargetScroll", "(IF)I", "GetGetCenterTargetScroll_IFHandler")]
		public virtual unsafe int GetCenterTargetScroll (int position, float positionOffset)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (positionOffset);
				// "(IF)I" means an int and a float in and an int out; for example,
				// GetCenterTargetScroll(2, 0.5f) sends slot 0 = 2 and slot 1 = 0.5f and returns
				// the int computed by Java.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getCenterTargetScroll.(IF)I", this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Same lazy caching as the other handler fields, for the edge variant.
		/// </summary>
		static Delegate cb_getEdgeTargetScroll_IF;
#pragma warning disable 0169
		static Delegate GetGetEdgeTargetScroll_IFHandler ()
		{
			if (cb_getEdgeTargetScroll_IF == null)
				cb_getEdgeTargetScroll_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_I) n_GetEdgeTargetScroll_IF);
			return cb_getEdgeTargetScroll_IF;
		}

		static int n_GetEdgeTargetScroll_IF (IntPtr jnienv, IntPtr native__this, int position, float positionOffset)
		{
			// Resolves the wrapper as in the centre callback and forwards to GetEdgeTargetScroll.
			global::DevExpress.Android.Navigation.Tabs.Utils.Calculators.TabPanelScrollingCalculator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Utils.Calculators.TabPanelScrollingCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetEdgeTargetScroll (position, positionOffset);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils.calculators']/class[@name='TabPanelScrollingCalculator']/method[@name='getEdgeTargetScroll' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("getEdgeTargetScroll", "(IF)I", "GetGetEdgeTargetScroll_IFHandler")]
		public virtual unsafe int GetEdgeTargetScroll (int position, float positionOffset)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (positionOffset);
				// Uses the same "(IF)I" argument layout as GetCenterTargetScroll, so both methods
				// accept the same inputs.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getEdgeTargetScroll.(IF)I", this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Same lazy caching of the callback delegate, for update.
		/// </summary>
		static Delegate cb_update_IF;
#pragma warning disable 0169
		static Delegate GetUpdate_IFHandler ()
		{
			if (cb_update_IF == null)
				cb_update_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_V) n_Update_IF);
			return cb_update_IF;
		}

		static void n_Update_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			global::DevExpress.Android.Navigation.Tabs.Utils.Calculators.TabPanelScrollingCalculator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Utils.Calculators.TabPanelScrollingCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int and float received from Java unchanged to Update, so a managed
			// override receives them.
			__this.Update (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils.calculators']/class[@name='TabPanelScrollingCalculator']/method[@name='update' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("update", "(IF)V", "GetUpdate_IFHandler")]
		public virtual unsafe void Update (int p0, float p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// "(IF)V" passes the int and the float and expects no return value.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("update.(IF)V", this, __args);
			} finally {
			}
		}

	}
}
