/*
 * Exposes a Java class to managed code with only a no-argument constructor. Building the managed
 * object also creates and binds its Java instance.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Android.Navigation.Navigationdrawer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='StarSizeCalculator']"
	[global::Android.Runtime.Register ("com/devexpress/navigation/navigationdrawer/StarSizeCalculator", DoNotGenerateAcw=true)]
	public class StarSizeCalculator : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/StarSizeCalculator", typeof (StarSizeCalculator));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides who owns the
		/// reference.
		/// </summary>
		protected StarSizeCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='StarSizeCalculator']/constructor[@name='StarSizeCalculator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StarSizeCalculator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass get its own Java class. The new
				// local reference is handed to this wrapper before the Java constructor is
				// finished.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}

}
