/*
 * Shows one file of a self-arrange flow on top of BaseFileDetailActivity, with a full-width delete
 * button as its footer. CreateFooter adds the button, and CreateView, after the base has built its
 * views, binds the base's FileView to CurrentItem and the button to C_Delete.
 */
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;
using MvvmCross.Commands;
using Zaldenia.Android.Utils;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;

namespace Teltarex.WhiteLabel.Android.Declarations.Screens.SelfArrange
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class FileDetailActivity : BaseFileDetailActivity<FileDetailViewModel>
    {
        private AppFooterButton _button;
        
        public override void CreateFooter()
        {
            _button = ViewBuilder.CreateView<AppFooterButton>(this, ViewBuilder.Match, Dimensions.FooterButtonHeight);
            View.AddView(_button);
        }

        protected override void CreateView()
        {
            base.CreateView();

            // Raises snackbars by the footer height so they do not cover the delete button.
            SnackBarOffset = Dimensions.FooterButtonHeight;

            var set = this.CreateBindingSet<FileDetailActivity, FileDetailViewModel>();
            set.Bind(FileView).For("FileHelper").To(x => x.CurrentItem);
            set.Bind(_button).For("Command").To(x => x.C_Delete);
            set.Apply();
        }

        /// <summary>
        /// Overridden empty, so no skeleton loader is created for this screen.
        /// </summary>
        public override void CreateSkeletonLoader()
        {
        }
    }
}
