/*
 * Tab view model that lists only expired transport authorizations, placed in the
 * "PatientTransportTabs" group that OverviewViewModel uses as its GroupName; the overview creates
 * it with its own reload function.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.Common;
using Zaldenia.Core.Attributes;

namespace Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.TransportAuthorizations
{
    [TabViewModel(1, false, "PatientTransportTabs")]
    public class ExpiredListViewModel : BaseListViewModel
    {
        public ExpiredListViewModel(Func<object, Task> reloadFunction) : base(reloadFunction) { }

        /// <summary>
        /// AlmostExpired items are left out; only an exact Expired status passes.
        /// </summary>
        protected override IEnumerable<TransportAuthorization> FilterItems(List<TransportAuthorization> items) => items.Where(q => q.Status == AuthorizationStatus.Expired);
    }

}
