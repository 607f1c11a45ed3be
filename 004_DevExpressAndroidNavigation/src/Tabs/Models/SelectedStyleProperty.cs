/*
 * Exposes a Java enum of selected-style properties to managed code. Each of its three constants is
 * read from the Java class's static field on every access and returned as a managed wrapper.
 * ValueOf and Values call the Java enum's static methods of the same names. No public constructor
 * exists, and the internal one only wraps Java handles that already exist.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Navigation.Tabs.Models;

// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='SelectedStyleProperty']"
[global::Android.Runtime.Register("com/devexpress/navigation/tabs/models/SelectedStyleProperty", DoNotGenerateAcw=true)]
public sealed class SelectedStyleProperty : global::Java.Lang.Enum
{
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/devexpress/navigation/tabs/models/SelectedStyleProperty", typeof(SelectedStyleProperty));

	[Register("BACKGROUND_COLOR")]
	public static SelectedStyleProperty BackgroundColor {
		get {
			// Each access reads the Java static field anew and hands the returned local reference
			// to the wrapper lookup, which takes ownership of it.
			var __v = _members.StaticFields.GetObjectValue("BACKGROUND_COLOR.Lcom/devexpress/navigation/tabs/models/SelectedStyleProperty;");
			return global::Java.Lang.Object.GetObject<SelectedStyleProperty>(__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register("ICON_COLOR")]
	public static SelectedStyleProperty IconColor {
		get {
			var __v = _members.StaticFields.GetObjectValue("ICON_COLOR.Lcom/devexpress/navigation/tabs/models/SelectedStyleProperty;");
			return global::Java.Lang.Object.GetObject<SelectedStyleProperty>(__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register("PRIMARY_COLOR")]
	public static SelectedStyleProperty PrimaryColor {
		get {
			var __v = _members.StaticFields.GetObjectValue("PRIMARY_COLOR.Lcom/devexpress/navigation/tabs/models/SelectedStyleProperty;");
			return global::Java.Lang.Object.GetObject<SelectedStyleProperty>(__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java constant; transfer decides whether the wrapper owns the reference.
	/// </summary>
	internal SelectedStyleProperty(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
	{
	}

	[Register("valueOf", "(Ljava/lang/String;)Lcom/devexpress/navigation/tabs/models/SelectedStyleProperty;", "")]
	public static unsafe SelectedStyleProperty ValueOf(string name)
	{
		// Converts the name to a Java string. The finally block frees that local reference even
		// when the Java call throws, as Java's enum valueOf does when no constant has the given
		// name.
		IntPtr native_name = JNIEnv.NewString(name);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
			__args[0] = new global::Java.Interop.JniArgumentValue(native_name);
			var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/devexpress/navigation/tabs/models/SelectedStyleProperty;", __args);
			return global::Java.Lang.Object.GetObject<SelectedStyleProperty>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef(native_name);
		}
	}

	[Register("values", "()[Lcom/devexpress/navigation/tabs/models/SelectedStyleProperty;", "")]
	public static unsafe SelectedStyleProperty[] Values()
	{
		var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/devexpress/navigation/tabs/models/SelectedStyleProperty;", null);
		// Java's values() returns a new array on each call, and it is converted into an array of
		// managed wrappers in Java declaration order.
		return (SelectedStyleProperty[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(SelectedStyleProperty));
	}
}
