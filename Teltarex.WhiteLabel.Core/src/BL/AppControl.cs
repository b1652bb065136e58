/*
 * Holds a control item's title, body, link and control type. The English variants are kept beside
 * the local ones, and the Translated properties pass each pair to the inherited Translate. It also
 * carries an optional view type, a notification and a free parameter.
 */
using System;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Common;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL
{
    public class AppControl : TranslatedEntity, IListItem
    {
        public Type? ViewType { get; set; }
        public object Notification { get; set; }
        public object Param { get; set; }

        /// <summary>
        /// Title and TitleEnglish go to the inherited Translate together, and its result is shown;
        /// the same happens for the body below.
        /// </summary>
        public string TranslatedTitle => Translate(Title, TitleEnglish);
        public string TranslatedBody => Translate(Body, BodyEnglish);

        public string? Title { get; set; }
        public string? Body { get; set; }
        public string? Url { get; set; }
        public AppControlType Type { get; set; }
        public string? TitleEnglish { get; set; }
        public string? BodyEnglish { get; set; }
    }
}
