/*
 * Lists transport authorizations as the first tab of the patient transport tabs. It relies on the
 * base list view model for loading and reloading, and only narrows which authorizations are shown.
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
    /// <summary>
    /// View model for the list of transport authorizations.
    /// </summary>
    [TabViewModel(order: 0, hasChildren: true, rootTranslation: "PatientTransportTabs")]
    public class ApprovedListViewModel : BaseListViewModel
    {
        public ApprovedListViewModel(Func<object, Task> reloadFunction) : base(reloadFunction)
        {
        }

        protected override IEnumerable<TransportAuthorization> FilterItems(List<TransportAuthorization> items)
        {
            // Keeps items with any status other than Expired; the filter is lazy and is applied
            // when the result is enumerated.
            return items.Where(q => q.Status != AuthorizationStatus.Expired);
        }
    }
}
