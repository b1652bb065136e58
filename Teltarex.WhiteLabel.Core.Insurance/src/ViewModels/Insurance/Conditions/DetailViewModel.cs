/*
 * Shows one insurance condition as a list. Prepare copies the condition's title and compensations
 * onto the view model, and it adds an "about" command only when the condition carries a link.
 * CreateSections then emits, in order, a header, the compensations or a placeholder, one
 * excess-applicability notice and a closing disclaimer. Every excess notice title opens the
 * own-risk info page through C_OpenInfo, which CreateCommands builds. C_OpenAbout depends on the
 * prepared item, so it is built in Prepare instead.
 */
using System.Collections.Generic;

using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Extensions;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Conditions
{
    public class DetailViewModel : ListDetailViewModel<Compensation, Condition>
    {
        #region Properties

        /// <summary>
        /// Backing field for C_OpenAbout; it stays null unless Prepare finds a condition with a
        /// link.
        /// </summary>
        private ZaldeniaCommand _cOpenAbout = null!;

        protected override bool ShowProfile => true;

        #endregion

        #region Public Methods

        public override void Prepare(Condition parameter)
        {
            base.Prepare(parameter);

            // Title and Items both become null when there is no current item, because of the
            // null-conditional access.
            Title = CurrentItem?.Title;
            Items = CurrentItem?.GetCompensations().ToAppObservableCollection();

            if (CurrentItem?.HasLink == true)
            {
                // The command id is the runtime type's full name plus "_OpenAbout", so a subclass
                // gets its own id.
                C_OpenAbout = new Command(DoOpenAbout, true, GetType().FullName + "_OpenAbout")
                {
                    Text = T_MoreAbout,
                    Icon = Images.IconForward,
                };
            }
        }

        public override IEnumerable<IListItem> CreateSections()
        {
            // Without a current item the sequence is empty, so not even the header or disclaimer
            // appear.
            if (!HasCurrentItem) yield break;

            yield return new ConditionDetailHeaderHelper
            {
                Title = CurrentItem.Title,
                Description = T_YourPackageComposition,
            };

            // HasItems guards the null-forgiving Items! below. When there are no compensations, a
            // single Compensation with a hidden title shows the empty-state text in their place.
            if (HasItems)
            {
                foreach (var detail in Items!)
                {
                    yield return detail;
                }
            }
            else
            {
                yield return new Compensation
                {
                    Text = T_NoCompensation_Title,
                    HideTitle = true,
                };
            }

            // Only these three values add a notice; any other value skips straight to the
            // disclaimer. For example, two compensations with NotApplicable yield five sections:
            // header, two compensations, notice, disclaimer.
            switch (CurrentItem.ExcessApplicability)
            {
                case ExcessApplicability.Applicable:
                    yield return new SecondaryNoticeHelper(T_ExcessApplicability_Title, T_ExcessApplicability_Applicable)
                    {
                        TitleCommand = C_OpenInfo,
                    };
                    break;
                case ExcessApplicability.NotApplicable:
                    yield return new SecondaryNoticeHelper(T_ExcessApplicability_Title, T_ExcessApplicability_NotApplicable)
                    {
                        TitleCommand = C_OpenInfo,
                    };
                    break;
                case ExcessApplicability.MaybeApplicable:
                    if (CurrentItem.HasLink)
                    {
                        // The condition's link is put into the translated text through
                        // string.Format, so that text must hold a {0} placeholder.
                        yield return new SecondaryNoticeHelper(T_ExcessApplicability_Title, string.Format(T_ExcessApplicability_MaybeApplicable_Url, CurrentItem.Link))
                        {
                            TitleCommand = C_OpenInfo,
                        };
                    }
                    else if(!CurrentItem.HasLink)
                    {
                        yield return new SecondaryNoticeHelper(T_ExcessApplicability_Title, T_ExcessApplicability_MaybeApplicable)
                        {
                            TitleCommand = C_OpenInfo,
                        };
                    }
                    break;
            }


            // The disclaimer closes the list whenever a current item exists, whatever the branches
            // above produced.
            yield return new NoticeHelper(NoticeType.Large, T_Disclaimer_Title, T_Disclaimer_Body)
            {
                FontSize = UI.Constants.ParagraphS,
            };
        }

        #endregion // Public Methods

        #region Commands

        public ZaldeniaCommand C_OpenAbout
        {
            get => _cOpenAbout;
            // The setter raises a change notification because Prepare assigns the command after
            // construction, and bound views must pick it up.
            private set
            {
                _cOpenAbout = value;
                RaisePropertyChanged(nameof(C_OpenAbout));
            }
        }

        public ZaldeniaCommand C_OpenInfo { get; private set; } = null!;

        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_OpenInfo = new Command(DoOpenInfo)
            {
            };
        }

        private void DoOpenAbout(object? obj)
        {
            // Hands the condition's link to AppController.OpenLeaveAppPrompt.
            AppController.OpenLeaveAppPrompt(CurrentItem?.Link);
        }

        private void DoOpenInfo(object? obj)
        {
            Navigate<OwnRisk.InfoViewModel>();
        }

        #endregion // Commands

        #region Translations

        public string T_YourPackageComposition { get; private set; } = null!;

        public string T_MoreAbout { get; private set; } = null!;

        public string T_NoCompensation_Title { get; private set; } = null!;

        public string T_Disclaimer_Title { get; private set; } = null!;

        public string T_Disclaimer_Body { get; private set; } = null!;

        public string T_ExcessApplicability_Title { get; private set; } = null!;

        public string T_ExcessApplicability_Applicable { get; private set; } = null!;

        public string T_ExcessApplicability_NotApplicable { get; private set; } = null!;

        public string T_ExcessApplicability_MaybeApplicable_Url { get; private set; } = null!;

        public string T_ExcessApplicability_MaybeApplicable { get; private set; } = null!;

        #endregion // Translations
    }
}
