/*
 * PolicyInsured extends BaseRelation with a current-user flag and current and next CarePolicy
 * objects read from JSON. The generic subclass works out IsSelected by resolving a relation holder
 * from the MvvmCross IoC container and comparing relation numbers.
 */
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Core.Contracts;

using MvvmCross;

using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api {
    public class PolicyInsured<TRelationHolder> : PolicyInsured where TRelationHolder : class, IRelationHolder {
        public override bool IsSelected {
            get {
                // Returns false when Relationnumber is blank or no TRelationHolder is registered.
                // It is also false when SelectedRelation is null, because null never equals a
                // non-blank number.
                if (!string.IsNullOrWhiteSpace(Relationnumber) && Mvx.IoCProvider.TryResolve<TRelationHolder>(out var relationHolder)) {
                    return relationHolder.SelectedRelation?.Relationnumber == Relationnumber;
                }

                return false;
            }
        }
    }

    public class PolicyInsured : BaseRelation {
        [JsonProperty (PropertyName = "IsIngelogdeGebruiker")]
        public bool IsCurrentUser { get; set; }

        [JsonProperty (PropertyName = "HuidigePolis")]
        public CarePolicy CurrentPolicy { get; set; }

        [JsonProperty (PropertyName = "ToekomstigePolis")]
        public CarePolicy NextPolicy { get; set; }

        public bool HasCurrentPolicy => CurrentPolicy != null;

        public bool HasNextPolicy => NextPolicy != null;
    }
}
