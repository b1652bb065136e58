/*
 * Provides stand-alone static helpers with no shared state. They fill per-platform placeholders in
 * HTML, hash strings to MD5 hex, strip markup and `[# #]` tags, detect PDFs by a name marker or by
 * their byte signature, format date ranges, find a tab attribute, unwrap `AggregateException` and
 * make random Base64 keys. Only `GetHashString` depends on another helper (`GetHash`), and only
 * `IsPdf` reports its failures, through `AppData.TrackError`.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core.Attributes;
using Microsoft.Maui.Devices;

namespace Teltarex.WhiteLabel.Core.Common
{
    public static class Utils
    {

        /// <summary>
        /// Only iOS fills `[#IOS_WIDTH#]`, so on other platforms that tag is left for `CleanTags`
        /// to remove. On platforms other than iOS and Android, the font path and extension
        /// placeholders become empty strings.
        /// </summary>
        public static string HtmlReplaceOs(this string html)
        {
            string basePath = "";
            string ext = "";
            if (Microsoft.Maui.Devices.DeviceInfo.Platform == DevicePlatform.iOS)
            {
                html = html.Replace("[#IOS_WIDTH#]", "width:225px;");
                ext = ".ttf";
            }
            else if (Microsoft.Maui.Devices.DeviceInfo.Platform == DevicePlatform.Android)
            {
                basePath = "file:///android_asset/";
                ext = ".ttf";
            }
            // This is an exact, entity-encoded match, so any difference in spacing or quoting
            // leaves the inline style in place.
            html = html.Replace("color: rgb(0, 0, 0); font-family: &quot;Open Sans&quot;, Arial, sans-serif; font-size: 14px;", "");

            html = html.Replace("[#FONTPATH#]", basePath);
            html = html.Replace("[#FONTEXT#]", ext);
            return html;
        }

        /// <summary>
        /// Each hash byte becomes two uppercase hex digits, so MD5's 16 bytes always give a
        /// 32-character string.
        /// </summary>
        public static string GetHashString(string inputString)
        {
            var sb = new StringBuilder();
            foreach (byte b in GetHash(inputString))
                sb.Append(b.ToString("X2"));

            return sb.ToString();
        }

        static byte[] GetHash(string inputString)
        {
            using (MD5 md5 = MD5.Create())
                return md5.ComputeHash(Encoding.UTF8.GetBytes(inputString));
        }

        /// <summary>
        /// Tags and `&amp;nbsp;` are removed and the text trimmed before decoding. For example,
        /// `&lt;p&gt;a&amp;amp;b&amp;nbsp;&lt;/p&gt;` gives `a&amp;b`, and an encoded
        /// `&amp;lt;b&amp;gt;` comes out as a literal `&lt;b&gt;`.
        /// </summary>
        public static string StripHtml(string html) => WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Replace(html, "<[^>]+>|&nbsp;", string.Empty).Trim());

        public static string CleanTags(this string text)
        {
            // Because `.*` is greedy, `[#A#] x [#B#]` on one line is removed completely, including
            // ` x `. The dot stops at line breaks, and `Multiline` has no effect here because the
            // pattern uses no `^` or `$`.
            var regex = new System.Text.RegularExpressions.Regex("\\[\\#.*\\#\\]", System.Text.RegularExpressions.RegexOptions.Multiline);
            return regex.Replace(text, string.Empty);
        }

        /// <summary>
        /// This checks the name for a case-sensitive `#PDF` anywhere in it and never looks at file
        /// contents, unlike the byte-based `IsPdf`.
        /// </summary>
        public static bool IsPDF(this string filename)
        {
            return filename.Contains("#PDF");
        }

        public static string GetDisplayPeriodDates(DateTime begin, DateTime end, string format)
        {
            var beginDateDisplayValue = begin.ToCulture(format);
            var endDateDisplayValue = end.ToCulture(format);
            // The formatted strings are compared, not the `DateTime` values, so any two dates that
            // format the same are shown once instead of as a range.
            return beginDateDisplayValue + (!Equals(beginDateDisplayValue, endDateDisplayValue) ? " - " + endDateDisplayValue : "");
        }

        public static TabViewModelAttribute GetTabAttribute(Type type)
        {
            // Passing `true` also searches base classes, and `as` turns a missing attribute into
            // null.
            return type.GetCustomAttributes(typeof(TabViewModelAttribute), true).FirstOrDefault() as TabViewModelAttribute;
        }

        public static bool IsPdf(byte[] bytes)
        {
            try
            {
                if (bytes == null || bytes.Length < 4)
                {
                    return false;
                }

                // PDF header is %PDF (0x25 0x50 0x44 0x46). The header may appear anywhere within the first 1024 bytes.
                int searchLength = Math.Min(bytes.Length, 1024) - 3;

                for (int i = 0; i < searchLength; i++)
                {
                    if (bytes[i] == 0x25 &&
                        bytes[i + 1] == 0x50 &&
                        bytes[i + 2] == 0x44 &&
                        bytes[i + 3] == 0x46)
                    {
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception is reported and then falls through to return false.
                AppData.TrackError(e, null);
            }

            return false;
        }

        public static Exception GetException(Exception exception)
        {
            if (!(exception is AggregateException aggregateException))
            {
                return exception;
            }

            // Only the first inner exception is followed, and the recursion repeats until the
            // result is not an aggregate. A null inner exception returns null.
            return GetException(aggregateException.InnerException);
        }

        public static string GenerateRandomKey(int keyLength)
        {
            // `keyLength` counts random bytes, not output characters. For example, 32 bytes encode
            // to 44 Base64 characters, and 0 gives an empty string.
            var randomBytes = System.Security.Cryptography.RandomNumberGenerator.GetBytes(keyLength);
            return Convert.ToBase64String(randomBytes);
        }
    }
}
