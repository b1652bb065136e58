/*
 * Delegate type for JNI callbacks that return one object reference.
 */
using System;

internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
