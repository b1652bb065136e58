/*
 * Shows one side of a care card: Prepare sets the translated side subtitle, Load fetches the item
 * through the base class and renders its bytes as HTML, and a customer-experience key is built
 * from the type name and side.
 */
using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.DAL;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.CareCard {
    public class DetailViewModel : DetailViewModel<CareCardHelper> {
        private string _subTitle;
        private string _displayHtml;

        protected override bool ShowProfile => true;

        public string SubTitle {
            get => _subTitle;
            set {
                _subTitle = value;
                RaisePropertyChanged(nameof(SubTitle));
            }
        }

        public string DisplayHtml {
            get => _displayHtml;
            set {
                _displayHtml = value;
                RaisePropertyChanged(nameof(DisplayHtml));
            }
        }

        public override void Prepare(CareCardHelper parameter) {
            base.Prepare(parameter);
            // Any side other than Front gets the back label.
            SubTitle = parameter.Side == CareCardSide.Front ? T_CardSide_Front : T_CardSide_Back;
        }

        protected override async Task Load() {
            try {
                IsLoading = true;
                await base.Load();
                if (CurrentItem != null) {
                    // Rendering runs only when the base load produced an item; otherwise
                    // DisplayHtml keeps its previous value.
                    DisplayHtml = AppData.GeneratePdfHtml(this, CurrentItem.Bytes, new PdfOptions(1, (int)CurrentItem.Side, -90));
                }
            } finally {
                // Runs on success and failure alike, so the loading state lasts an extra 750 ms
                // after the load ends.
                await Task.Delay(750);
                IsLoading = false;
            }
        }

        #region Translations

        public string T_CardSide_Front { get; private set; }
        public string T_CardSide_Back { get; private set; }

        #endregion

        #region Customer Experience Logging

        protected override string GenerateNeedsDisplayKey() {
            try {
                // Keeps the path after "ViewModels.", e.g.
                // "…Core.ViewModels.Insurance.CareCard.DetailViewModel" gives
                // "Insurance.CareCard.DetailViewModel".
                string viewModel = GetType().FullName?.Substring(GetType().FullName.IndexOf("ViewModels", StringComparison.Ordinal) + "ViewModels".Length + 1);
                string separator = " - ";
                string display = CurrentItem?.Side.ToString();
                // With side Front this yields "Insurance_CareCard_DetailViewModel - Front"; a null
                // item leaves nothing after the separator.
                return (viewModel + separator + display).Replace(".", "_");
            } catch (Exception ex) {
                // Failures are reported and a null key is returned instead of throwing.
                AppData.TrackError(ex, null);
                return null;
            }
        }

        #endregion
    }
}
