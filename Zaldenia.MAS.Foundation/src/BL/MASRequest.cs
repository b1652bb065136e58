/*
 * Describes one call: encoded endpoint path, verb, extra headers, public flag and optional grant
 * flow, each applied by InvokeRequestHandler.
 */
using System.Collections.Generic;
using Zaldenia.MAS.Foundation.Common;

namespace Zaldenia.MAS.Foundation.BL
{
    public class MASRequest
    {
        public string Endpoint { get; set; }
        /// <summary>
        /// Unless set, this is Get, the first enum value.
        /// </summary>
        public HttpMethod Method { get; set; }
        public Dictionary<string, string> Headers { get; set; }
        public bool IsPublic { get; set; }
        public GrantFlow? GrantFlow { get; set; }

        public MASRequest(string endpoint)
        {
            Endpoint = endpoint;
        }
    }
}
