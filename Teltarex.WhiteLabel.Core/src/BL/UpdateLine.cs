/*
 * One line of an update notice. DisplayTitle and DisplayDescription each pass the local and
 * English text to Translate, then replace hashtags with translations in the chosen string. A null
 * choice stays null because of the conditional call.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Common.Extensions;

namespace Teltarex.WhiteLabel.Core.BL
{
    public class UpdateLine : TranslatedEntity
    {
        public string DisplayTitle => Translate(Title, TitleEnglish)?.ReplaceHashTagsWithTranslates();
        public string DisplayDescription => Translate(Description, DescriptionEnglish)?.ReplaceHashTagsWithTranslates();
        public string Title { get; set; }
        public string Description { get; set; }
        public string TitleEnglish { get; set; }
        public string DescriptionEnglish { get; set; }
    }
}
