using Android.App;
using Android.Content.PM;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport;

namespace Teltarex.WhiteLabel.Android.PatientTransport.Screens.PatientTransport
{
    /// <summary>
    /// The terms of patient transport; the HTML page comes from BaseHtmlActivity.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class TermsActivity : BaseHtmlActivity<TermsViewModel>
    {
        protected override bool ShowClose => true;
    }
}
