/*
 * Language picker with two radio items, "nl" and "en", preselected from the current culture's
 * two-letter name. Selecting one clears the other radios and immediately calls its OnSave, which
 * calls SetLanguage only if that radio is now true. SetLanguage stores the choice through
 * AppController and shows a restart dialog. Its command, DoRestart, clears all cached data and
 * resets navigation to MainViewModel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.BL.Sections;
using Zaldenia.Core.BL.Sections.Contracts;
using Zaldenia.Core.Commands;
using MoreLinq.Extensions;

namespace Teltarex.WhiteLabel.Core.ViewModels.More
{
    public class LanguageViewModel : AppViewModel
    {
        /// <summary>
        /// Resolved from the CultureInfo service on every read.
        /// </summary>
        private string CurrentLanguageId => GetService<CultureInfo>().TwoLetterISOLanguageName;
        
        public override IEnumerable<IListItem> CreateSections()
        {
            yield return new HtmlListItem()
            {
                DisplayHtml = DisplayHtml,
            };
            
            // Preselected only when the current language is "nl". For any culture other than "nl"
            // or "en", neither radio starts selected.
            yield return new RadioSectionItem()
            {
                Title = GenerateHtml(null, T_Dutch),
                DefaultValue = CurrentLanguageId == "nl",
                OnValueChanged = OnRadioValueChanged,
                OnSave = (s, o) =>
                {
                    if (s.GetValue<bool>())
                    {
                        SetLanguage("nl");
                    }
                }
            };
            
            yield return new RadioSectionItem()
            {
                Title = GenerateHtml(null, T_English),
                DefaultValue = CurrentLanguageId == "en",
                OnValueChanged = OnRadioValueChanged,
                OnSave = (s, o) =>
                {
                    if (s.GetValue<bool>())
                    {
                        SetLanguage("en");
                    }
                }
            };
        }

        /// <summary>
        /// Returns early for false, so deselections, including the ones made below, never trigger a
        /// save.
        /// </summary>
        private void OnRadioValueChanged(BaseSectionItem sectionItem, bool value)
        {
            if (!value)
            {
                return;
            }
            
            // Copied to a local so the null check and the loop use the same collection.
            var generateSections = Sections;
            if (generateSections != null)
            {
                // Clears every radio item except the one just selected, which keeps a single
                // selection.
                generateSections.OfType<RadioSectionItem>().Where(q => q != sectionItem).ForEach(radio => radio.Value = false);
            }
            
            // The OnSave lambdas ignore the null second argument and check the item's own value.
            sectionItem.OnSave?.Invoke(sectionItem, null);
        }

        private void SetLanguage(string languageId)
        {
            AppController.SetLanguage(languageId);
            // The restart runs only when the user invokes the dialog's command. The language has
            // already been stored by then.
            RaiseDialog(T_Restart_Title, T_Restart_Body, new Teltarex.WhiteLabel.Core.Commands.Command(DoRestart, true, GetType().FullName + "_Restart")
            {
                Text = T_Restart
            });
        }

        /// <summary>
        /// This is async void, so IsLoading is reset in finally. The cache is cleared before the
        /// stack reset, so the main screen does not start from cached data.
        /// </summary>
        private async void DoRestart(object obj)
        {
            try
            {
                IsLoading = true;

                // clear all cache data
                await AppCore.ClearAllCacheData();
                
                // clear stack and navigate to main
                await NavigationService.ClearStackAndContinueWith(() => NavigationService.Navigate<Common.MainViewModel>());
            }
            finally
            {
                IsLoading = false;
            }
        }
        
        public string T_Dutch { get; private set; }
        public string T_English { get; private set; }
        
        
        public string T_InfoTitle { get; private set; }
        public string T_Body { get; private set; }
        private string DisplayHtml => GenerateHtml(T_InfoTitle, T_Body);
        
        public string T_Restart_Title { get; private set; }
        public string T_Restart_Body { get; private set; }
        public string T_Restart { get; private set; }
    }
}
