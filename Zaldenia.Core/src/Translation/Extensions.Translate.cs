using Zaldenia.Core.Services;
using Zaldenia.Core.Services.Contracts;

namespace Zaldenia.Core
{
    public static partial class Extensions
    {
        /// <summary>
        /// The text of <paramref name="key"/> in the current language; the key itself when there is
        /// none. Callable by simple name through <c>using static Zaldenia.Core.Extensions</c>.
        /// </summary>
        public static string Translate(string key) => DiResolver.TranslationService.Translate(key);

        /// <summary>
        /// The text of this key in the current language; <paramref name="defaultValue"/> (or the key
        /// itself when that is null) when there is none.
        /// </summary>
        public static string Translate(this string key, string defaultValue = null) => DiResolver.TranslationService.Translate(key, defaultValue);

        /// <summary>
        /// Fills the [Translate] properties and fields of the object with their current texts.
        /// </summary>
        public static void SetTranslations(this ITranslatable translatable) => TranslationService.ApplyTranslations(translatable);
    }
}
