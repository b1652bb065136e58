/*
 * Shows an info page as HTML rendered from a detail template.
 */
namespace Teltarex.WhiteLabel.Core.ViewModels.More
{
    public class MoreAppsViewModel : AppViewModel
    {
        /// <summary>
        /// The HTML is built again on every read, using the current title and body.
        /// </summary>
        public string DisplayHtml => GenerateHtml(this, "DetailTemplate.html", T_Info_Title, T_Info_Body);

        public string T_Info_Title { get; private set; }
        public string T_Info_Body { get; private set; }
    }
}
