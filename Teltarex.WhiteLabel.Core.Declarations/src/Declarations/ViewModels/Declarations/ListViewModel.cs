/*
 * Shows the member's declarations grouped by the month they were received, or only a notice when a
 * feature toggle turns declarations off. The constructor fills placeholder rows; Load checks the
 * toggle and then LoadData fetches the declarations from the controller. LoadData replaces Items
 * with month groups plus a trailing notice, with a no-data message, or leaves them and shows an
 * error whose try-again command reloads without placeholders. Tapping a declaration opens its
 * detail screen, and the declare command opens the declare screen or closes it if it is already
 * open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Declarations;
using Teltarex.WhiteLabel.Core.ViewModels.RestitutionDeclaration;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;


namespace Teltarex.WhiteLabel.Core.Declarations.ViewModels.Declarations
{
    [ExternalViewModel(ExternalViewModelType.Declarations)]
    public class ListViewModel : ListViewModel<IListItem>
    {
        private bool _declarationsDisabled;
        private IEnumerable<IGrouping<string, RestitutionDeclaration>>? _groupedItems;

        protected override bool ShowProfile => true;

        public bool ShowedError { get; set; }

        /// <summary>
        /// Set only by Load from the toggle; when true, Items holds just the disabled message.
        /// </summary>
        public bool DeclarationsDisabled
        {
            get => _declarationsDisabled;
            private set => SetProperty(ref _declarationsDisabled, value);
        }

        /// <summary>
        /// Resolved through GetService on every access rather than kept in a field.
        /// </summary>
        private RestitutionDeclarationController DeclarationController => GetService<RestitutionDeclarationController>();

        /// <summary>
        /// Kept next to Items so views can bind to the grouping. Every set raises a change notice,
        /// with no check for an equal value.
        /// </summary>
        public IEnumerable<IGrouping<string, RestitutionDeclaration>>? GroupedItems
        {
            get => _groupedItems;
            set
            {
                _groupedItems = value;
                RaisePropertyChanged(nameof(GroupedItems));
            }
        }

        public ListViewModel()
        {
            SetSkeletonItems();
        }

        /// <summary>
        /// Exceptions from base.Load or the toggle lookup are tracked here. A failed fetch is
        /// handled inside LoadData and does not reach this catch.
        /// </summary>
        protected override async Task Load()
        {
            IsLoading = true;

            try
            {
                await base.Load();

                // The toggle being on means declarations are disabled, not enabled.
                DeclarationsDisabled = await GetService<IToggleController>().IsToggleEnabled(ToggleType.DeclarationsDisabled);

                if (DeclarationsDisabled)
                {
                    Items = new AppObservableCollection<IListItem>
                            {
                                new HtmlListItem
                                {
                                    DisplayHtml = DisplayDeclarationsDisabled
                                }
                            };
                    // The return still runs the finally block, so IsLoading is cleared on this
                    // path too.
                    return;
                }

                await LoadData();
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }
            finally
            {
                IsLoading = false;
            }
        }

        private async Task LoadData(bool skeletonLoading = true)
        {
            if (skeletonLoading)
            {
                // Placeholders are only rebuilt when the list is missing, empty or holds any real
                // row, so those set by the constructor are kept as they are on the first load.
                if (Items == null || !Items.Any() || !Items.All(q => q is ISkeletonItem))
                    SetSkeletonItems();
            }

            // The continuation is a plain lambda, so awaiting it waits until Items has been
            // replaced.
            await DeclarationController.GetRestitutionDeclarations()
                                       .ContinueWith(t =>
                                                     {
                                                         // A null or empty result, or a cancelled fetch,
                                                         // fails this test and falls through to the no-data
                                                         // branch, not the error branch.
                                                         if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled && t.Result?.Any() == true)
                                                         {
                                                             // Declarations are keyed by their received month as
                                                             // a formatted text, and groups follow the order in
                                                             // which each month first appears in the result, not
                                                             // calendar order. For example, two declarations from
                                                             // one month and one from another give two date
                                                             // groups; with the notice that makes three rows.
                                                             GroupedItems = t.Result.GroupBy(i => i.ReceivedDate.ToCulture("MMMM yyyy"));
                                                             // Each group becomes a titled date row holding its
                                                             // declarations, and the three-month notice is always
                                                             // appended last.
                                                             Items = GroupedItems.Select(q =>
                                                                                         {
                                                                                             var i = new DateListItem
                                                                                             {
                                                                                                 Title = string.Format(T_DeclaredIn, q.Key),
                                                                                                 ListItems = q.Cast<IListItem>().ToAppObservableCollection()
                                                                                             };

                                                                                             return i;
                                                                                         }).Concat(new IListItem[]
                                                                                                   {
                                                                                                       new HtmlListItem()
                                                                                                       {
                                                                                                           DisplayHtml = Display3MonthsNotice
                                                                                                       }
                                                                                                   }).ToAppObservableCollection();
                                                             HideError();
                                                         }
                                                         else if (t.IsFaulted)
                                                         {
                                                             AppData.TrackError(t.Exception);
                                                             // Items and GroupedItems are left untouched, so
                                                             // placeholders or the previous rows stay behind the
                                                             // error. The try-again command calls DoReload.
                                                             ShowError(new ErrorHelper(new LoaderCommand(DoReload, true, GetType().FullName + "_Reload")
                                                                                       {
                                                                                           Text = T_TryAgain
                                                                                       }));
                                                         }
                                                         else
                                                         {
                                                             // Cleared so bindings on GroupedItems do not keep
                                                             // groups from an earlier load.
                                                             GroupedItems = null;
                                                             Items = new AppObservableCollection<IListItem>
                                                                     {
                                                                         new HtmlListItem()
                                                                         {
                                                                             DisplayHtml = DisplayNoData
                                                                         },
                                                                         new HtmlListItem()
                                                                         {
                                                                             DisplayHtml = Display3MonthsNotice
                                                                         }
                                                                     };
                                                             HideError();
                                                         }
                                                     });
        }

        private void SetSkeletonItems()
        {
            // One title placeholder and three declaration placeholders stand in for the list while
            // it loads.
            Items = new AppObservableCollection<IListItem>
                    {
                        new SkeletonListTitle(),
                        new SkeletonRestitutionDeclaration(),
                        new SkeletonRestitutionDeclaration(),
                        new SkeletonRestitutionDeclaration()
                    };
        }

        #region Strings

        public string T_3MonthsNotice { get; private set; }
        public string T_Declare { get; private set; }
        public string T_Open { get; private set; }
        public string T_DeclarationsDisabled_Title { get; private set; }
        public string T_DeclarationsDisabled_Body { get; private set; }
        public string T_DeclaredIn { get; private set; }

        #endregion Strings

        /// <summary>
        /// These are computed on every read from the current translation strings, so they reflect
        /// the strings at the moment the items are built.
        /// </summary>
        public string Display3MonthsNotice => GenerateHtml(null, T_3MonthsNotice);
        public string DisplayNoData => GenerateHtml(T_NoData);
        public string DisplayDeclarationsDisabled => GenerateHtml(T_DeclarationsDisabled_Title, T_DeclarationsDisabled_Body);

        #region Commands

        public Zaldenia.Core.Commands.ZaldeniaCommand C_Declare { get; private set; }

        /// <summary>
        /// base.CreateCommands runs first, so the item-tap command assigned below is the one that
        /// remains.
        /// </summary>
        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_Declare = new Command(DoDeclare)
                        {
                            Text = T_Declare
                        };

            C_ItemTapped = new Command(DoItemTapped, text: T_Open, icon: Images.IconForward);
        }

        #endregion

        #region Actions

        /// <summary>
        /// LoadData is called with placeholders off so the rows already shown stay in view while
        /// reloading. This path does not check the disabled toggle again.
        /// </summary>
        private async Task DoReload(object arg)
        {
            await LoadData(false);
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);

            // After the base teardown, this view model is also closed through the navigation
            // service.
            NavigationService.Close(this);
        }

        private async void DoItemTapped(object param)
        {
            // A tap on anything that is not a declaration, or on a declaration that is a
            // placeholder, does nothing.
            if (param is not RestitutionDeclaration i || i is ISkeletonItem)
                return;

            // The tapped declaration itself is passed as the navigation parameter.
            Navigate<DetailViewModel, RestitutionDeclaration>(i);
        }

        private async void DoDeclare(object obj)
        {
            // The declare command works as a toggle: if the declare screen is already open it is
            // closed instead of opened a second time.
            if (NavigationService.GetViewModel<DeclareViewModel>() != null)
            {
                await NavigationService.Close<DeclareViewModel>();
                return;
            }

            await NavigationService.Navigate<DeclareViewModel>();
        }

        #endregion
    }
}
