namespace Teltarex.WhiteLabel.Core
{
    /// <summary>
    /// Keys of shared texts; each member is the translation key it stands for.
    /// </summary>
    public static class Texts
    {
        public const string Common_ChangedPolicy_Next = nameof(Common_ChangedPolicy_Next);
        public const string Common_ChangedPolicy_Current = nameof(Common_ChangedPolicy_Current);
    }
}
