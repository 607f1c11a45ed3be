using System;
using Android.Runtime;

// Metadata.xml XPath method reference: path="/signatures/method[@jni-signature='(LL)V']"
[global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute (global::System.Runtime.InteropServices.CallingConvention.Winapi)]
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
