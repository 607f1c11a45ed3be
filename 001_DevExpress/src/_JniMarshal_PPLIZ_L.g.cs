using System;
using Android.Runtime;

// Metadata.xml XPath method reference: path="/signatures/method[@jni-signature='(LIZ)L']"
[global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute (global::System.Runtime.InteropServices.CallingConvention.Winapi)]
internal delegate IntPtr _JniMarshal_PPLIZ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, [global::System.Runtime.InteropServices.MarshalAs (global::System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);
