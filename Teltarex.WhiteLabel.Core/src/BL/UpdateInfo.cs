/*
 * Describes an update notice with an optional new-terms flag and its lines. DisplayDescription
 * passes both descriptions to Translate and replaces hashtags with translations in the chosen
 * text. A null result stays null.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Common.Extensions;

namespace Teltarex.WhiteLabel.Core.BL
{
    public class UpdateInfo : TranslatedEntity
    {
        public string DisplayDescription => Translate(Description, DescriptionEnglish)?.ReplaceHashTagsWithTranslates();

        public bool NewTerms { get; set; }
        public string Description { get; set; }
        public string DescriptionEnglish { get; set; }
        public UpdateLine[] Items { get; set; }
    }
}
