namespace Teltarex.WhiteLabel.Core
{
    /// <summary>
    /// Keys of the detail screens' texts; each member is the translation key it stands for.
    /// </summary>
    public static class DetailResources
    {
        public const string Policies_Detail_MyCareCard = nameof(Policies_Detail_MyCareCard);
        public const string Policies_Detail_MyCareCards = nameof(Policies_Detail_MyCareCards);
    }
}
