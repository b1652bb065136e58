/*
 * Declares JNI callback delegate shapes whose names encode parameter and return kinds, such as Z
 * for bool.
 */
using System;

delegate IntPtr _JniMarshal_PPLIII_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3);
delegate IntPtr _JniMarshal_PPLI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
