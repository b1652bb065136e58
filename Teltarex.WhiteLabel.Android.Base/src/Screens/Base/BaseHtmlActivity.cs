using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.UI;
using MvvmCross.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.Screens.Base
{
    /// <summary>
    /// Base for HTML-content screens; subclasses opt into a close control and add their own views
    /// and bindings through these hooks.
    /// </summary>
    public abstract class BaseHtmlActivity<TViewModel> : AppActivity<TViewModel> where TViewModel : HtmlViewModel
    {
        protected virtual bool ShowClose { get; }

        /// <summary>
        /// An info page offering a close control is closed with a cross, others go back.
        /// </summary>
        protected override CloseType CloseType => ShowClose ? CloseType.Close : CloseType.Back;

        /// <summary>
        /// The navigation bar with the title, the page filling the rest of the screen, then whatever
        /// the subclass adds below it; the subclass binds last.
        /// </summary>
        protected override void CreateView()
        {
            var navigationBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, Dimensions.NavigationBarHeight);
            View.AddView(navigationBar);

            var webView = ViewBuilder.CreateView<AppWebView>(this, ViewBuilder.Match, 0);
            webView.SetBackgroundColor(global::Android.Graphics.Color.White);
            View.AddView(webView);
            webView.SetWeight(1);

            AddToView();

            var set = this.CreateBindingSet<BaseHtmlActivity<TViewModel>, TViewModel>();
            set.Bind(navigationBar).For(nameof(AppNavigationBar.Title)).To(x => x.Title);
            set.Bind(webView).For(nameof(AppWebView.Data)).To(x => x.DisplayHtml);
            set.Apply();

            Bind();
        }
        
        protected virtual void AddToView()
        {
        }

        protected virtual void Bind()
        {
        }

    }
}
