/*
 * Builds the relation picker in code into the base fragment's RootView as a white column: title, a
 * recycler list of relations, and a footer with a Border-style cancel button. One binding set ties
 * the title, items, item taps and the cancel command to the SwitchRelationViewModel. A click
 * handler on the cancel button also runs the view model's close command.
 */
using Android.Runtime;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Dialogs;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Dialogs
{
    /// <summary>
    /// Chooses the insured person to show: the title ("n insured"), the list of relations (tapping
    /// one switches to it and closes the dialog) and a cancel button.
    /// </summary>
    public class ChangeDialog : AppDialogFragment<SwitchRelationViewModel>
    {
        private TextView _title;
        private AppBaseRecyclerView _list;
        private AppButton2 _cancel;

        public ChangeDialog()
        {
        }

        protected ChangeDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void CreateView()
        {
            var content = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            content.Orientation = Orientation.Vertical;
            content.SetBackgroundColor(Colors.White.ToColor());
            RootView.AddView(content);

            _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetFont(Fonts.Title);
            _title.SetSize(Dimensions.TitleSize);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetPadding(Dimensions.Padding);
            content.AddView(_title);

            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            // Pairs the BaseRelationItem view holder with items of type BaseRelation, so the bound
            // relations are drawn with that holder.
            _list.AddSelector(typeof(BaseRelationItem), typeof(BaseRelation));
            content.AddView(_list);

            var footer = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            footer.SetPadding(Dimensions.Padding);
            content.AddView(footer);

            _cancel = ViewBuilder.CreateView<AppButton2>(Context, ViewBuilder.Match, Dimensions.ButtonHeight);
            _cancel.ButtonType = ButtonType.Border;
            footer.AddView(_cancel);

            var set = this.CreateBindingSet<ChangeDialog, SwitchRelationViewModel>();
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            // These bindings name their target properties as strings, so renaming ItemsSource,
            // ItemClick or Command on the views is not caught at compile time.
            set.Bind(_list).For("ItemsSource").To(x => x.Items);
            set.Bind(_list).For("ItemClick").To(x => x.C_ItemTapped);
            // C_Cancel runs through this binding, and the click handler below also runs C_Close.
            // With a null view model or a null C_Close, only the bound command runs.
            set.Bind(_cancel).For("Command").To(x => x.C_Cancel);
            set.Apply();

            // Cancel only has to close the dialog.
            _cancel.OnClicked += (_, _) => ViewModel?.C_Close?.Execute();
        }
    }
}
