// Part of the Android host stand-in: Android.Runtime, the JNI layer that bindings call. No JVM: every call answers its type's default.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime {
	public partial interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Enum | AttributeTargets.Struct)]
	public partial class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
		public string Name { get; set; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public partial class GeneratedEnumAttribute : Attribute { }

	public partial struct JValue {
		/// <summary>
		/// Every JValue is packed into one IntPtr here: a bool as 1 or 0, a float or double as its
		/// raw bits, an object as its Handle, while JNI's jvalue is a union of typed fields.
		/// </summary>
		public IntPtr Value { get; }
		public JValue (IntPtr value) { Value = value; }
		public JValue (bool value) { Value = value ? 1 : 0; }
		public JValue (sbyte value) { Value = value; }
		public JValue (char value) { Value = value; }
		public JValue (short value) { Value = value; }
		public JValue (int value) { Value = value; }
		public JValue (long value) { Value = (IntPtr) value; }
		public JValue (float value) { Value = (IntPtr) BitConverter.SingleToInt32Bits (value); }
		public JValue (double value) { Value = (IntPtr) BitConverter.DoubleToInt64Bits (value); }
		public JValue (IJavaObject value) { Value = value == null ? IntPtr.Zero : value.Handle; }
	}

	public partial class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType, isInterface) { }
	}

	public static partial class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate as given, without the exception-catching wrapper that Android puts
		/// around it.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static unsafe partial class JNIEnv {
		public static IntPtr GetObjectClass (IntPtr jobject) => IntPtr.Zero;
		/// <summary>
		/// Returns the same handle rather than a new global reference, and DeleteGlobalRef below
		/// frees nothing.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { }
		/// <summary>
		/// Always false, so any type check made through JNI fails here.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => false;
		public static string GetClassNameFromInstance (IntPtr jobject) => null;
		public static string GetJniName (Type type) => null;
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters) => IntPtr.Zero;
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => false;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod) => default;
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;
		public static IntPtr NewString (string text) => IntPtr.Zero;
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;
		public static IntPtr NewArray<T> (T [] array) => IntPtr.Zero;
		public static void CopyArray<T> (IntPtr src, T [] dest) { }
		public static void CopyArray<T> (T [] src, IntPtr dest) { }
	}

	public static partial class CharSequence {
		/// <summary>
		/// Even non-null text gives IntPtr.Zero here, where Android creates a Java string for it.
		/// </summary>
		public static IntPtr ToLocalJniHandle (string value) => IntPtr.Zero;
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => value == null ? IntPtr.Zero : value.Handle;
		public static string [] ArrayToStringArray (Java.Lang.ICharSequence [] val) => val == null ? null : Array.ConvertAll (val, v => v?.ToString ());
	}

	public partial class JavaList : Java.Lang.Object {
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList items) => IntPtr.Zero;
	}

	public partial class JavaList<T> : JavaList {
		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList<T> items) => IntPtr.Zero;
	}

	public partial class JavaDictionary<K, V> : Java.Lang.Object {
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => IntPtr.Zero;
	}
}
