// Marshal delegate the connectors of this folder name but the first commit does not declare
// (generator naming: PP = jnienv, klass; L = object ref; after "_" the return type, Z = boolean).
using System;

internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
