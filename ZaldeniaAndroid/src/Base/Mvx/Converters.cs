using System.Collections;
using System.Globalization;
using Android.Views;
using MvvmCross.Converters;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.BL.Sections.Contracts;

namespace Zaldenia.Android.Base.Mvx.Converters
{
    /// <summary>
    /// Turns a list of sections into the rows of one list: each section's header row followed by its
    /// rows; other items stay as they are.
    /// </summary>
    public class FlattenListConverter : MvxValueConverter<IEnumerable, IList>
    {
        protected override IList Convert(IEnumerable value, Type targetType, object parameter, CultureInfo culture)
        {
            var rows = new List<object>();
            if (value == null)
                return rows;
            foreach (var item in value)
            {
                switch (item)
                {
                    case BaseListSection section:
                        rows.Add(section);
                        rows.AddRange(section.ListItems ?? Enumerable.Empty<IListItem>());
                        break;
                    case Section section:
                        rows.Add(section);
                        rows.AddRange(section.Items ?? Enumerable.Empty<IListItem>());
                        break;
                    default:
                        rows.Add(item);
                        break;
                }
            }
            return rows;
        }
    }

    /// <summary>
    /// Visible for true, a non-empty string or any other object; Gone for false, null or an empty
    /// string. A parameter of true inverts it.
    /// </summary>
    public class VisibilityConverter : MvxValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var visible = value switch
            {
                null => false,
                bool flag => flag,
                string text => !string.IsNullOrEmpty(text),
                _ => true
            };
            if (parameter is true || (parameter is string s && bool.TryParse(s, out var invert) && invert))
                visible = !visible;
            return visible ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
