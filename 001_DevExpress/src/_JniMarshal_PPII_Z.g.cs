using System;
using Android.Runtime;

// Metadata.xml XPath method reference: path="/signatures/method[@jni-signature='(II)Z']"
[global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute (global::System.Runtime.InteropServices.CallingConvention.Winapi)]
internal delegate bool _JniMarshal_PPII_Z (IntPtr jnienv, IntPtr klass, int p0, int p1);
