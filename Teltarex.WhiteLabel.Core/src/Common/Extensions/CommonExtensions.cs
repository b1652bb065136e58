/*
 * Static helpers with no shared state beyond a cached regex and the Unix epoch. CommonExtensions
 * covers query-string parsing and building, enum parsing, age and euro formatting, hashtag
 * translation, checks on lists of ints, a preference read that resets on failure, and splitting
 * API paths. DateTimeExtensions computes week, month and quarter bounds, which ForPeriod uses to
 * keep IFilterDate items in the current period, plus parse and compare helpers. RelationExtensions
 * sets ShowYearOfBirth lazily during enumeration and keeps one relation per validity group.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.SAL;
using Zaldenia.Core.BL;
using static Zaldenia.Core.Extensions;
using Microsoft.Maui.Storage;
using MoreLinq;

namespace Teltarex.WhiteLabel.Core.Common.Extensions
{
    public static class CommonExtensions
    {
        /// <summary>
        /// Matches runs of key=value that contain no &amp; or ?, so "p?x=1&amp;y=2" yields "x=1"
        /// and "y=2".
        /// </summary>
        private static readonly Regex _regex = new Regex("[^&?]*?=[^&?]*");

        public static Dictionary<string, string> DecodeQueryParameters(this string url)
        {
            return _regex.Matches(url)
                    .Cast<Match>()
                    .Select(v =>
                    {
                        var input = v.Value;
                        // The split is at the first '=', so "a=b=c" gives key "a" and value "b=c".
                        var idx = input.IndexOf("=", StringComparison.Ordinal);
                        if (idx == -1)
                            return null;
                        return new[] { input.Substring(0, idx), input.Substring(idx + 1) };
                    })
                    .Where(v => v != null)
                    .Select(v => new KeyValuePair<string, string>(v.First(), v.Last()))
                    .ToDictionary(v => v.Key, v => v.Value);
        }

        public static T ParseEnum<T>(this string value, T defaultValue)
        where T : struct
        {
            if (!typeof(T).GetTypeInfo().IsEnum)
            {
                throw new ArgumentException("T must be an enumerated type");
            }

            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }

            // Matching ignores case, and Enum.TryParse also accepts numeric strings such as "5".
            return System.Enum.TryParse(value, true, out T result) ? result : defaultValue;
        }

        public static UriBuilder AppendQuery(this UriBuilder uriBuilder, string key, string value)
        {
            var query = $"{key}={value}";

            // UriBuilder.Query includes the leading '?', which Substring(1) drops before
            // appending. Neither key nor value is escaped. For example, "?a=1" plus ("b","2")
            // becomes "a=1&b=2".
            if (uriBuilder.Query != null && uriBuilder.Query.Length > 1)
            {
                uriBuilder.Query = uriBuilder.Query.Substring(1) + "&" + query;
            }
            else
            {
                uriBuilder.Query = query;
            }

            return uriBuilder;
        }

        public static int GetAge(this DateTime dateOfBirth)
        {
            DateTime today = DateTime.Today;
            // Both dates are encoded as yyyymmdd integers. A day before the 34th birthday the
            // difference is 339999, which gives 33; on the birthday it is 340000, which gives 34.
            int todayNumber = (today.Year*100 + today.Month)*100 + today.Day;
            int dobNumber = (dateOfBirth.Year*100 + dateOfBirth.Month)*100 + dateOfBirth.Day;

            return (todayNumber - dobNumber)/10000;
        }

        public static AppObservableCollection<T> ToAppObservableCollection<T>(this IEnumerable<T> items) where T : class
        {
            return new AppObservableCollection<T>(items);
        }

        /// <summary>
        /// Converts a double to euro currency format with the amount precision of 2
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToEuroFormat(this double value)
        {
            // nl-NL uses '.' for grouping and ',' for decimals, so 1234.5 becomes "€ 1.234,50".
            return "€ " + value.ToString("N2", new CultureInfo("nl-NL"));
        }

        public static AuthData ToAppData(this AuthenticationRequest authRequest)
        {
            var appData = new AuthData()
            {
                AppVersion = authRequest.AppVersion,
                OSVersion = authRequest.OsVersion,
                Platform = authRequest.Platform,
            };

            return appData;
        }

        public static string ReplaceHashTagsWithTranslates(this string input)
        {
            // (.*) is greedy, so "#a# and #b#" is one match covering the whole span rather than
            // two tags.
            var hashRegex
            = new Regex("#(.*)#", RegexOptions.Compiled);

            hashRegex.Matches(input).OfType<Match>().ForEach(m =>
            {
                // Replace swaps every occurrence of the matched text, not only the matched
                // position.
                input = input.Replace(m.Value, m.Value.Translate());
            });

            return input;
        }

        public static bool IsSameNumber(this List<int> input)
        {
            // An empty list gives false and a one-element list gives true.
            return input.Distinct().Count() == 1;
        }

        public static bool IsConsecutive(this List<int> input)
        {
            // Here i is the element and x its index. value-index is constant for runs ascending by
            // one ([3,4,5] gives 3,3,3), and value+index is constant for runs descending by one
            // ([5,4,3] gives 5,5,5). Empty and single-element lists return true.
            if (!input.Select((i, x) => i - x).Distinct().Skip(1).Any())
                return true;
            return !input.Select((i, x) => i + x).Distinct().Skip(1).Any();
        }

        public static DateTime TryGet(this IPreferences preferences, string key, DateTime defaultValue)
        {
            try
            {
                // When reading throws, the error is tracked and the default is written back, so
                // later reads of the key return that default.
                return preferences.Get(key, defaultValue);
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
                preferences.Set(key, defaultValue);

                return defaultValue;
            }
        }

        public static void Deconstruct(this string path, out string? endpoint, out string? version, out string? operation)
        {
            // "/orders/v2/items/5" gives "orders", "2", "items/5"; "/orders/list" gives version
            // null and operation "list". A null path leaves all three null. Any second segment
            // starting with 'v' is taken as the version.
            var segments = path?.TrimStart('/').Split('/');
            endpoint = segments?.FirstOrDefault();
            version = null;
            operation = null;

            if (segments?.Length >= 2)
            {
                var operationStartIdx = 1;

                if (segments[1].StartsWith("v"))
                {
                    operationStartIdx = 2;
                    version = segments[1].TrimStart('v');
                }

                var operationSegments = segments.Skip(operationStartIdx).ToArray();
                if (operationSegments.Any())
                {
                    operation = string.Join('/', operationSegments);
                }
            }
        }

        public static IEnumerable<BaseNotificationHelper> ToArray(this BaseNotificationHelper notification)
        {
            return new[] { notification };
        }
    }

    /// <summary>
    /// Custom calendar extension methods for Overvieuw screens
    /// </summary>
    public static class DateTimeExtensions
    {
          /// <summary>
          /// Calculates the first day of the week.
          /// </summary>
          public static DateTime FirstDayOfWeek(this DateTime dt)
          {
              // The result depends on the current thread's culture. With Monday first, a Sunday
              // gives 0-1=-1, plus 7 is 6, so it steps back six days; .Date drops the time.
              CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
              int diff = dt.DayOfWeek - culture.DateTimeFormat.FirstDayOfWeek;
              if (diff < 0)
                  diff += 7;

              return dt.AddDays(-diff).Date;
          }

          /// <summary>
          ///Calculates the last day of the week.
          /// </summary>
          public static DateTime LastDayOfWeek(this DateTime dt)
          {
              var lastWeekDay = dt.FirstDayOfWeek();
              // This returns midnight of the last day, which is why ForPeriod adds one day for its
              // upper bound.
              lastWeekDay = lastWeekDay.AddDays(6d);

              return lastWeekDay;
          }

          /// <summary>
          /// Calculates the first day of the month.
          /// </summary>
          public static DateTime FirstDayOfMonth(this DateTime dt)
          {
              return new DateTime(dt.Year, dt.Month, 1);
          }

          /// <summary>
          /// Calculates the last day of the month.
          /// </summary>
          public static DateTime LastDayOfMonth(this DateTime dt)
          {
              var lastDay = dt.FirstDayOfMonth().AddMonths(1);
              return lastDay.AddDays(-1d);
          }

          /// <summary>
          ///Calculates the first day of the next month.
          /// </summary>
          public static DateTime FirstDayOfNextMonth(this DateTime dt)
          {
              return dt.FirstDayOfMonth().AddMonths(1);
          }

          /// <summary>
          /// Calculates the first day of the quarter.
          /// </summary>
          public static DateTime FirstDayOfQuarter(this DateTime dt)
          {
              // For month 8, (7/3)+1=3, so the quarter starts in month 7.
              int quarter = ((dt.Month - 1) / 3) + 1;
              return new DateTime(dt.Year, 3 * quarter - 2, 1);
          }

          /// <summary>
          ///Returns the last day of the quarter.
          /// </summary>
          public static DateTime LastDayOfQuarter(this DateTime dt)
          {
              var lastDay = dt.FirstDayOfQuarter().AddMonths(3);
              return lastDay.AddDays(-1d);
          }


          /// <summary>
          /// Filter lines for date range in TeltarexFeedModel
          /// </summary>
          public static IEnumerable<T> ForPeriod<T>(this IEnumerable<T> lines, PeriodFilterType period) where T : IFilterDate
          {
              // Now is read once per call, but Where is lazy, so filtering happens on enumeration.
              // Each range is [first day, last day + 1), which includes every time on the last
              // day. Any other period returns lines unfiltered.
              var actualTime = DateTime.Now;

              return period switch
              {
                  PeriodFilterType.Week => lines.Where(l => l.FilterDate >= actualTime.FirstDayOfWeek() && l.FilterDate < actualTime.LastDayOfWeek().AddDays(1d)),
                  PeriodFilterType.Month => lines.Where(l => l.FilterDate >= actualTime.FirstDayOfMonth() && l.FilterDate < actualTime.LastDayOfMonth().AddDays(1d)),
                  PeriodFilterType.Quarter => lines.Where(l => l.FilterDate >= actualTime.FirstDayOfQuarter() && l.FilterDate < actualTime.LastDayOfQuarter().AddDays(1d)),
                  _ => lines
              };
          }

        public static DateTime ToDateTime(this string value)
        {
            // Parsing uses the invariant culture, and failure returns DateTime.MinValue instead of
            // throwing.
            return DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result)
                       ? result
                       : DateTime.MinValue;
        }

        private static readonly DateTime _epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static DateTime ToDateTime(this long unixTime, bool milliseconds = false)
        {
            // With milliseconds false, 86400 gives one day after the Unix epoch, returned in local
            // time.
            return milliseconds ? _epoch.AddMilliseconds(unixTime).ToLocalTime() : _epoch.AddSeconds(unixTime).ToLocalTime();
        }

        public static bool IsSameDate(this DateTime dateTime, DateTime otherDateTime)
        {
            return dateTime.Date == otherDateTime.Date;
        }

        public static bool IsSameMinute(this DateTime dateTime, DateTime otherDateTime)
        {
            // Comparing the formatted strings ignores seconds and ticks but not the DateTimeKind.
            return dateTime.ToString("yyyy-MM-dd HH:mm") == otherDateTime.ToString("yyyy-MM-dd HH:mm");
        }

        public static string ToCulture(this DateTime dateTime, string format) =>
            dateTime.ToString(format, MvvmCross.Mvx.IoCProvider.Resolve<CultureInfo>());
    }

    public static class RelationExtensions
    {
        /// <summary>
        /// Shows (or with false hides) the year of birth behind each name; set on enumeration, like
        /// RemoveDuplicateBirthDate.
        /// </summary>
        public static IEnumerable<T> ShowYearOfBirth<T>(this IEnumerable<T> items, bool show = true) where T : BaseRelation
            => items.Select(x => { x.ShowYearOfBirth = show; return x; });

        /// <summary>
        /// This has the same effect as ShowYearOfBirth(false); items change only when enumerated,
        /// and again on each enumeration.
        /// </summary>
        public static IEnumerable<T> RemoveDuplicateBirthDate<T>(this IEnumerable<T> items) where T : BaseRelation
        {
            return items.Select(x =>
                                {
                                    x.ShowYearOfBirth = false;
                                    return x;
                                });
        }

        public static IEnumerable<T?> FilterOnFirstMatch<T>(this IEnumerable<T> items) where T : BaseRelation
        {
            // Items are grouped by IsInvalidForFiscusFilter, keeping first-occurrence order. Other
            // groups keep just their first item, while the true group picks from all items sharing
            // the first invalid item's name and prefers one with an identifier. For [A valid, B
            // invalid "X", C invalid "X" with id], the result is [A, C].
            return items
                   .GroupBy(item => item.IsInvalidForFiscusFilter())
                   .Select(g =>
                           {
                               if (g.Key != true)
                               {
                                   return g.FirstOrDefault();
                               }

                               var filtered = items.Where(rel => rel.Name == g.First().Name);
                               return filtered.FirstOrDefault(item => item.GetIdentifier() != default) ?? filtered.FirstOrDefault();
                           });
        }
    }
}
