namespace Zaldenia.Core.SAL.BL
{
    /// <summary>
    /// Base for push requests; the default validation accepts every request.
    /// </summary>
    public class BaseRequest
    {
        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public virtual bool Validate() => true;
    }

    /// <summary>
    /// Base for push responses; Success is set to false locally when a call fails.
    /// </summary>
    public class BaseResponse
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="BaseResponse"/> is success.
        /// </summary>
        /// <value>
        ///   <c>true</c> if success; otherwise, <c>false</c>.
        /// </value>
        public bool Success { get; set; }
    }

    public class CmsDataResponse
    {
        public string Errorcode { get; set; }
        public string Message { get; set; }
        public System.Collections.Generic.List<System.Tuple<string, System.Collections.Generic.List<string>>> List { get; set; }
    }

    /// <summary>
    /// Table download response; List holds the full table contents when Errorcode is "1000" or
    /// "1010".
    /// </summary>
    public class CmsListResponse<T>
    {
        public string Errorcode { get; set; }
        public string Message { get; set; }
        public System.Collections.Generic.List<T> List { get; set; }
    }
}
