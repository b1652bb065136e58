/*
 * Declares delegate types shaped like JNI native callbacks: environment pointer, class pointer,
 * then arguments.
 */
using System;

/// <summary>
/// Matches the scanner methods taking a byte array and three ints.
/// </summary>
delegate IntPtr _JniMarshal_PPLIII_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3);
delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
