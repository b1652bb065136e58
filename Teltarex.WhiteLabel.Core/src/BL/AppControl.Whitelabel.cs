/*
 * Holds one app-control instruction: its AppControlType, a URL, and title and body text in both a
 * local and an English form. It also carries a view type, a notification and a parameter object,
 * and can be shown as a list item.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Newtonsoft.Json;
using System;
using Teltarex.Whitelabel.Core.Common;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.Whitelabel.Core.BL
{
    public class AppControl: TranslatedEntity, IListItem
    {
        public Type ViewType { get; set; }
        public object Notification { get; set; }
        public object Param { get; set; }

        /// <summary>
        /// Passes both language variants to the inherited Translate, which picks the text to show.
        /// </summary>
        public string TranslatedTitle => Translate( Title, TitleEnglish );
        public string TranslatedBody => Translate( Body, BodyEnglish );
        public string Title { get; set; }
        public string Body { get; set; }
        public string Url { get; set; }

        public AppControlType Type { get; set; }
        public string TitleEnglish { get; set; }
        public string BodyEnglish { get; set; }
    }
}
