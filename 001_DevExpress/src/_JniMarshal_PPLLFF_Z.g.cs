using System;
using Android.Runtime;

// Metadata.xml XPath method reference: path="/signatures/method[@jni-signature='(LLFF)Z']"
[global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute (global::System.Runtime.InteropServices.CallingConvention.Winapi)]
internal delegate bool _JniMarshal_PPLLFF_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, float p2, float p3);
