/*
 * A multipart request, built with string.Empty as its endpoint and taking no arguments.
 */
using Zaldenia.MAS.Foundation.BL;

namespace Teltarex.WhiteLabel.Core.SAL.Fake.BL
{
    public class MASFakeMultiPartRequest : MASMultiPartRequest
    {
        public MASFakeMultiPartRequest() : base( string.Empty ) {
        }
    }
}
