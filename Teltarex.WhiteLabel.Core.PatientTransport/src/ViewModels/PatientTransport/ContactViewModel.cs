/*
 * Shows the patient transport contact text as an HTML page, using the check template.
 */
using Teltarex.WhiteLabel.Core.ViewModels.Common;

namespace Teltarex.WhiteLabel.Core.ViewModels.PatientTransport
{
    public class ContactViewModel : HtmlViewModel
    {
        protected override bool UseCheckTemplate => true;

        public override void Prepare()
        {
            base.Prepare();

            // This runs after base preparation, so the translated body is copied into HtmlBody.
            HtmlBody = T_Body;
        }

        [Zaldenia.Core.Attributes.Translate("PatientTransport_Contact_Body")]
        public string T_Body { get; private set; }
    }
}
