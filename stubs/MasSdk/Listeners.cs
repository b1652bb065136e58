// Stand-in for the CA MAS Foundation Android SDK binding (Com.CA.Mas.Foundation, not served here): the listener interfaces the app
// implements. MAS calls a connection listener for every request it sends and a progress listener while posting a multipart form.
namespace Com.CA.Mas.Foundation
{
    public interface IMASConnectionListener
    {
        /// <summary>The connection for a request was created (not yet configured).</summary>
        void OnObtained(Java.Net.HttpURLConnection connection);
        /// <summary>The connection is configured (method, headers) and about to be sent.</summary>
        void OnConnected(Java.Net.HttpURLConnection connection);
    }

    public interface IMASProgressListener
    {
        void OnProgress(string progressPercent);
        void OnComplete();
        void OnError(Com.CA.Mas.Core.Error.MAGError error);
    }
}
