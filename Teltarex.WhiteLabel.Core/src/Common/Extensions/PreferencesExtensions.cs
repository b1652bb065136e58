using System;
using Microsoft.Maui.Storage;

namespace Teltarex.WhiteLabel.Core.Common.Extensions
{
    public static class PreferencesExtensions
    {
        /// <summary>
        /// The stored value, or defaultValue when the key is absent or holds a value of another
        /// type.
        /// </summary>
        public static T TryGet<T>(this IPreferences preferences, string key, T defaultValue)
        {
            try
            {
                return preferences.ContainsKey(key) ? preferences.Get(key, defaultValue) : defaultValue;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }
}
