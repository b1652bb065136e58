/*
 * Builds the shared layout of a file detail screen: a navigation bar over a vertical column whose
 * weighted relative container holds the file view, with subclasses adding the loading skeleton and
 * the footer through the two abstract hooks. CreateView calls CreateSkeletonLoader only after
 * FileView is in Container, so a skeleton added to Container is stacked over the file, and calls
 * CreateFooter after Container is in Content, so a footer added to Content lands below it.
 */
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.Base.Screens.Base
{
    public abstract class BaseFileDetailActivity<TViewModel> : AppActivity<TViewModel> where TViewModel : AppViewModel
    {
        protected FileDetailView FileView;
        protected RelativeLayout Container;
        protected LinearLayout Content;
        
        public abstract void CreateFooter();
        public abstract void CreateSkeletonLoader();

        /// <summary>
        /// The navigation bar, then the content column: the file (with the skeleton the subclass lays
        /// over it while loading) filling the space above the subclass's footer.
        /// </summary>
        protected override void CreateView()
        {
            var navigationBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, Dimensions.NavigationBarHeight);
            View.AddView(navigationBar);

            // Height 0 with weight 1 lets the column take all the height left under the navigation
            // bar; Container does the same inside the column, which leaves the footer only its own
            // height.
            Content = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, 0);
            Content.Orientation = Orientation.Vertical;
            View.AddView(Content);
            Content.SetWeight(1);

            Container = ViewBuilder.CreateView<RelativeLayout>(this, ViewBuilder.Match, 0);
            Content.AddView(Container);
            Container.SetWeight(1);

            FileView = ViewBuilder.CreateView<FileDetailView>(this, ViewBuilder.Match, ViewBuilder.Match);
            Container.AddView(FileView);

            CreateSkeletonLoader();
            CreateFooter();

            if (ViewModel != null)
                navigationBar.Title = ViewModel.Title;
        }
    }
}
