/*
 * Parses key=value pairs out of a URL's query text into a dictionary.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Zaldenia.MAS.Foundation.Common
{
    internal static class Extensions
    {
        /// <summary>
        /// Matches a stretch free of &amp; and ?, up to the first = and on to the next &amp; or ?;
        /// for p?x=1&amp;y=2 it finds x=1 and y=2, and text before the ? cannot match because it
        /// cannot pass the ?.
        /// </summary>
        static Regex UrlRegex { get; } = new Regex("[^&?]*?=[^&?]*");

        public static Dictionary<string, string> DecodeQueryParameters(this string url)
        {
            // Using regex to parse urls to handle cases where there are "?" characters in the query parameters.
            return UrlRegex.Matches(url)
                .Cast<Match>()
                .Select(i =>
                {
                    var val = i.Value;
                    var sep = val.IndexOf("=", System.StringComparison.InvariantCulture);
                    if (sep == -1)
                    {
                        return null;
                    }

                    // Splits at the first =, so a=b=c gives key a and value b=c.
                    return new[] { val.Substring(0, sep), val.Substring(sep + 1) };
                })
                .Where(i => i is not null)
                .Select(i => new KeyValuePair<string, string>(i.FirstOrDefault()!, i.LastOrDefault()!))
                .ToDictionary(i => i.Key, i => i.Value);
        }
    }
}
