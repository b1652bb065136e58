/*
 * Base list row painted in the Background color instead of White. It keeps the divider rule, so
 * every row after the first still shows a divider.
 */
using System.Linq.Expressions;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.BL.Contracts;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;

public class ColoredBaseListItemItem : BaseListItemItem
{
    public ColoredBaseListItemItem(global::Android.Views.ViewGroup itemView, IMvxAndroidBindingContext context) :
        base(itemView, context)
    {
        BackgroundColor = Core.UI.Colors.Background.ToColor();
    }
}
