/*
 * Adds rejection handling to declaration flows: an error notice followed by an HTML description.
 * Their subtitle and description come from translation keys built from ExplanationStatus, with
 * generic texts as fallback. It also sends feedback for DeclarationKey and InternalStatus, logging
 * failures without surfacing them to the user. Subclasses set the three status properties; the
 * notice and message take method groups, so the values are read when shown.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Zaldenia.Core;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Declarations.Shared.BL;
using Teltarex.WhiteLabel.Core.SAL.Contracts;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows
{
    public abstract class BaseRobinFlow : BaseDeclarationFlow
    {
        [Translate("Flows_RobinFlow_DeclarationRejected_Title")]
        public string T_DeclarationRejected_Title { get; private set; }

        [Translate("Flows_RobinFlow_DeclarationRejected_Body")]
        public string T_DeclarationRejected_Body { get; private set; }

        [Translate("Flows_RobinFlow_DeclarationRejected_Description")]
        public string T_DeclarationRejected_Description { get; private set; }

        [Translate("Flows_RobinFlow_RetryDeclaration")]
        public string T_RetryDeclaration { get; private set; }

        [Translate("Flows_RobinFlow_CancelDeclaration")]
        public string T_CancelDeclaration { get; private set; }

        /// <summary>
        /// DeclarationKey and InternalStatus are what SendFeedback sends; ExplanationStatus selects
        /// the rejection translations.
        /// </summary>
        protected string DeclarationKey { get; set; }

        protected string ExplanationStatus { get; set; }

        protected string InternalStatus { get; set; }

        protected BaseRobinFlow(DeclarationToSend declaration)
            : base(declaration)
        {

        }

        protected IEnumerable<BaseType> RejectedMessageFlow()
        {
            return CreateANewFlow()
                .FollowedByNotice(NoticeType.Error, this.GetRejectedTitle, this.GetRejectedSubTitle)
                .FollowedByHtmlMessage(this.GetRejectedDescription)
                ;
        }

        private string GetRejectedTitle()
        {
            return T_DeclarationRejected_Title;
        }

        /// <summary>
        /// Falls back to the generic body text when no status-specific subtitle translation is
        /// found.
        /// </summary>
        private string GetRejectedSubTitle()
        {
            if(!this.RejectedTranslateExists(this.ExplanationStatus, RejectedTranslateType.SubTitle, out string translate))
            {
                return this.T_DeclarationRejected_Body;
            }

            return translate;
        }

        private string GetRejectedDescription()
        {
            if (!this.RejectedTranslateExists(this.ExplanationStatus, RejectedTranslateType.Description, out string translate))
            {
                return this.T_DeclarationRejected_Description;
            }

            return translate;
        }

        /// <summary>
        /// Builds the key from the code and the enum name, e.g. code "A1" with SubTitle gives
        /// "Robin_ExplanationStatus_A1_SubTitle". A blank result, or one equal to the key itself,
        /// counts as missing. A blank code returns false at once, leaving translate null.
        /// </summary>
        private bool RejectedTranslateExists(string code, RejectedTranslateType type, out string translate)
        {
            translate = null;
            if (string.IsNullOrWhiteSpace(code))
            {
                return false;
            }

            var key = $"Robin_ExplanationStatus_{code}_{type}";

            translate = key.Translate();

            return !string.IsNullOrWhiteSpace(translate) && translate != key;
        }

        protected async Task SendFeedback()
        {
            // Awaiting the ContinueWith task rather than the send itself means a faulted send does
            // not throw here; its exception only goes to TrackError.
            await DeclarationController.SendFeedbackReceived(DeclarationKey, this.InternalStatus).ContinueWith(t =>
            {
                // Mislukt het versturen van de feedback? Alleen loggen, de gebruiker merkt hier niets van.
                if (t.IsFaulted)
                {
                    AppData.TrackError(t.Exception);
                }
            });
        }
    }
}
