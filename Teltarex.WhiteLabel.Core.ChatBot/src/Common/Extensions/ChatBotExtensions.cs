/*
 * Turns the UBB markup found in chat-bot text into HTML tags.
 */
using System.Text.RegularExpressions;

namespace Teltarex.WhiteLabel.Core.Common.Extensions
{
    public static class ChatBotExtensions
    {
        /// <summary>
        /// Each regex is non-greedy and matches within one line only, so a tag pair that spans a
        /// line break stays as it is. In "[b]a[/b] [b]c[/b]" each pair is matched on its own. Links
        /// are converted after the inline styles, so bold text inside a link label is already HTML
        /// by then. A null str makes Regex.Replace throw.
        /// </summary>
        public static string ConvertUbbCodeToHtml(this string str)
        {
            // Bold
            var rBold = new Regex(@"\[b\](.+?)\[/b\]");
            str = rBold.Replace(str, "<strong>$1</strong>");
            
            // Italic
            var rItalic = new Regex(@"\[i\](.+?)\[/i\]");
            str = rItalic.Replace(str, "<em>$1</em>");

            // Underline
            var rUnderline = new Regex(@"\[u\](.+?)\[/u\]");
            str = rUnderline.Replace(str, "<u>$1</u>");

            // Superscript
            var rSup = new Regex(@"\[sup\](.+?)\[/sup\]");
            str = rSup.Replace(str, "<sup>$1</sup>");

            // Subscript
            var rSub = new Regex(@"\[sub\](.+?)\[/sub\]");
            str = rSub.Replace(str, "<sub>$1</sub>");

            // Hyperlink
            var rLink = new Regex(@"\[url=(.+?)\](.+?)\[\/url\]");
            str = rLink.Replace(str, "<a href=\"$1\">$2</a>");

            // Info
            var rTooltip = new Regex(@"\[info text=[""']?(.+?)[""']?\](.+?)\[\/info\]");
            str = rTooltip.Replace(str, "<a class=\"tooltip\" data-tooltip=\"$1\">$2</a>");

            return str;
        }
    }
}
