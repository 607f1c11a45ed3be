/*
 * Exposes a Java enum's constants Push, Reveal, SlideOnTop and Split as static properties, plus
 * its valueOf and values methods. Every property access reads the Java static field through the
 * shared peer-member table and wraps the result. Because there is no managed cache, each read
 * crosses JNI, and callers in hot paths may want to store the value.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Android.Navigation.Navigationdrawer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='Transition']"
	[global::Android.Runtime.Register ("com/devexpress/navigation/navigationdrawer/Transition", DoNotGenerateAcw=true)]
	public sealed class Transition : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='Transition']/field[@name='Push']"
		[Register ("Push")]
		public static global::DevExpress.Android.Navigation.Navigationdrawer.Transition Push {
			get {
				// The field key combines the Java field name and its JNI type signature, separated
				// by a dot.
				const string __id = "Push.Lcom/devexpress/navigation/navigationdrawer/Transition;";
		// Reads the static field as a local reference. The next line transfers it to the wrapper,
		// which releases it.
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transition> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='Transition']/field[@name='Reveal']"
		[Register ("Reveal")]
		public static global::DevExpress.Android.Navigation.Navigationdrawer.Transition Reveal {
			get {
				const string __id = "Reveal.Lcom/devexpress/navigation/navigationdrawer/Transition;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transition> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='Transition']/field[@name='SlideOnTop']"
		[Register ("SlideOnTop")]
		public static global::DevExpress.Android.Navigation.Navigationdrawer.Transition SlideOnTop {
			get {
				const string __id = "SlideOnTop.Lcom/devexpress/navigation/navigationdrawer/Transition;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transition> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='Transition']/field[@name='Split']"
		[Register ("Split")]
		public static global::DevExpress.Android.Navigation.Navigationdrawer.Transition Split {
			get {
				const string __id = "Split.Lcom/devexpress/navigation/navigationdrawer/Transition;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transition> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// A single table is shared by every constant property and static method. It is bound to
		/// this enum's JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/Transition", typeof (Transition));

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
		/// Only wraps existing Java constants. Because the constructor is internal, managed callers
		/// cannot create new enum values.
		/// </summary>
		internal Transition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='Transition']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/navigation/navigationdrawer/Transition;", "")]
		public static unsafe global::DevExpress.Android.Navigation.Navigationdrawer.Transition ValueOf (string? name)
		{
			// The Java string is a local reference. The finally block deletes it whether valueOf
			// returns or throws.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The method key combines the Java name and its full JNI signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/navigation/navigationdrawer/Transition;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transition>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer']/class[@name='Transition']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/navigation/navigationdrawer/Transition;", "")]
		public static unsafe global::DevExpress.Android.Navigation.Navigationdrawer.Transition[] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/navigation/navigationdrawer/Transition;", null);
				return (global::DevExpress.Android.Navigation.Navigationdrawer.Transition[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Navigation.Navigationdrawer.Transition))!;
			} finally {
			}
		}

	}

}
