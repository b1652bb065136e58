/*
 * Converts a bound list of items into HTML text for a view. Only the first item is used, and only
 * when it is an HtmlListItem.
 */
using System.Globalization;
using System.Linq;
using Zaldenia.Core.BL;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Teltarex.WhiteLabel.Core.Common;
using MvvmCross.Converters;

namespace Teltarex.WhiteLabel.Android.OnBoarding.Base
{
   public class HtmlItemsConverter : MvxValueConverter<AppObservableCollection<IListItem>, string>
   {
      protected override string Convert(AppObservableCollection<IListItem> value, Type targetType, object parameter, CultureInfo culture)
      {
         // The result is null when the list is null or empty, or when its first item is any other
         // item type.
         var item = value?.FirstOrDefault() as HtmlListItem;
         return item?.DisplayHtml;
      }
   }
}
