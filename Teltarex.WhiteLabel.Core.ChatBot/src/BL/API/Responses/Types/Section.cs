/*
 * Renders a backend group of response items as HTML. It writes an encoded title, as a heading or
 * as a bold paragraph when collapsible, then an optional subtitle, then each child's own HTML
 * joined in order. Collapsible groups are wrapped in a checkbox-driven accordion.
 */
using System;
using System.Net;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Responses.Types
{
    /// <summary>
    /// Grouped list of response types. [groep]
    /// </summary>
    public class Section : BaseResponseType
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("subtitle")]
        public string Subtitle { get; set; }

        [JsonProperty("collapsible")]
        public bool Collapsible { get; set; }

        [JsonProperty("contents")]
        public BaseResponseType[] Contents { get; set; }

        /// <inheritdoc />
        public override string ToHtmlString(out Button[] buttons)
        {
            // Only the title and subtitle are encoded here; child HTML is inserted as returned, so
            // each child type must encode its own text.
            var title = WebUtility.HtmlEncode(Title);
            var section = Collapsible ? $"<p><strong>{title}</strong></p>" : $"<h3>{title}</h3>";

            if (!string.IsNullOrWhiteSpace(Subtitle))
            {
                section += $"<p>{WebUtility.HtmlEncode(Subtitle)}</p>";
            }

            var html = string.Empty;

            buttons = null;

            if (Contents != null)
            {
                foreach (var content in Contents)
                {
                    // Each child call overwrites buttons, so it ends with only the last child's
                    // buttons, or null when there are no contents.
                    var innerHtml = content.ToHtmlString(out buttons);

                    if (!string.IsNullOrWhiteSpace(innerHtml))
                    {
                        html = string.Join("", html, innerHtml);
                    }
                }
            }

            if (Collapsible)
            {
                // A new GUID on each render pairs the checkbox id with the label's for attribute,
                // so several accordions on one page toggle independently.
                var id = Guid.NewGuid().ToString();

                return $"<div class=\"accordion__item\"><input type=\"checkbox\" id=\"accordion-{id}\" class=\"accordion__checkbox\" /><div class=\"accordion__header\"><div class=\"accordion__header-content\">{section}</div><div class=\"accordion__arrow\"></div><label for=\"accordion-{id}\" class=\"accordion__header-label\"></label></div><div class=\"accordion__content\">{html}</div></div>";
            }

            return section + html;
        }
    }
}
