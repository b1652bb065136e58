/*
 * Shows the patient transport terms as an HTML page with the check template, filling HtmlBody from
 * the translated body after base preparation.
 */
using Teltarex.WhiteLabel.Core.ViewModels.Common;

namespace Teltarex.WhiteLabel.Core.ViewModels.PatientTransport
{
    public class TermsViewModel : HtmlViewModel
    {
        protected override bool UseCheckTemplate => true;

        public override void Prepare()
        {
            base.Prepare();

            HtmlBody = T_Body;
        }

        [Zaldenia.Core.Attributes.Translate("PatientTransport_Terms_Body")]
        public string T_Body { get; private set; }
    }
}
