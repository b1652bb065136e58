using Android.App;
using Android.Content.PM;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport;

namespace Teltarex.WhiteLabel.Android.PatientTransport.Screens.PatientTransport
{
    /// <summary>
    /// How to contact the patient transport desk; the HTML page comes from BaseHtmlActivity.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ContactActivity : BaseHtmlActivity<ContactViewModel>
    {
        protected override bool ShowClose => true;
    }
}
