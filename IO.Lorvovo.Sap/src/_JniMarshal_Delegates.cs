// Marshal delegates the invokers of this folder name but the first commit does not declare
// (one line each, in the generator's naming: PP = jnienv, klass; L = object ref; I = int; _V = void).
using System;

internal delegate void _JniMarshal_PPLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate void _JniMarshal_PPIIL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2);
