/*
 * Routes requests to jump to a named point in the self-arrange conversation.
 * StartFlowFromIdentifier closes the main view and then takes one of several paths: it hands the
 * identifier to a registered custom handler, shows a busy, unknown-action or resume-or-restart
 * dialog, or calls RestartFlow. RestartFlow clears the message list and starts a new MainFlow.
 * Unless the identifier is #Restart, it then watches the items added to the list until a button or
 * notice with that identifier appears, and runs it. Actions are disabled at the start of each
 * request and are re-enabled by a dialog's close or resume button, by #Restart, or once the
 * targeted item shows up. ClearCache resets the start and restart flags so the controller can be
 * started again.
 */
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Flows;
using Teltarex.WhiteLabel.Core.Factories;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Interactions;
using Zaldenia.Core.Services;
using Zaldenia.Core.Services.Contracts;
using Zaldenia.Core.ViewModels;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using vm = Teltarex.WhiteLabel.Core.ViewModels.Common;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class FlowController : BaseFlowController, ISelfArrangeFlowController, ITranslatable, ISelfArrangeController
    {
        /// <summary>
        /// When true, StartFlowFromIdentifier shows the busy dialog instead of restarting, for any
        /// identifier that has no custom handler.
        /// </summary>
        public bool RestartDisabled { get; set; }
        /// <summary>
        /// Within this class only TryRestart and ClearCache touch it, and both set it to false.
        /// </summary>
        public bool ShouldRestart { get; set; }
        /// <summary>
        /// Guards StartAutomaticConversation against a second start. StartFlowFromIdentifier sets
        /// it without checking it, and only ClearCache resets it.
        /// </summary>
        protected bool IsStarted { get; set; }

        /// <summary>
        /// Keyed with the default case-sensitive string comparison, unlike the case-insensitive
        /// matching used against module options and message identifiers.
        /// </summary>
        private Dictionary<string, Func<string, object, Task>> CustomIdentifierHandlers { get; } = new Dictionary<string, Func<string, object, Task>>();

        internal FlowController() : base(new SimpleMessageFactory())
        {

        }

        public override void Initialize(AppObservableCollection<IMessageItem> items)
        {
            this.SetTranslations();
            base.Initialize(items);
        }

        /// <summary>
        /// Throws while a flow counts as started, including one begun through
        /// StartFlowFromIdentifier, until ClearCache clears IsStarted.
        /// </summary>
        public override TFlow StartAutomaticConversation<TFlow>()
        {
            if (IsStarted)
            {
                throw new Exception("Flow already started");
            }

            IsStarted = true;

            return base.StartAutomaticConversation<TFlow>();
        }

        /// <summary>
        /// Checks run in a fixed order: custom handler, then RestartDisabled, then whether the
        /// identifier is known, then whether the current flow had user interaction.
        /// </summary>
        public async Task StartFlowFromIdentifier(string identifier, object parameter = null)
        {
            IsStarted = true;

            // Actions stay disabled until a dialog button, a #Restart, or the targeted message
            // re-enables them.
            DisableActions();

            // The main view is closed and the external view reset before any branch is chosen, so
            // even a custom handler starts from that state. The 50 ms pause sits between the close
            // and the reset.
            await NavigationService.Close<MainViewModel>();
            await Task.Delay(50);
            await Teltarex.WhiteLabel.Core.DAL.AppData.ChangeExternalViewModel(Attributes.ExternalViewModelType.None);

            // A registered handler takes priority over RestartDisabled and the option check, and
            // this path does not re-enable actions itself.
            if (CustomIdentifierHandlers.ContainsKey(identifier))
            {
                await CustomIdentifierHandlers[identifier].Invoke(identifier, parameter);
                return;
            }

            if (RestartDisabled)
            {
                await NavigationService.Navigate(new DialogViewModel(T_Busy_Title, T_Busy_Body,
                    new DialogCancelCommand((p) => { RestartFlowCancellation(); })
                    {
                        Text = T_Close
                    }
                ));
                return;
            }

            // Options from every module implementing ISelfArrangeOptions are fetched in parallel.
            // The identifier is accepted if any visible option matches it ignoring case: for
            // example, "Claims" matches an option "claims". #Restart is always accepted.
            var tasks = Modules.GetModules<ISelfArrangeOptions>().Select(q => q.GetSelfArrangeOptions()).ToArray();
            await Task.WhenAll(tasks);
            if (tasks.SelectMany(q => q.Result).Where(q => q.IsVisible).All(q => q.Identifier?.ToLower() != identifier.ToLower()) && identifier.ToLower() != "#Restart".ToLower())
            {
                await NavigationService.Navigate(new DialogViewModel(
                    T_Unknown_Action_Title,
                    T_Unknown_Action_Body,
                    new DialogCancelCommand((p) => { RestartFlowCancellation(); })
                    {
                        Text = T_Close
                    }
                ));
                return;
            }


            // After user interaction the user chooses between resuming, which re-enables actions,
            // and starting over. Otherwise the restart happens straight away.
            if (CurrentFlowHadUserInteraction)
            {
                await NavigationService.Navigate(new DialogViewModel(T_New_Action_Title, T_New_Action_Body,
                new DialogCancelCommand((p) => { RestartFlowCancellation(); })
                {
                    Text = T_Resume
                },
                new Command((p) => { RestartFlow(identifier, true); }, true, this.GetType().FullName + "_RestartFlow")
                {
                    Text = T_New_Action
                }
                ));
            }
            else
            {
                RestartFlow(identifier, true);
            }
        }

        /// <summary>
        /// Goes through the same checks as any other identifier, so a custom "#Restart" handler,
        /// RestartDisabled and the resume prompt all still apply.
        /// </summary>
        public Task TryRestart()
        {
            ShouldRestart = false;
            return StartFlowFromIdentifier("#Restart");
        }

        /// <summary>
        /// A later registration for the same identifier replaces the earlier one.
        /// </summary>
        public void RegisterCustomIdentifierHandler(string identifier, Func<string, object, Task> handler)
        {
            if (CustomIdentifierHandlers.ContainsKey(identifier))
            {
                CustomIdentifierHandlers[identifier] = handler;
            }
            else
            {
                CustomIdentifierHandlers.Add(identifier, handler);
            }
        }

        public void RestartFlowCancellation()
        {
            EnableActions();
        }

        /// <summary>
        /// Declared async void, so callers, including the dialog command, cannot await it. The
        /// clear of Items is queued on the main thread before the new MainFlow is started.
        /// </summary>
        public async void RestartFlow(string identifier, bool shouldStartNewFlow)
        {
            await NavigationService.Close<MainViewModel>();

            if (shouldStartNewFlow)
            {
                MainThread.BeginInvokeOnMainThread(() => { Items?.Clear(); });
                await ForceHideInputs();
                StartFlow(new Teltarex.WhiteLabel.Core.Controllers.Flows.MainFlow());
            }
            else
            {
                EnableActions();
            }

            // Runs on each change to Items. For added items it looks, ignoring case, for a
            // ButtonMessage with the identifier and executes its command as if it had been tapped.
            // Failing that, it looks for a NoticeMessage with the identifier and marks the action
            // as executed. The 10 ms pause comes before acting on a match.
            async void performIdentifierAction(object sender, NotifyCollectionChangedEventArgs e)
            {
                switch (e.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        var buttons = e.NewItems?.OfType<ButtonMessage>().ToArray();
                        var notices = e.NewItems?.OfType<NoticeMessage>().ToArray();
                        var linkItem = buttons?.FirstOrDefault(i => i.Identifier?.ToLower() == identifier.ToLower());

                        await Task.Delay(10);

                        if (linkItem is not null)
                        {
                            EnableActions();
                            linkItem.Command?.Execute(linkItem);
                        }
                        else if (notices?.Any(i => i.Identifier?.ToLower() == identifier.ToLower()) ?? false)
                        {
                            EnableActions();
                            ForceActionExecuted();
                        }
                        break;
                }
            };
            // Once any action has executed, detaches both hooks and turns delays back on, which
            // ends the search for the identifier.
            void onActionExecuted(object sender, EventArgs e)
            {
                OnActionExecuted -= onActionExecuted;

                if (Items != null)
                {
                    Items.CollectionChanged -= performIdentifierAction;
                }

                DisableDelays = false;
            }

            // #Restart only needs the fresh flow, so no hooks are attached and actions are
            // re-enabled at once.
            if (identifier.ToLower() == "#Restart".ToLower())
            {
                EnableActions();
                return;
            }

            // Delays stay off while the new flow runs toward the targeted message.
            // onActionExecuted turns them back on.
            DisableDelays = true;
            OnActionExecuted += onActionExecuted;

            if (Items != null)
            {
                Items.CollectionChanged += performIdentifierAction;
            }
        }

        /// <summary>
        /// Texts for the busy, unknown-action and new-action dialogs and their buttons (T_Busy_*,
        /// T_Unknown_Action_*, T_New_Action_*, T_Close, T_Resume, T_New_Action) are shown by
        /// StartFlowFromIdentifier.
        /// </summary>
        [Zaldenia.Core.Attributes.Translate("Flows_Common_RestartFlow_Title")]
        public string T_RestartFlow_Title { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_Common_RestartFlow_Body")]
        public string T_RestartFlow_Body { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_Common_Restart_Disabled_Title")]
        public string T_Restart_Disabled_Title { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_Common_Restart_Disabled_Body")]
        public string T_Restart_Disabled_Body { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_Common_Unknown_Action_Title")]
        public string T_Unknown_Action_Title { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_Common_Unknown_Action_Body")]
        public string T_Unknown_Action_Body { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_Common_Busy_Title")]
        public string T_Busy_Title { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_Common_Busy_Body")]
        public string T_Busy_Body { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_Common_New_Action_Title")]
        public string T_New_Action_Title { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_Common_New_Action_Body")]
        public string T_New_Action_Body { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Common_Restart")]
        public string T_Restart { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_Common_New_Action")]
        public string T_New_Action { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Common_Resume")]
        public string T_Resume { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Common_Close")]
        public string T_Close { get; private set; }

        /// <summary>
        /// Besides clearing the base cache, resets all three flags, which lets
        /// StartAutomaticConversation run again.
        /// </summary>
        public override void ClearCache()
        {
            base.ClearCache();

            RestartDisabled = false;
            ShouldRestart = false;
            IsStarted = false;
        }
    }
}
