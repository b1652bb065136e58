/*
 * Screenshot settings screen showing an info block followed by one switch tied to
 * AppController.ScreenshotsEnabled. Prepare copies the controller value into the backing field
 * without notifying. Toggling the switch writes the controller and then the bound property, which
 * raises a change for listeners.
 */
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.BL.Sections.Contracts;
using MvvmCross.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels.More
{
    public class ScreenshotViewModel : AppViewModel
    {
        private bool _screenshotsEnabled;
        public bool ScreenshotsEnabled
        {
            get => _screenshotsEnabled;
            set
            {
                _screenshotsEnabled = value;
                // Raised on every assignment, with no check for an unchanged value.
                RaisePropertyChanged(nameof(ScreenshotsEnabled));
            }
        }

        public override void Prepare()
        {
            base.Prepare();
            // The backing field is set directly so no property change is raised during
            // preparation.
            _screenshotsEnabled = AppController.ScreenshotsEnabled;
        }

        /// <summary>
        /// The info block is yielded before the switch. The switch's initial Value reads
        /// AppController each time the sections are enumerated, not the cached _screenshotsEnabled
        /// field.
        /// </summary>
        public override IEnumerable<IListItem> CreateSections()
        {
            yield return new HtmlListItem
            {
                DisplayHtml = DisplayHtml
            };
            yield return new SwitchSectionItem
            {
                Title = T_Screenshots,
                SubTitle = T_Screenshots_Subtitle,
                Value = AppController.ScreenshotsEnabled,
                OnValueChanged = (BaseSectionItem sectionItem, bool screenshots) =>
                {
                    // The controller is updated first, then the bound property is set so listeners
                    // get a change notification.
                    AppController.ScreenshotsEnabled = screenshots;
                    ScreenshotsEnabled = screenshots;
                }
            };
        }

        public string T_Screenshots { get; private set; }
        public string T_Screenshots_Subtitle { get; private set; }

        public string T_InfoTitle { get; private set; }
        public string T_Body { get; private set; }

        /// <summary>
        /// Rebuilt from the current title and body texts on each read.
        /// </summary>
        private string DisplayHtml => GenerateHtml(T_InfoTitle, T_Body);
    }
}
