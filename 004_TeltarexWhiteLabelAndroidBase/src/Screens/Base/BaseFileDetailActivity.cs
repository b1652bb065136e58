using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels;

namespace Teltarex.WhiteLabel.Android.Base.Screens.Base
{
    /// <summary>
    /// File detail screen skeleton: subclasses build the footer and the loading placeholder into
    /// the protected layout fields.
    /// </summary>
    public abstract class BaseFileDetailActivity<TViewModel> : AppActivity<TViewModel> where TViewModel : AppViewModel
    {
        protected FileDetailView FileView;
        protected RelativeLayout Container;
        protected LinearLayout Content;
        
        public abstract void CreateFooter();
        public abstract void CreateSkeletonLoader();
    }
}
