/*
 * Builds a two-item screen: an HTML block made from T_Body, then a right-aligned button bound to
 * C_OpenPortal. CreateSections reads C_OpenPortal only when it is enumerated, so CreateCommands
 * must have run by then, or the button gets a null command.
 */
using System.Collections.Generic;
using Zaldenia.Core.Commands;
using Teltarex.WhiteLabel.Core.BL.Sections;
using MvvmCross.ViewModels;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Commands;
using Zaldenia.Core.Attributes;
using Teltarex.WhiteLabel.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Api;
using static Zaldenia.Core.Extensions;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Core.ViewModels.Financial
{
    /// <summary>
    /// Explains payment options and opens the external refund portal through a leave-app prompt.
    /// </summary>
    public class PaymentOptionsViewModel : AppViewModel
    {
        public string T_Body { get; private set; }
        public string T_OpenPortal { get; private set; }
        public string T_PortalUrl { get; private set; }

        /// <summary>
        /// Recomputed on every read, so the HTML item gets whatever T_Body holds when
        /// CreateSections is enumerated.
        /// </summary>
        public string DisplayHtml => GenerateHtml(string.Empty, T_Body, true);

        public override IEnumerable<IListItem> CreateSections()
        {
            yield return new HtmlListItem()
            {
                DisplayHtml = DisplayHtml,
            };

            yield return new TextButtonSectionItem()
            {
                Command = C_OpenPortal,
                Alignment = Alignment.Right,
            };
        }

        public ZaldeniaCommand C_OpenPortal { get; private set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();
            // The command id joins the runtime type's full name with "_OpenPortal", so a subclass
            // gets its own id. The label takes T_OpenPortal's value at this moment.
            C_OpenPortal = new Command(DoOpenPortal, true, $"{this.GetType().FullName}_OpenPortal") { Text = T_OpenPortal, Icon = Images.IconForward };
        }

        /// <summary>
        /// The command parameter is ignored.
        /// </summary>
        void DoOpenPortal(object obj)
        {
            // The portal address comes from translated text, so it can differ per language or
            // label.
            AppController.OpenLeaveAppPrompt(T_PortalUrl);
        }
    }
}
