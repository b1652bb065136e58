/*
 * Base list row painted in the Background color instead of White, with ShowDivider cleared so
 * Update never makes the divider visible.
 */
using System.Linq.Expressions;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.BL.Contracts;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;

public class BaseListItemViewNoDivider : BaseListItemItem
{
    public BaseListItemViewNoDivider(global::Android.Views.ViewGroup itemView, IMvxAndroidBindingContext context) :
        base(itemView, context)
    {
        BackgroundColor = Core.UI.Colors.Background.ToColor();
        ShowDivider = false;
    }
}
