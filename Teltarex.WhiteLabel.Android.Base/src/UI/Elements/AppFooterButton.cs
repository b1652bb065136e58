using Android.Content;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Contracts;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Core.Commands;
using System.ComponentModel;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// The footer of a detail screen: a white, raised bar as high as <see cref="Dimensions.FooterButtonHeight"/>
    /// holding one full-width button that runs the bound command.
    /// </summary>
    public class AppFooterButton : LinearLayout, IZaldeniaCommandBinding
    {
        private readonly AppButton2 _button;

        public AppFooterButton(Context context) : base(context)
        {
            Orientation = Orientation.Vertical;
            SetGravity(global::Android.Views.GravityFlags.Center);
            SetBackgroundColor(Colors.White.ToColor());
            Elevation = 10.DpToPx();
            this.SetPadding(Dimensions.Padding, 0);

            _button = ViewBuilder.CreateView<AppButton2>(context, ViewBuilder.Match, Dimensions.ButtonHeight);
            AddView(_button);
        }

        public ZaldeniaCommand Command
        {
            get => _button.Command;
            set => _button.Command = value;
        }

        public object Parameter
        {
            get => _button.Parameter;
            set => _button.Parameter = value;
        }

        public void CommandSet()
        {
            // The inner button follows the command itself (text, enabled state, loader).
            _button.SetCommand(Command);
            Visibility = Command != null ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone;
        }

        /// <summary>
        /// A tap on the bar runs the button's command.
        /// </summary>
        public void OnClick(object sender, EventArgs e) => _button.OnClick(sender, e);

        public void OnExecuteChanged(object sender, EventArgs e) => _button.OnExecuteChanged(sender, e);

        public void OnPropertyChanged(object sender, PropertyChangedEventArgs e) => _button.OnPropertyChanged(sender, e);
    }
}
