/*
 * Response holder with a status code; the generic form adds a typed payload.
 */
namespace Zaldenia.MAS.Foundation.BL
{
    public class MASResponse
    {
        public int StatusCode { get; set; }
    }

    public class MASResponse<T> : MASResponse
    {
        public T Response { get; set; }
    }
}
