/*
 * Wraps a Java size object with an integer width and height, so managed code can create one, read
 * each value and change both at once through SetSize. Each managed call goes through the shared
 * _members table, which ties the JNI class name to this type and finds methods by name plus
 * signature. The n_ methods carry calls the other way: Java calls them when a managed subclass
 * overrides Height, Width or SetSize. Each handler delegate is built on first request and then
 * kept in its cb_ field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Tabs.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='MeasuredSize']"
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/utils/MeasuredSize", DoNotGenerateAcw=true)]
	public class MeasuredSize : global::Java.Lang.Object {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='MeasuredSize']/constructor[@name='MeasuredSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe MeasuredSize (int width, int height)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this wrapper, the constructor skips
			// creating another one.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The two ints are packed on the stack in the order of the JNI signature (II)V:
				// width first, then height.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				// Creation is split in two steps. StartCreateInstance makes the Java object for
				// the runtime type from GetType(), which may be a managed subclass.
				// FinishCreateInstance completes construction after the handle is stored.
				var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
				// TransferLocalRef hands the JNI local reference to this wrapper, which keeps its
				// own reference from here on. The handle is set before FinishCreateInstance so the
				// instance can already be reached through Handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='MeasuredSize']/method[@name='getHeight' and count(parameter)=0]"
		public virtual unsafe int Height {
			// The third argument names the connector GetGetHeightHandler, which the runtime uses
			// to send Java calls to a managed override of this getter.
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				try {
					// The key joins the Java method name and its JNI signature, and the Java int
					// is returned as is.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getHeight.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='MeasuredSize']/method[@name='getWidth' and count(parameter)=0]"
		public virtual unsafe int Width {
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getWidth.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.utils']/class[@name='MeasuredSize']/method[@name='setSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setSize", "(II)V", "GetSetSize_IIHandler")]
		public virtual unsafe void SetSize (int width, int height)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				// The Java object is changed in place, and nothing comes back.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSize.(II)V", this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Cached delegate for n_GetHeight; it stays null until GetGetHeightHandler first runs.
		/// </summary>
		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Java calls this method. It finds the managed wrapper for the Java receiver without
		/// taking ownership of its reference, then reads Height, so any override runs.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Utils.MeasuredSize __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Utils.MeasuredSize> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Java calls this for getWidth, and it returns whatever the managed Width getter gives.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Utils.MeasuredSize __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Utils.MeasuredSize> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		static Delegate cb_setSize_II;
#pragma warning disable 0169
		static Delegate GetSetSize_IIHandler ()
		{
			if (cb_setSize_II == null)
				cb_setSize_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetSize_II);
			return cb_setSize_II;
		}

		/// <summary>
		/// Java calls this for setSize, and width and height pass unchanged to the managed SetSize,
		/// which may be overridden.
		/// </summary>
		static void n_SetSize_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::DevExpress.Android.Navigation.Tabs.Utils.MeasuredSize __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Utils.MeasuredSize> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSize (width, height);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// There is one table for this class. It resolves the Java class and caches method lookups
		/// for every call in this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/utils/MeasuredSize", typeof (MeasuredSize));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the base class the Java class and managed type
			// this wrapper binds. The runtime uses them to choose between virtual and non-virtual
			// calls when a subclass is involved.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists, and transfer says
		/// whether the wrapper takes over the given reference.
		/// </summary>
		protected MeasuredSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
