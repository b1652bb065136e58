using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.Onboarding;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;

namespace Teltarex.WhiteLabel.Android.OnBoarding.Screens.Onboarding
{
    /// <summary>
    /// The app preview: the demo video the view model carries, played full screen under a navigation
    /// bar. The video is written to the cache once so the player can open it as a file.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PreviewActivity : AppActivity<PreviewViewModel>
    {
        private AppNavigationBar _topBar;
        private VideoView _video;

        protected override void CreateView()
        {
            View.Orientation = Orientation.Vertical;
            View.SetBackgroundColor(CoreColors.Black.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
            View.AddView(_topBar);

            _video = ViewBuilder.CreateView<VideoView>(this, ViewBuilder.Match, 0);
            View.AddView(_video);
            _video.SetWeight(1);

            var set = this.CreateBindingSet<PreviewActivity, PreviewViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
            set.Bind(this).For(nameof(VideoStream)).To(vm => vm.VideoStream);
            set.Apply();
        }

        /// <summary>
        /// The video bytes; an empty or missing video leaves the player without a source.
        /// </summary>
        public byte[] VideoStream
        {
            set
            {
                if (value == null || value.Length == 0)
                    return;

                var file = new Java.IO.File(CacheDir, "preview.mp4");
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file.AbsolutePath));
                System.IO.File.WriteAllBytes(file.AbsolutePath, value);
                _video.SetVideoPath(file.AbsolutePath);
                _video.Start();
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            _video?.Start();
        }

        protected override void OnPause()
        {
            _video?.Pause();
            base.OnPause();
        }
    }
}
