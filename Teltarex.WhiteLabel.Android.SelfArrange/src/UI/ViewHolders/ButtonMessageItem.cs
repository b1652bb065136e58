using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders
{
    /// <summary>
    /// Answer option of a flow step: a button aligned on the user's side that runs the message's
    /// command with the message as parameter; inverted buttons use the inverted style.
    /// </summary>
    public class ButtonMessageItem : AppPaddingViewHolder<ButtonMessage>
    {
        private readonly AppButton _button;

        public ButtonMessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            itemView.SetPadding(Dimensions.Padding, 0);
            var layout = itemView as LinearLayout;
            layout.Orientation = Orientation.Vertical;
            layout.SetGravity(GravityFlags.Right);

            _button = ViewBuilder.CreateView<AppButton>(Context, ViewBuilder.Wrap, Dimensions.ButtonHeight);
            itemView.AddView(_button);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<ButtonMessageItem, ButtonMessage>();
            set.Bind(_button).For("Command").To(x => x.Command);
            set.Apply();
        }

        public override void Update(ButtonMessage data, int position, int total)
        {
            base.Update(data, position, total);
            // The flow step's command takes the message itself (its Param says which answer it is).
            _button.Parameter = data;
            _button.IsInverted = data?.Inverted == true || data is InvertedButtonMessage;
        }
    }
}
