/*
 * Builds a tab's menu list and its logout command. The list starts as two skeleton placeholder
 * rows. Both the initial Load and AccountDataReloaded call DoLoadData, which fetches account data,
 * stores whether patient transport is enabled, and then rebuilds Items from CreateMenuItems.
 * CreateMenuItems reads that stored flag, so the flag must be set before the list is rebuilt. The
 * logout command is created only outside the credentials demo mode, and it asks for confirmation
 * before running a soft logout that clears the navigation stack.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Messages;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using Environment = Teltarex.WhiteLabel.Core.Environment;

namespace Teltarex.WhiteLabel.Core.ViewModels.More
{
    [TabViewModel(4, TabIconName = "IconTabBarMore", TabSelectedIconName = "IconTabBarMoreSelected")]
    public class MoreViewModel : BaseMenuItemListViewModel<IListItem>
    {
        protected override bool RequireData => false;

        protected override bool ShowProfile => true;
        /// <summary>
        /// Uses the same condition as CreateCommands, so whenever this is true no logout command is
        /// created.
        /// </summary>
        public override bool DemoModusActive => LoginController.DemoModusActive == DemoMode.Credentials;
        
        public string T_Logout { get; private set; }
        public string T_PartOfTeltarexText { get; private set; }
        public string T_LogoutQuestion_Title { get; private set; }
        public string T_LogoutQuestion_Body { get; private set; }
        public string T_Financial { get; private set; }
        public string T_FeedBack { get; private set; }
        public string T_Declarations { get; private set; }
        public string T_Messages { get; private set; }
        public string T_PatientTransport { get; private set; }
        
        public string T_Faq { get; private set; }
        public string T_CustomerService { get; private set; }
        public string T_TermsOfService { get; private set; }
        public string T_DemoError_Title { get; private set; }
        public string T_DemoError_Body { get; private set; }
        public string T_DebugInfo { get; private set; }
        public string T_DebugLog { get; private set; }
        public string T_CareCard { get; private set; }
        public string T_MovedToProfile { get; private set; }

        /// <summary>
        /// Defaults to false, so any list built before DoLoadData finishes leaves out the patient
        /// transport entry.
        /// </summary>
        private bool ShowPatientTransport { get; set; }
        
        public MoreViewModel()
        {
            // These placeholder rows stay visible until DoLoadData replaces Items with the real
            // menu.
            Items = new IListItem[]
            {
                new SkeletonMenuItem(), new SkeletonMenuItem()
            }.ToAppObservableCollection();
        }

        public override async Task AccountDataReloaded()
        {
            await base.AccountDataReloaded();

            await DoLoadData();
        }

        protected override async Task Load()
        {
            await base.Load();

            await DoLoadData();
        }

        private async Task DoLoadData()
        {
            // ContinueWith turns the fetch into a plain bool: a faulted or canceled task, a null
            // result or a disabled flag all give false. The && order means Result is only read on
            // a successful task, so a failed fetch hides the entry instead of throwing.
            var showPatientTransport = await GetService<DataController>().GetAccountData()
                .ContinueWith(t => t is { IsFaulted: false, IsCompleted: true, IsCanceled: false } && t.Result is { IsViewPatientTransportEnabled: true });

            ShowPatientTransport = showPatientTransport;

            // Assigns a new collection rather than changing the old one, so the whole list is
            // replaced on each reload.
            Items = CreateMenuItems().ToAppObservableCollection();
        }

        /// <summary>
        /// Lazy iterator yielding Financial, Declarations, Messages, optional Patient transport,
        /// Care card, optional Debug log, then an HTML note. For example, with patient transport
        /// enabled outside the Config environment it yields six items.
        /// </summary>
        protected override IEnumerable<IListItem> CreateMenuItems()
        {
            // Unlike the other entries, Financial navigates through a command that calls
            // AppData.NavigateExternalViewModel instead of setting TargetViewModelType.
            yield return new MenuItem
            {
                Title = T_Financial,
                Command = new Command(_ => AppData.NavigateExternalViewModel(ExternalViewModelType.Financial), key: $"{GetType().FullName}_Financial")
            };
            yield return new MenuItem
            {
                Title = T_Declarations,
                TargetViewModelType = AppData.GetExternalViewModel(ExternalViewModelType.Claim)
            };
            yield return new MenuItem
            {
                Title = T_Messages,
                TargetViewModelType = typeof(ListViewModel)
            };
            if (ShowPatientTransport)
            {
                yield return new MenuItem
                {
                    Title = T_PatientTransport,
                    TargetViewModelType = AppData.GetExternalViewModel(ExternalViewModelType.PatientTransport),
                };
            }
            yield return new MenuItem
            {
                Title = T_CareCard,
                TargetViewModelType = AppData.GetExternalViewModel(ExternalViewModelType.CareCard),
            };

            // The debug log entry is added only when the app environment is Config.
            if (AppEnvironmentController.Environment == Environment.Config)
            {
                yield return new MenuItem
                {
                    Title = T_DebugLog,
                    TargetViewModelType = typeof(DebugLogViewModel)
                };
            }

            // Passes an empty title, so the trailing note shows only the moved-to-profile text.
            yield return new HtmlListItem
            {
                DisplayHtml = GenerateHtml(string.Empty, T_MovedToProfile)
            };
        }

        public ZaldeniaCommand C_Logout { get; private set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            // In credentials demo mode C_Logout stays null.
            if (LoginController.DemoModusActive != DemoMode.Credentials)
            {
                C_Logout = new Command(AskLogout, key: $"{GetType().FullName}_AskLogout")
                {
                    Text = T_Logout,
                    Icon = Images.IconLogout
                };
            }
        }

        private void AskLogout(object obj)
        {
            // The dialog offers cancel and confirm; confirm is a LoaderCommand wrapping DoLogout,
            // so the logout runs as an async command.
            RaiseDialog(T_LogoutQuestion_Title, T_LogoutQuestion_Body,
                new DialogCancelCommand { Text = T_Cancel } as ZaldeniaCommand,
                new LoaderCommand(DoLogout, key: $"{GetType().FullName}_Logout") { Text = T_Logout });
        }

        private async Task DoLogout(object obj)
        {
            await LoginController.SoftLogoutAndClearStack();
        }
    }
}
