using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Holders;
using MvvmCross;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API
{
    public class PatientTransportInsured : BaseRelation
    {
        #region Json Properties

        /// <summary>
        /// Gets or sets whether or not this relation is the logged in user
        /// </summary>
        [JsonProperty("IsVanIngelogdeGebruiker")]
        public bool IsCurrentUser { get; set; }

        /// <summary>
        /// Gets or sets whether or not we can view authorizations
        /// </summary>
        [JsonProperty("AreVervoersmachtigingenInzichtelijk")]
        public bool CanViewAuthorizations { get; set; }

        #endregion


        public override bool IsSelected
        {
            get
            {
                // Selection is decided by relation number against the holder, not stored here; a
                // blank number or no registered holder always gives false.
                if (!string.IsNullOrWhiteSpace(this.Relationnumber) &&
                    Mvx.IoCProvider.TryResolve(out PatientTransportRelationHolder relationHolder))
                {
                    return relationHolder.SelectedRelation?.Relationnumber == this.Relationnumber;
                }

                return false;
            }
        }
    }
}
