/*
 * Describes an app update as a description and a set of lines, each with local and English text.
 * The display properties pass both variants to the inherited Translate, then run
 * ReplaceHashTagsWithTranslates on the chosen text.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.Whitelabel.Core.Common;
using Newtonsoft.Json;

namespace Teltarex.Whitelabel.Core.BL
{
    public class UpdateInfo : TranslatedEntity
    {
        /// <summary>
        /// If Translate returns null, the ?. operator skips the hashtag replacement and the
        /// property is null.
        /// </summary>
        public string DisplayDescription => Translate( Description, DescriptionEnglish )?.ReplaceHashTagsWithTranslates();
        public bool NewTerms { get; set; }
        public string Description { get; set; }
        public string DescriptionEnglish { get; set; }
        public UpdateLine[] Items { get; set; }
    }

    public class UpdateLine: TranslatedEntity
    {
        /// <summary>
        /// Uses the same null handling as UpdateInfo.DisplayDescription.
        /// </summary>
        public string DisplayTitle => Translate( Title, TitleEnglish )?.ReplaceHashTagsWithTranslates();
        public string DisplayDescription => Translate( Description, DescriptionEnglish )?.ReplaceHashTagsWithTranslates();
        public string Title { get; set; }
        public string Description { get; set; }
        public string TitleEnglish { get; set; }
        public string DescriptionEnglish { get; set; }
    }
}
