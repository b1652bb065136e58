/*
 * Introductory flow that first loads the account name, then branches between ShowIntroduction and
 * NoInsuredError.
 */
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Zaldenia.Core;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Services.Contracts;
using MvvmCross;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows
{
    public abstract class BaseIntroductionFlow : BaseFlow
    {
        protected abstract IEnumerable<BaseType> ShowIntroduction();

        protected string Name { get; set; }

        /// <summary>
        /// The chain begins from an empty sequence, runs GetName as an action step, then adds the
        /// branch.
        /// </summary>
        protected override IEnumerable<BaseType> CreateTypes()
        {
            return CreateANewFlow().ThenExecuteAction(GetName, true)
                .BranchIn(ShowIntroduction, NoInsuredError);
        }


        /// <summary>
        /// ContinueWith runs even when loading fails, so a faulted or cancelled load yields false
        /// instead of throwing. On success, Name holds the account's name.
        /// </summary>
        private async Task<bool> GetName()
        {
            return await GetService<DataController>().GetAccountData().ContinueWith(t =>
            {
                if (t.IsCompleted && t.IsFaulted == false && t.IsCanceled == false)
                {
                    Name = t.Result.Name;
                    return true;
                }

                return false;
            });
        }

        [Zaldenia.Core.Attributes.Translate("Flows_Common_NoInsured_Title")]
        public string T_NoInsured_Title { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_Common_NoInsured_Body")]
        public string T_NoInsured_Body { get; private set; }

        protected BaseIntroductionFlow()
        {
        }

        /// <summary>
        /// Shows the error through FlowController, if one is set, and returns no steps, so nothing
        /// follows it.
        /// </summary>
        protected IEnumerable<BaseType> NoInsuredError()
        {
            ShowError(T_NoInsured_Title, T_NoInsured_Body);

            return CreateANewFlow();
        }
    }
}
