using Android.App;
using Android.Content.PM;
using Android.Widget;
using Teltarex.WhiteLabel.Core.ViewModels.Feedback;
using Teltarex.WhiteLabel.Android.Base;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Core.BL.Navigation;
using System;
using Android.Content;
using Android.Graphics;
using Android.Provider;
using Android.Media;
using Android.Text;
using Zaldenia;
using Android.InputMethodServices;
using Zaldenia.Android.Utils;
using Android.OS;
using Android.Views;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.UI;
using Android.Views.InputMethods;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.Common.Commands;
using MvvmCross.Binding.Extensions;
using Zaldenia.Shimmer;
using Zaldenia.Core.Contracts;

namespace Teltarex.WhiteLabel.Android.Common.Screens.More
{
    /// <summary>
    /// Portrait-only activity presented by MvvmCross, with FeedbackViewModel as its ViewModel.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class FeedbackActivity : AppActivity<FeedbackViewModel>
    {
        /// <summary>
        /// Empty handler; it has no effect as it stands.
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Takes no action here when the feedback form fails to load.
        /// </summary>
        public void FormLoadFail()
        {
        }

        /// <summary>
        /// Takes no action here; the new button text is not applied to any view.
        /// </summary>
        public void MainButtonTextUpdated(string p0)
        {
        }
    }
}
