/*
 * Enumerations for lifecycle state, the verb of a request and the grant flow a request uses.
 */
namespace Zaldenia.MAS.Foundation.Common
{
    public enum State
    {
        NotConfigured,
        NotInitialized,
        Loaded,
        WillStart,
        Started,
        WillStop,
        Stopped,
        IsBeingStopped
    }

    public enum HttpMethod
    {
        Get,
        Post,
        Put,
        Delete,
        Patch
    }

    public enum GrantFlow
    {
        ClientCredentials,
        Password
    }
}
