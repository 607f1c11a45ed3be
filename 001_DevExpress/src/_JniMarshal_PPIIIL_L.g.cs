using System;
using Android.Runtime;

// Metadata.xml XPath method reference: path="/signatures/method[@jni-signature='(IIIL)L']"
[global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute (global::System.Runtime.InteropServices.CallingConvention.Winapi)]
internal delegate IntPtr _JniMarshal_PPIIIL_L (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, IntPtr p3);
