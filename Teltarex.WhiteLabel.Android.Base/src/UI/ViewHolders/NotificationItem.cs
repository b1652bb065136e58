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
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
    /// <summary>
    /// A notification card on the overview: the notification's icon in the square left slot, its
    /// title and subtitle, and the forward button that runs its action (hidden when it has none).
    /// </summary>
    public class NotificationItem : BaseNotificationItem<NotificationHelper>
    {
        private ImageView _icon;

        public NotificationItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
        }

        protected override void Style()
        {
            _icon = ViewBuilder.CreateView<ImageView>(Context, 32.DpToPx());
            _left.AddView(_icon);
        }

        public ZaldeniaImage Image { set => _icon.SetImageDrawable(value?.ToDrawable()); }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<NotificationItem, NotificationHelper>();
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            set.Bind(_subTitle).For(v => v.Text).To(x => x.SubTitle);
            set.Bind(this).For(nameof(Image)).To(x => x.Image);
            set.Bind(this).For(nameof(Action)).To(x => x.Action);
            set.Apply();
        }
    }
}
