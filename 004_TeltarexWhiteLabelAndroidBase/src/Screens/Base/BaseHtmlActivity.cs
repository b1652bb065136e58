using Teltarex.WhiteLabel.Core.ViewModels.Common;

namespace Teltarex.WhiteLabel.Android.Base.Screens.Base
{
    /// <summary>
    /// Base for HTML-content screens; subclasses opt into a close control and add their own views
    /// and bindings through these hooks.
    /// </summary>
    public abstract class BaseHtmlActivity<TViewModel> : AppActivity<TViewModel> where TViewModel : HtmlViewModel
    {
        protected virtual bool ShowClose { get; }
        
        protected virtual void AddToView()
        {
        }

        protected virtual void Bind()
        {
        }

    }
}
