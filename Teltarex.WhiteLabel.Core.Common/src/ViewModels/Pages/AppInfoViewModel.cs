using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Zaldenia.Core.BL;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Core.ViewModels.Pages
{
    /// <summary>
    /// The app info page (a CMS page of type AppInfo): an optional header picture, the page text
    /// and the version of the app.
    /// </summary>
    public class AppInfoViewModel : DetailViewModel<Page>
    {
        protected override bool ShowProfile => true;

        public override string Title
        {
            get => CurrentItem?.TranslatedTitle ?? base.Title;
            set => base.Title = value;
        }

        /// <summary>
        /// A blank picture counts as none, so the header is hidden.
        /// </summary>
        public bool HasPicture => CurrentItem?.HasDisplayPicture == true;

        public string Picture => HasPicture ? CurrentItem.DisplayPicture : null;

        public string DisplayHtml => CurrentItem?.DisplayHtml;

        [Translate("More_AppSettings_Version")]
        public string T_Version { get; private set; }

        /// <summary>
        /// T_Version is a format string with the app version in its {0} slot; without a text the
        /// version alone is shown.
        /// </summary>
        public string DisplayVersion
        {
            get
            {
                var version = new AuthenticationRequest().AppVersion;
                return string.IsNullOrWhiteSpace(T_Version) || !T_Version.Contains("{0}") ? version : string.Format(T_Version, version);
            }
        }

        public override void Prepare(Page parameter)
        {
            base.Prepare(parameter);
            RaisePropertyChanged(nameof(Title));
            RaisePropertyChanged(nameof(HasPicture));
            RaisePropertyChanged(nameof(Picture));
            RaisePropertyChanged(nameof(DisplayHtml));
        }

        public override IEnumerable<IListItem> CreateSections()
        {
            if (CurrentItem != null)
            {
                yield return new HtmlListItem
                {
                    Title = CurrentItem.TranslatedContentTitle,
                    DisplayHtml = CurrentItem.DisplayHtml
                };
            }

            yield return new HtmlListItem
            {
                DisplayHtml = GenerateHtml(string.Empty, DisplayVersion)
            };
        }
    }
}
