namespace Zaldenia.Android.Widget.Keyboard.Helpers
{
    /// <summary>A key of an on-screen keypad: its number (null for a non-digit key) and its caption.</summary>
    public interface IKey
    {
        int? Int { get; set; }
        string Title { get; set; }
    }
}
