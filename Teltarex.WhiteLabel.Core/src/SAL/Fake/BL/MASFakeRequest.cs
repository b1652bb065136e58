/*
 * A plain request, built with string.Empty as its endpoint.
 */
using Zaldenia.MAS.Foundation.BL;

namespace Teltarex.WhiteLabel.Core.SAL.Fake.BL
{
    public class MASFakeRequest : MASRequest
    {
        public MASFakeRequest() : base( string.Empty ) { }
    }
}
