delegate void _JniMarshal_PPIIIIIIIII_V (nint jnienv, nint klass, int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8);
delegate void _JniMarshal_PPIIII_V (nint jnienv, nint klass, int p0, int p1, int p2, int p3);
delegate void _JniMarshal_PPIII_V (nint jnienv, nint klass, int p0, int p1, int p2);
delegate int _JniMarshal_PPII_I (nint jnienv, nint klass, int p0, int p1);
delegate nint _JniMarshal_PPII_L (nint jnienv, nint klass, int p0, int p1);
delegate void _JniMarshal_PPII_V (nint jnienv, nint klass, int p0, int p1);
delegate bool _JniMarshal_PPII_Z (nint jnienv, nint klass, int p0, int p1);
delegate void _JniMarshal_PPILL_V (nint jnienv, nint klass, int p0, nint p1, nint p2);
delegate bool _JniMarshal_PPIL_Z (nint jnienv, nint klass, int p0, nint p1);
delegate float _JniMarshal_PPI_F (nint jnienv, nint klass, int p0);
delegate nint _JniMarshal_PPI_L (nint jnienv, nint klass, int p0);
delegate void _JniMarshal_PPI_V (nint jnienv, nint klass, int p0);
delegate bool _JniMarshal_PPI_Z (nint jnienv, nint klass, int p0);
delegate nint _JniMarshal_PPLF_L (nint jnienv, nint klass, nint p0, float p1);
/// <summary>
/// Matches recognizeJPEG, which takes a byte array reference, two ints and a float and returns a
/// reference.
/// </summary>
delegate nint _JniMarshal_PPLIIF_L (nint jnienv, nint klass, nint p0, int p1, int p2, float p3);
delegate void _JniMarshal_PPLIIII_V (nint jnienv, nint klass, nint p0, int p1, int p2, int p3, int p4);
delegate void _JniMarshal_PPLI_V (nint jnienv, nint klass, nint p0, int p1);
delegate void _JniMarshal_PPLLI_V (nint jnienv, nint klass, nint p0, nint p1, int p2);
delegate bool _JniMarshal_PPLLI_Z (nint jnienv, nint klass, nint p0, nint p1, int p2);
delegate bool _JniMarshal_PPLLL_Z (nint jnienv, nint klass, nint p0, nint p1, nint p2);
delegate nint _JniMarshal_PPLL_L (nint jnienv, nint klass, nint p0, nint p1);
delegate bool _JniMarshal_PPLL_Z (nint jnienv, nint klass, nint p0, nint p1);
/// <summary>
/// Matches recognizeTextWithPdfFromUris: a list, a boolean, a page size and a set, returning a
/// reference.
/// </summary>
delegate nint _JniMarshal_PPLZLL_L (nint jnienv, nint klass, nint p0, bool p1, nint p2, nint p3);
delegate nint _JniMarshal_PPLZL_L (nint jnienv, nint klass, nint p0, bool p1, nint p2);
delegate nint _JniMarshal_PPLZ_L (nint jnienv, nint klass, nint p0, bool p1);
delegate nint _JniMarshal_PPL_L (nint jnienv, nint klass, nint p0);
delegate void _JniMarshal_PPL_V (nint jnienv, nint klass, nint p0);
delegate bool _JniMarshal_PPL_Z (nint jnienv, nint klass, nint p0);
delegate void _JniMarshal_PPZ_V (nint jnienv, nint klass, bool p0);
delegate int _JniMarshal_PP_I (nint jnienv, nint klass);
delegate long _JniMarshal_PP_J (nint jnienv, nint klass);
delegate nint _JniMarshal_PP_L (nint jnienv, nint klass);
delegate void _JniMarshal_PP_V (nint jnienv, nint klass);
delegate bool _JniMarshal_PP_Z (nint jnienv, nint klass);
