/*
 * Builds the HTML for an error screen from a title and body, and carries the error image, a flag
 * for showing it and an optional command. A title or body that is null, empty or whitespace falls
 * back to the translated common error text. The command constructor chains to the plain one, so
 * the HTML is rendered before the command is stored.
 */
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.Attributes;
using static Zaldenia.Core.Extensions;
using Zaldenia.Core.Services.Contracts;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class ErrorHelper : ITranslatable
    {
        [Translate("Common_Error_Title")]
        public string T_Error_Title { get; private set; }

        [Translate("Common_Error_Body")]
        public string T_Error_Body { get; private set; }


        private readonly string _html;
        public string Html => _html;

        private readonly bool _showImage;
        public bool ShowImage => _showImage;

        private readonly ZaldeniaImage _image;
        public ZaldeniaImage Image => _image;

        private readonly LoaderCommand _command;
        public LoaderCommand Command => _command;


        public ErrorHelper(string title = null, string body = null, bool showImage = true)
        {
            // This must run before the fallback lines below, because they read T_Error_Title and
            // T_Error_Body.
            this.SetTranslations();
            _showImage = showImage;
            _image = Images.Error;
            // For example, a title of "   " is replaced by T_Error_Title, while "Oops" is kept as
            // it is.
            title = !string.IsNullOrWhiteSpace(title) ? title : T_Error_Title;
            body = !string.IsNullOrWhiteSpace(body) ? body : T_Error_Body;
            _html = AppData.GenerateHtml(this, "DetailTemplate.html", title, body);
        }

        /// <summary>
        /// Command stays null when the other constructor is used.
        /// </summary>
        public ErrorHelper(LoaderCommand command, string title = null, string body = null, bool showImage = true) :
            this(title, body, showImage)
        {
            _command = command;
        }
    }
}
