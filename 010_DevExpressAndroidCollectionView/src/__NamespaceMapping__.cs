/// <summary>
/// Each delegate name encodes a JNI signature: PP is the env and class pointers, the letters after
/// it are the parameters, and the code after the last underscore is the return type.
/// </summary>
internal delegate void _JniMarshal_PPIIII_V(nint jnienv, nint klass, int p0, int p1, int p2, int p3);
internal delegate bool _JniMarshal_PPL_Z(nint jnienv, nint klass, nint p0);
internal delegate void _JniMarshal_PPZIIII_V(nint jnienv, nint klass, bool p0, int p1, int p2, int p3, int p4);
internal delegate void _JniMarshal_PPZZ_V(nint jnienv, nint klass, bool p0, bool p1);
internal delegate void _JniMarshal_PPZ_V(nint jnienv, nint klass, bool p0);
internal delegate int _JniMarshal_PP_I(nint jnienv, nint klass);
internal delegate nint _JniMarshal_PP_L(nint jnienv, nint klass);
internal delegate void _JniMarshal_PP_V(nint jnienv, nint klass);
internal delegate bool _JniMarshal_PP_Z(nint jnienv, nint klass);
