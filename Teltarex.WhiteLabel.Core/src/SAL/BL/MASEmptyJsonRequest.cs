/*
 * A JSON request to the given endpoint whose body is an empty object, for calls that carry no
 * payload.
 */
using Zaldenia.MAS.Foundation.BL;

namespace Teltarex.WhiteLabel.Core.SAL.BL
{
    public class MASEmptyJsonRequest : MASJsonRequest<EmptyRequest>
    {
        public MASEmptyJsonRequest( string endpoint ) : base( endpoint )
        {
            Body = new EmptyRequest();
        }
    }

    public class EmptyRequest { }
}
