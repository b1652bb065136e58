/*
 * Shows a title and body as one HTML section. CreateSections yields a single HtmlListItem whose
 * markup comes from DisplayHtml. DisplayHtml picks GenerateCheckHtml or GenerateHtml by
 * UseCheckTemplate and passes CenterHtml to either one. Subclasses override those two flags to
 * change the template and the alignment.
 */
using Teltarex.WhiteLabel.Core.Common;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using static Zaldenia.Core.DiResolver;
using Zaldenia.Core.UI;
using Zaldenia.Core.ViewModels.Contracts;

namespace Teltarex.WhiteLabel.Core.ViewModels.Common
{
    public class HtmlViewModel : AppViewModel
    {
        public new string Title { get => base.Title; set => base.Title = value; }

        private string m_htmlTitle;
        public string HtmlTitle
        {
            get => m_htmlTitle;
            set => m_htmlTitle = value;
        }

        private string m_htmlBody;
        public string HtmlBody
        {
            get => m_htmlBody;
            set => m_htmlBody = value;
        }

        protected virtual bool UseCheckTemplate => false;
        protected virtual bool CenterHtml => false;

        public override IEnumerable<IListItem> CreateSections()
        {
            // DisplayHtml is read once, when the section is built, so later changes to HtmlTitle
            // or HtmlBody only appear after CreateSections runs again.
            yield return new HtmlListItem
            {
                DisplayHtml = DisplayHtml
            };
        }

        public virtual string DisplayHtml
        {
            get
            {
                return UseCheckTemplate
                    ? GenerateCheckHtml(HtmlTitle, HtmlBody, true, CenterHtml)
                    : GenerateHtml(HtmlTitle, HtmlBody, true, CenterHtml);
            }
        }

    }
}
