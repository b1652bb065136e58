/*
 * Base entity that picks between a default text and an English text by the current UI language,
 * which it finds through the IoC container.
 */
using Teltarex.WhiteLabel.Core.Controllers;
using MvvmCross;

namespace Teltarex.WhiteLabel.Core.BL.Contracts
{
    public class TranslatedEntity : Entity
    {
        private static ICultureInfoHolder cultureInfoHolder;

        /// <summary>
        /// Keeps the holder once it is resolved; while none is registered, each call tries again,
        /// and with no holder or culture it uses "en".
        /// </summary>
        private static string CurrentLanguage
            => (cultureInfoHolder ??= (Mvx.IoCProvider.CanResolve<ICultureInfoHolder>()
                ? Mvx.IoCProvider.Resolve<ICultureInfoHolder>()
                : null))
                ?.CultureInfo?.TwoLetterISOLanguageName
               ?? "en";

        /// <summary>
        /// Dutch returns value; any other language returns valueEnglish unless that is blank. For
        /// example, "de" with a blank English text gives value.
        /// </summary>
        protected string Translate(string value, string valueEnglish)
        {
            if (CurrentLanguage == "nl")
            {
                return value;
            }

            if (string.IsNullOrWhiteSpace(valueEnglish))
            {
                return value;
            }

            return valueEnglish;
        }
    }
}
