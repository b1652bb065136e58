/*
 * Tile list item with a welcome text, a set of button commands and two translated labels. Both the
 * text and the button set raise change notifications when they are replaced.
 */
using System.Collections.ObjectModel;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using static Zaldenia.Core.Extensions;
using Zaldenia.Core.Services.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Helpers.Overview
{
    public class TileButtonHelper : BaseListItem, ITranslatable
    {
        private string displayWelcome;
        private ObservableCollection<ZaldeniaCommand> buttons;

        public string DisplayWelcome
        {
            get => displayWelcome;
            set
            {
                displayWelcome = value;
                this.RaisePropertyChanged(nameof(DisplayWelcome));
            }
        }

        /// <summary>
        /// Only replacing the whole collection raises this notification; adds and removes inside it
        /// are reported by the ObservableCollection itself.
        /// </summary>
        public ObservableCollection<ZaldeniaCommand> Buttons
        {
            get => buttons;
            set
            {
                buttons = value;
                this.RaisePropertyChanged(nameof(Buttons));
            }
        }

        /// <summary>
        /// The key in the attribute names the translation that SetTranslations looks up for this
        /// label.
        /// </summary>
        [Translate("Overview_Detail_Hello")]
        public string T_Hello { get; set; }

        [Translate("Overview_Detail_Welcome_SubTitle")]
        public string T_Welcome_SubTitle { get; set; }

        /// <summary>
        /// SetTranslations is called once, here; nothing in this class calls it again later.
        /// </summary>
        public TileButtonHelper()
        {
            this.SetTranslations();
        }
    }
}
