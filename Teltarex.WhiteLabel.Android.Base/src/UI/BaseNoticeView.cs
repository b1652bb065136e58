/*
 * Shows a horizontal notice banner: an optional icon on the left and a title and subtitle column
 * that takes the rest of the width, over a rounded GradientDrawable. The view can be bound with
 * MvvmCross. Assigning DataContext rebuilds a binding set that maps INotice properties to the
 * write-only setters below, matched by name. A null color leaves the current look unchanged, while
 * null or blank text hides that line.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Contracts;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Utils;
using Zaldenia.Core.UI;
using MvvmCross.Binding.Attributes;
using MvvmCross.Binding.BindingContext;
using Zaldenia.Android.UI;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI
{
    public class BaseNoticeView : LinearLayout, IZaldeniaMvxBindable
    {
        /// <summary>
        /// One drawable holds both fill and stroke, so BorderColor and BackgroundColor change the
        /// same object and keep each other's settings.
        /// </summary>
        private GradientDrawable _backgroundDrawable;
        private ImageView _icon;
        private TextView _title;
        private TextView _subTitle;

        public BaseNoticeView(Context context) : base(context)
        {
            // The binding context is created here because the DataContext setter and
            // CreateBindings use BindingContext without a null check.
            this.CreateBindingContext();
            Init(context);
        }

        private void Init(Context context)
        {
            Orientation = Orientation.Horizontal;
            this.SetPadding(Dimensions.Padding);
            
            _backgroundDrawable = new GradientDrawable();
            _backgroundDrawable.SetCornerRadius(Constants.ViewCornerRadius.DpToPx());
            Background = _backgroundDrawable;
            
            _icon = Context.CreateView<ImageView>(24.DpToPx());
            _icon.SetMarginRight(Dimensions.Padding);

            // Zero width plus the weight of 1 set later lets this column take whatever width the
            // icon leaves.
            var linearLayout = Context.CreateView<LinearLayout>(0, ViewBuilder.Wrap);
            linearLayout.Orientation = Orientation.Vertical;
            
            _title = Context.CreateView<TextView>(ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetFont(Fonts.Bold);
            _title.SetSize(Dimensions.TextSize);
            
            _subTitle = Context.CreateView<TextView>(ViewBuilder.Match, ViewBuilder.Wrap);
            _subTitle.SetFont(Fonts.Regular);
            _subTitle.SetSize(Dimensions.TextSize);

            linearLayout.AddView(_title);
            linearLayout.AddView(_subTitle);
            
            AddView(_icon);
            AddView(linearLayout);
            linearLayout.SetWeight(1);
        }
        
        [MvxSetToNullAfterBinding]
        public object DataContext
        {
            get => BindingContext?.DataContext;
            set
            {
                // Every assignment rebuilds all bindings against the new source rather than
                // updating the existing ones.
                BindingContext.DataContext = value;
                CreateBindings();
            }
        }
        
        public IMvxBindingContext BindingContext { get; set; }
        
        /// <summary>
        /// Kept as a field so the next CreateBindings call can dispose the previous set.
        /// </summary>
        private MvxFluentBindingDescriptionSet<BaseNoticeView, INotice> _bindingSet;
        private void CreateBindings()
        {
            // The previous bindings are cleared and the old set disposed first so the old bindings
            // no longer write into this view.
            BindingContext.ClearAllBindings();
            _bindingSet?.Dispose();
            _bindingSet = this.CreateBindingSet<BaseNoticeView, INotice>();
            
            // Target names are strings matched against this view's properties, so renaming a
            // setter such as BorderColor without changing its string leaves that binding with no
            // target.
            _bindingSet.Bind(this).For("BorderColor").To(src => src.BorderColor);
            _bindingSet.Bind(this).For("BackgroundColor").To(src => src.BackgroundColor);
            _bindingSet.Bind(this).For("Icon").To(src => src.Icon);
            _bindingSet.Bind(this).For("TextColor").To(src => src.TextColor);
            _bindingSet.Bind(this).For("FontSize").To(src => src.FontSize);
            _bindingSet.Bind(this).For("Title").To(src => src.Title);
            _bindingSet.Bind(this).For("SubTitle").To(src => src.SubTitle);
            
            _bindingSet.Apply();
        }

        /// <summary>
        /// Replaces the Dimensions.TextSize set in Init for both lines at once; title and subtitle
        /// can't differ in size.
        /// </summary>
        public int FontSize
        {
            set
            {
                _title.SetSize(value);
                _subTitle.SetSize(value);
            }
        }
        
        public string Title
        {
            set
            {
                _title.Text = value;
                _title.Visibility = !string.IsNullOrWhiteSpace(value) ? ViewStates.Visible : ViewStates.Gone;
            }
        }
        
        public string SubTitle
        {
            set
            {
                _subTitle.Text = value;
                _subTitle.Visibility = !string.IsNullOrWhiteSpace(value) ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        public ZaldeniaColor BorderColor
        {
            set
            {
                // A null color keeps the previous stroke instead of removing it.
                if (value == null) return;
                
                _backgroundDrawable.SetStroke(Constants.NoticeStrokeSize.DpToPx(), value.ToColor());
            }
        }

        public ZaldeniaColor BackgroundColor
        {
            set
            {
                if(value == null) return;
                
                _backgroundDrawable.SetColor(value.ToColor());
            }
        }
        
        public ZaldeniaImage Icon
        {
            set
            {
                // A null icon hides the view and keeps its old drawable; a non-null one shows it
                // and replaces the image.
                _icon.Visibility = value == null ? ViewStates.Gone : ViewStates.Visible;
                
                if (value == null) return;
                
                _icon.SetImageDrawable(value.ToDrawable());
            }
        }
        
        public ZaldeniaColor TextColor
        {
            set
            {
                // One color is applied to both text lines; null keeps their current colors.
                if(value == null) return;
                
                _title.SetTextColor(value.ToColor());
                _subTitle.SetTextColor(value.ToColor());
            }
        }
    }
}
