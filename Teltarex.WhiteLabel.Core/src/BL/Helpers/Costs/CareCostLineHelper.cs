/*
 * Holds the display data of one cost line (id, title, amount and status) and the InfoList items it
 * reveals when it folds open. The constructor fills the two T_ texts from their Translate keys.
 * Collapsed and CanToggleCollapse drive folding, and a new instance starts with both false:
 * unfolded, and marked as not toggleable.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using static Zaldenia.Core.Extensions;
using Zaldenia.Core.Services.Contracts;
using MvvmCross.ViewModels;
using System.Collections.Generic;

namespace Teltarex.WhiteLabel.Core.BL.Helpers.Costs
{
    /// <summary>
    /// One cost line that folds open to show InfoList.
    /// </summary>
    public class CareCostLineHelper
        : MvxNotifyPropertyChanged
        , ITranslatable
        , ICollapsible
    {
        #region [ --- Fields --- ]

        private string id;
        private string title;
        private string amount;
        private string status;

        /// <summary>
        /// Never created here, so it stays null until a caller assigns a list.
        /// </summary>
        private List<IListItem> infoList;

        private string tDetailCosts;
        private string tHideDetails;

        /// <summary>
        /// Only Collapsed raises change events; the other properties change without notifying a
        /// bound view.
        /// </summary>
        private bool collapsed;
        /// <summary>
        /// No constructor sets this, so it stays false until a caller enables toggling.
        /// </summary>
        private bool canToggleCollapse;

        #endregion [ --- Fields --- ]
        #region [ --- (propafull) Properties --- ]

        public string Id
        {
            get => this.id;
            set => this.id = value;
        }

        public string Title
        {
            get => this.title;
            set => this.title = value;
        }

        public string Amount
        {
            get => this.amount;
            set => this.amount = value;
        }

        public string Status
        {
            get => this.status;
            set => this.status = value;
        }

        public List<IListItem> InfoList
        {
            get => this.infoList;
            set => this.infoList = value;
        }

        /// <summary>
        /// The key names the translation to load into this text; the private setter keeps outside
        /// callers from overwriting it.
        /// </summary>
        [Translate("CareCost_DetailCosts")]
        public string T_DetailCosts
        {
            get => this.tDetailCosts;
            private set => this.tDetailCosts = value;
        }

        [Translate("Costs_Detail_HideDetails")]
        public string T_HideDetails
        {
            get => this.tHideDetails;
            private set => this.tHideDetails = value;
        }

        public bool CanToggleCollapse
        {
            get => canToggleCollapse;
            set => canToggleCollapse = value;
        }

        /// <summary>
        /// The bool default makes a new line start unfolded, with Collapsed false.
        /// </summary>
        public bool Collapsed
        {
            get => collapsed;
            set
            {
                // Setting the same value again raises no event.
                if (collapsed != value)
                { 
                    collapsed = value;
                    // Using nameof keeps the event name in step with the property name if it is
                    // renamed.
                    this.RaisePropertyChanged(nameof(Collapsed));
                }
            }
        }

        #endregion

        #region [ --- Constructors & Destructors --- ]

        public CareCostLineHelper()
        {
            // Translations are read once here, so a later language switch does not reach an
            // existing line.
            this.SetTranslations();
        }

        #endregion [ --- Constructors & Destructors --- ]
    }
}
