/*
 * Shows one file, with a footer button bound to open a picker and a skeleton laid over the file
 * while the view model is loading. The base layout calls CreateFooter and CreateSkeletonLoader,
 * which create _button and _skeletonView, before CreateView here binds to them, so every binding
 * target exists when Apply runs.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.File;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using System.Linq.Expressions;
using Zaldenia.Android.Base.Mvx.Converters;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.Screens.File
{
    using UI = Teltarex.WhiteLabel.Core.UI;

    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class FileDetailActivity : BaseFileDetailActivity<DetailViewModel>
    {
        private AppButton2 _button;
        private LinearLayout _skeletonView;

        protected override void CreateView()
        {
            base.CreateView();

            // FileView receives the current item through its FileHelper property, and IsLoading
            // drives the visibility of the whole skeleton overlay at once through
            // VisibilityConverter.
            this.CreateBindingSet<FileDetailActivity, DetailViewModel>()
                .Bind(FileView).For("FileHelper").To(x => x.CurrentItem)
                .Bind(_button).For("Command").To(x => x.C_OpenPicker)
                .Bind(_skeletonView).For("Visibility").To(x => x.IsLoading).WithConversion(new VisibilityConverter())
                .Apply();
        }

        public override void CreateFooter()
        {
            var footer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);

            // The elevation lifts the footer above the file content, so a shadow separates the
            // two.
            footer.Elevation = 10.DpToPx();

            footer.SetPadding(Dimensions.Padding);
            
            footer.SetBackgroundColor(UI.Colors.White.ToColor());
            Content.AddView(footer);

            _button = ViewBuilder.CreateView<AppButton2>(this, ViewBuilder.Match, Dimensions.ButtonHeight);
            footer.AddView(_button);
        }

        public override void CreateSkeletonLoader()
        {
            _skeletonView = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match);
            _skeletonView.Orientation = Orientation.Vertical;
            // Because it is added to Container after FileView, the overlay is drawn over the file.
            Container.AddView(_skeletonView);

            // The skeleton takes all the overlay's height above the placeholder button, which is
            // sized with FooterButtonHeight.
            var skeleton = ViewBuilder.CreateView<FileSkeletonView>(this, ViewBuilder.Match, 0);
            _skeletonView.AddView(skeleton);
            skeleton.SetWeight(1);

            var button = ViewBuilder.CreateView<SkeletonButton>(this, ViewBuilder.Match, Dimensions.FooterButtonHeight);
            _skeletonView.AddView(button);
        }
    }
}
