using System;

/// <summary>
/// JNI callback shapes this binding uses that no file of this folder declares (some sit in sibling
/// folders, some nowhere). Each name encodes the signature: PP = environment and class pointers, one
/// letter per parameter (L handle, I int, Z bool, F float), and after the underscore the result.
/// </summary>
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
