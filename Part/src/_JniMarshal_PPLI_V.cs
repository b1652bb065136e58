/*
 * Delegate shape for a JNI callback receiving env, class, a pointer and an int, returning nothing.
 */
using System;
using Java.Interop;

internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
