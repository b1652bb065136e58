/*
 * Delegate shape for a JNI callback receiving env and class handles, returning an int.
 */
using System;
using Java.Interop;

internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
