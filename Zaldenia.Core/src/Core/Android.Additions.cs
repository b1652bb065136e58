using System.Collections;
using Zaldenia.Core.BL.Contracts;

namespace Zaldenia.Core
{
    // Members the Android layer (the Teltarex.WhiteLabel.Android parts, Zaldenia.Android) calls on the core's extensions.
    public static partial class Extensions
    {
        /// <summary>The object as a <typeparamref name="T"/>, or null when it is not one.</summary>
        public static T AsType<T>(this object value) where T : class => value as T;

        /// <summary>The list items of a (non-generic) items source; other entries are left out.</summary>
        public static IEnumerable<IListItem> ConvertToIListItems(this IEnumerable items) =>
            items?.OfType<IListItem>() ?? Enumerable.Empty<IListItem>();
    }
}
