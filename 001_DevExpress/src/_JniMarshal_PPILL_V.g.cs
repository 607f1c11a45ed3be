using System;
using Android.Runtime;

// Metadata.xml XPath method reference: path="/signatures/method[@jni-signature='(ILL)V']"
[global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute (global::System.Runtime.InteropServices.CallingConvention.Winapi)]
internal delegate void _JniMarshal_PPILL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, IntPtr p2);
