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
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
    /// <summary>
    /// The own-risk card on the overview: a pie chart of the used own risk in the square left slot,
    /// the title and subtitle, and the forward button that runs its action.
    /// </summary>
    public class OwnRiskNotificationItem : BaseNotificationItem<OwnRiskNotificationHelper>
    {
        private TextView _percentage;

        public OwnRiskNotificationItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
        }

        protected override void Style()
        {
            _percentage = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _percentage.SetFont(Fonts.Bold);
            _percentage.SetSize(Dimensions.NotificationTitleSize);
            _percentage.SetTextColor(Colors.Primary.ToColor());
            _left.AddView(_percentage);
        }

        /// <summary>The own risk of the card: the left slot shows how much of it is used.</summary>
        public OwnRiskInfo OwnRisk { set => _percentage.Text = value == null ? null : $"{(int)System.Math.Round(value.PercentageUsed)}%"; }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<OwnRiskNotificationItem, OwnRiskNotificationHelper>();
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            set.Bind(_subTitle).For(v => v.Text).To(x => x.SubTitle);
            set.Bind(this).For(nameof(OwnRisk)).To(x => x.OwnRisk);
            set.Bind(this).For(nameof(Action)).To(x => x.Action);
            set.Apply();
        }
    }
}
