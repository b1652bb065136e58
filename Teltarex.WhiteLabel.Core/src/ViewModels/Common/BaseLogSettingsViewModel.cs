/*
 * Builds a settings list with an HTML info block and two radio items that choose whether the
 * relation number is logged, backed by LogController.LogRelationNumber. Each radio starts selected
 * according to the controller's current value. When a radio becomes selected, DoRadioValueChanged
 * clears the other radios and at once invokes the selected item's OnSave handler, which writes
 * true or false to the controller. A success toast can optionally follow.
 */
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Controllers;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.BL.Sections;
using Zaldenia.Core.BL.Sections.Contracts;
using MoreLinq;

namespace Teltarex.WhiteLabel.Core.ViewModels.Common
{
    public abstract class BaseLogSettingsViewModel : AppViewModel
    {
        private string _T_InfoTitle;
        private string _T_Body;

        /// <summary>
        /// The controller is resolved again from the service locator on each access.
        /// </summary>
        private LogController LogController => GetService<LogController>();

        protected string DisplayHtml => GenerateHtml(T_InfoTitle, T_Body);
        
        [Translate("Common_LogSettings_DontLogRelationNumber")] public string T_DontLogRelationNumber { get; private set; }
        [Translate("Common_LogSettings_DoLogRelationNumber")] public string T_DoLogRelationNumber { get; private set; }
        [Translate("Common_LogSettings_ChangedLogRelation")] public string T_ChangedLogRelation { get; private set; }
        
        
        /// <summary>
        /// Subclasses override this to show a confirmation toast after each change.
        /// </summary>
        protected virtual bool ShowToastOnSave => false;

        /// <summary>
        /// The setting is written only when this radio is selected, so saving an unselected radio
        /// changes nothing.
        /// </summary>
        private void DismissHandle(BaseSectionItem item, object arg)
        {
            if(item.GetValue<bool>())
                LogController.SetLogRelationNumber(false);
        }

        private void ConfirmHandle(BaseSectionItem item, object arg)
        {
            if(item.GetValue<bool>())
                LogController.SetLogRelationNumber(true);
        }

        /// <summary>
        /// Items are yielded lazily, so the controller's current value is read when the sections
        /// are enumerated, not when the view model is built.
        /// </summary>
        public override IEnumerable<IListItem> CreateSections()
        {
            yield return new HtmlListItem() { DisplayHtml = DisplayHtml }; 
            
            var dontLogItem = new RadioSectionItem
            {
                Title = GenerateHtml(default, T_DontLogRelationNumber),
                DefaultValue = !LogController.LogRelationNumber,
                OnValueChanged = DoRadioValueChanged,
                OnSave = DismissHandle
            };
            yield return dontLogItem;
            
            var logItem = new RadioSectionItem
            {
                Title = GenerateHtml(default, T_DoLogRelationNumber),
                DefaultValue = LogController.LogRelationNumber,
                OnValueChanged = DoRadioValueChanged,
                OnSave = ConfirmHandle
            };
            yield return logItem;
        }

        private void DoRadioValueChanged(BaseSectionItem item, bool value)
        {
            // Deselection events are ignored, so only the newly selected radio triggers a save.
            if (!value)
                return;

            // Sections may still be null before the list is built. Every radio except the selected
            // one is set to false, which keeps exactly one selected.
            Sections?.OfType<RadioSectionItem>().Where(r => r != item).ForEach(r => r.Value = false);
            item.OnSave?.Invoke(item, null);
            
            if (ShowToastOnSave)
                ShowToast(new ToastHelper(T_ChangedLogRelation, NoticeType.Success));
        }
        
        [Translate("Common_LogSettings_InfoTitle")] public string T_InfoTitle { get => _T_InfoTitle; set => _T_InfoTitle = value; }
        [Translate("Common_LogSettings_Body")] public string T_Body { get => _T_Body; private set => _T_Body = value; }
    }
}
