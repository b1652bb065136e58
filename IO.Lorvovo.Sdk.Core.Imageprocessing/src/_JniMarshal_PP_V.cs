/*
 * Signature for JNI callbacks that receive environment and class pointers and return void.
 */
using System;

internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
