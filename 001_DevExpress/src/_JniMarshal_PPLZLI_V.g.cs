using System;
using Android.Runtime;

// Metadata.xml XPath method reference: path="/signatures/method[@jni-signature='(LZLI)V']"
[global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute (global::System.Runtime.InteropServices.CallingConvention.Winapi)]
internal delegate void _JniMarshal_PPLZLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, [global::System.Runtime.InteropServices.MarshalAs (global::System.Runtime.InteropServices.UnmanagedType.U1)] bool p1, IntPtr p2, int p3);
