// Stand-in for Android (Mono.Android, not served here): the members the CA MAS SDK stand-in (stubs/MasSdk) and
// Zaldenia.MAS.Foundation need beyond the rest of stubs/Android.
using System;
using Android.Runtime;

namespace Android.Content
{
    /// <summary>No activity can handle an intent (e.g. no browser to open a sign-in page).</summary>
    [Register("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
    public partial class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException() { }
        public ActivityNotFoundException(string message) : base(message) { }
        protected ActivityNotFoundException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
