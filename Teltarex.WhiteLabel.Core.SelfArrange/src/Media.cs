/*
 * Permission requests are passed on to the shared interactions service and are not handled in this
 * class.
 */
using System;
using Zaldenia.Core;
using Zaldenia.Core.Services.Events;

namespace Teltarex.WhiteLabel.Core
{

    public class Media
    {
        public void RequestPermission(PermissionType types, Action<PermissionType> callback)
        {
            // This instance is sent as the sender, and the requested types and the callback go
            // together in the event args.
            DiResolver.InteractionsService.RequestPermission(this, new RequestPermissionEventArgs
            {
                PermissionTypes = types,
                Callback = callback
            });
        }
        public void PickMedia()
        {

        }
    }
}
