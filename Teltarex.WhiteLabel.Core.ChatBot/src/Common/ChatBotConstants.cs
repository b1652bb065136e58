/*
 * Holds shared chatbot settings: a 2000 ms minimum delay before results are shown, the key for the
 * customer label, the request data version, and HTML templates with string.Format-style
 * placeholders.
 */
namespace Teltarex.WhiteLabel.Core.Common
{
    public static class ChatBotConstants
    {
        /// <summary>
        /// Delay before question results are being shown.
        /// </summary>
        public const int MinimumResponseDelay = 2000;

        /// <summary>
        /// Customer label key.
        /// </summary>
        public const string CustomerLabelKey = "CustomerLabel";

        /// <summary>
        /// The current version of request data that is supported.
        /// </summary>
        public const string ChatBotRequestDataVersion = "2";

        /// <summary>
        /// {0} is the left element, which is truncated with an ellipsis class, and {1} is the right
        /// element.
        /// </summary>
        public const string DescriptionListItemTemplate = "<div class=\"keypair__item\"><span class=\"keypair__item-element keypair__item-element--ellipsis\">{0}</span><span class=\"keypair__item-element\">{1}</span></div>";
        /// <summary>
        /// {0} sets the CSS --percentage variable on the donut, and {1} and {2} are the labels
        /// beside the primary and plain dots.
        /// </summary>
        public const string ChartDonutTemplate = "<div class=\"donut-container\"><div class=\"chart donut\" style=\"--percentage:{0};\"></div><div class=\"keypair\"><div class=\"keypair__item\"><div class=\"dot dot--primary keypair__item-element\"></div><span class=\"keypair__item-element\">{1}</span></div><div class=\"keypair__item\"><div class=\"dot keypair__item-element\"></div><span class=\"keypair__item-element\">{2}</span></div></div></div>";
        public const string ChartBarTemplate = "<div class=\"bar-container\"><div class=\"chart bar\" style=\"--percentage:{0};\"></div><div class=\"keypair\"><div class=\"keypair__item\"><span class=\"keypair__item-element keypair__item-element--wrap\">{1}</span><span class=\"keypair__item-element keypair__item-element--wrap keypair__item-element--right\">{2}</span></div></div></div>";
        /// <summary>
        /// {0} appears twice so that the checkbox id matches the label's for attribute; Section
        /// builds the same markup inline with a GUID.
        /// </summary>
        public const string AccordionItemTemplate = "<div class=\"accordion__item\"><input type=\"checkbox\" id=\"accordion-{0}\" class=\"accordion__checkbox\" /><div class=\"accordion__header\"><div class=\"accordion__header-content\">{1}</div><div class=\"accordion__arrow\"></div><label for=\"accordion-{0}\" class=\"accordion__header-label\"></label></div><div class=\"accordion__content\">{2}</div></div>";
    }
}
