using System;

/// <summary>
/// JNI callback shapes this binding uses that no file of this folder declares (some sit in sibling
/// folders, some nowhere). Each name encodes the signature: PP = environment and class pointers, one
/// letter per parameter (L handle, I int, Z bool, F float), and after the underscore the result.
/// </summary>
internal delegate void _JniMarshal_PPLILZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2, bool p3);
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
