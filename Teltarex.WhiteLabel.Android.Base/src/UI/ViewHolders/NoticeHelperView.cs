/*
 * Shows one NoticeHelper list item as a padded vertical row holding a single BaseNoticeView. The
 * constructor builds the row once, and Bind hands the whole item to that view.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Android.Base.UI;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
    /// <summary>
    /// A notice row: the notice (icon, title and text in the notice type's colours) as a padded
    /// BaseNoticeView, which binds itself to the row's notice.
    /// </summary>
    public class NoticeHelperView : BaseViewHolder<NoticeHelper>
    {
        private readonly BaseNoticeView _notice;

        public NoticeHelperView(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            // The padding surrounds the notice inside the row, so neighbouring notices in the list
            // are kept apart.
            itemView.SetPadding(Dimensions.Padding, Dimensions.Padding / 2);
            _notice = ViewBuilder.CreateView<BaseNoticeView>(itemView.Context, ViewBuilder.Match, ViewBuilder.Wrap);
            itemView.AddView(_notice);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<NoticeHelperView, NoticeHelper>();
            // The whole item is bound, not a single property. BaseNoticeView then reads the
            // notice's icon, title, text and colours itself.
            set.Bind(_notice).For(nameof(BaseNoticeView.DataContext)).To(x => x);
            set.Apply();
        }
    }
}
