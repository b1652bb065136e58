// Stand-in for Android (Mono.Android: Android.Views.InputMethods), no Android here: the soft keyboard
// is a flag (IsKeyboardShown) that show/hide/toggle calls change.
using Android.OS;
using Android.Runtime;

namespace Android.Views.InputMethods
{
    [Flags] public enum ShowFlags { None = 0, Implicit = 1, Forced = 2 }
    [Flags] public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

    [Flags]
    public enum ImeAction
    {
        Unspecified = 0, ImeNull = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6, Previous = 7,
        ImeMaskAction = 255, ImeFlagNoExtractUi = 268435456, ImeFlagNoFullscreen = 33554432,
    }

    public sealed class InputMethodManager : Java.Lang.Object
    {
        internal static InputMethodManager Instance { get; } = new InputMethodManager();
        InputMethodManager() { }

        /// <summary>Whether the soft keyboard is up (stand-in state).</summary>
        public bool IsKeyboardShown { get; private set; }
        public bool IsActive => IsKeyboardShown;
        public bool IsAcceptingText => IsKeyboardShown;

        /// <summary>
        /// Showing needs only a non-null view, and hiding ignores the token. On Android the input
        /// method service decides, and the view must hold input focus.
        /// </summary>
        public bool ShowSoftInput(View view, ShowFlags flags) { if (view == null) return false; IsKeyboardShown = true; return true; }
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            var was = IsKeyboardShown;
            IsKeyboardShown = false;
            return was;
        }
        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags) => IsKeyboardShown = !IsKeyboardShown;
        public void RestartInput(View view) { }
    }
}
