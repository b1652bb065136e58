/*
 * Interaction ignores partnerId and the request and only awaits the base Invoke with a new
 * MagFakeHttpRequest, so any result or failure comes from that call.
 */
using System;
using Teltarex.WhiteLabel.Core.BL.Api.Relay42;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.SAL.Fake
{
    public class FakeRelay42ApiParser : BaseFakeApiParser, IRelay42ApiParser
    {
        public async Task Interaction(string partnerId, InterActionRequest request)
        {
            await Invoke(new MagFakeHttpRequest());
        }
    }
}
