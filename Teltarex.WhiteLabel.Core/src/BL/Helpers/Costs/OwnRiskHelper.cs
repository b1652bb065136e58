/*
 * List item that shows the own-risk level by putting its unused-amount text into translated format
 * strings.
 */
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Zaldenia.Core.BL.Contracts;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.BL.Helpers.Costs
{
    public class OwnRiskHelper : IListItem
    {
        public OwnRiskLevel OwnRisk { get; set; }

        public string T_Used => "Common_Used".Translate();
        public string T_Unused => "Common_Unused".Translate();

        /// <summary>
        /// A null OwnRisk puts an empty string into the format; Title and Id use the same argument
        /// but different keys.
        /// </summary>
        public string Title => string.Format("Costs_Detail_CurrentOwnRiskLevel".Translate(), OwnRisk?.DisplayUnused);
        public string Id => string.Format("Costs_Detail_OwnRiskLeft".Translate(), OwnRisk?.DisplayUnused);
    }
}
