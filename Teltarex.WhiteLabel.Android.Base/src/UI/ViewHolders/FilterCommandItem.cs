/*
 * Renders one filter command as a FilterItem chip in a list. The constructor makes the row wrap
 * its content and stacks one FilterItem in it with an 8 dp right margin. Bind then links the
 * chip's label, check and delete markers, selection state, command and enabled state to the bound
 * BaseFilterCommand.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using MvvmCross.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
	public class FilterCommandItem : BaseViewHolder<BaseFilterCommand>
    {
        #region Private Fields

        private readonly ViewGroup _itemView;
        private readonly Context _context;
        private FilterItem _filterItem;
        #endregion

        #region Constructors
        public FilterCommandItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base (itemView, context)
        {
            _itemView = itemView;
            _context = itemView.Context;
            _itemView.LayoutParameters = new LinearLayout.LayoutParams(ViewBuilder.Wrap, ViewBuilder.Wrap);
            ((LinearLayout)_itemView).Orientation = Orientation.Vertical;
            _filterItem = ViewBuilder.CreateView<FilterItem>(_context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            // The right margin keeps neighbouring chips 8 dp apart.
            _filterItem.SetMarginRight(8.DpToPx());
            _filterItem.DisableLayoutTransition = true;
            _itemView.AddView(_filterItem);
        }
        #endregion

        #region Public Methods

        protected override void Bind()
        {
            var set = this.CreateBindingSet<FilterCommandItem, BaseFilterCommand>();
            set.Bind(_filterItem).For(nameof(FilterItem.Text)).To(p => p.Text);
            set.Bind(_filterItem).For(p => p.ShowCheck).To(p => p.ShowCheck);
            set.Bind(_filterItem).For(p => p.ShowDelete).To(p => p.ShowDelete);
            set.Bind(_filterItem).For(p => p.IsSelected).To(p => p.IsSelected);
            // The whole BaseFilterCommand item is the command source, not one of its properties,
            // so tapping the chip invokes the filter command itself.
            set.Bind(_filterItem).For(nameof(FilterItem.Command)).To(p => p);
            // Enabled follows CanExecuteResult, so a command that cannot run is shown as a
            // disabled chip.
            set.Bind(_filterItem).For(p => p.IsEnabled).To(p => p.CanExecuteResult);
            set.Apply();
        }
    
        #endregion
    }
}
