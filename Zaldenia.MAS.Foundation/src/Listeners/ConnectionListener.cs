/*
 * SDK connection callback that logs the verb and URL path of each opened connection through
 * MAS.LogEndpoint; OnObtained does nothing.
 */
using System.Linq;
using System.Text;
using Java.Net;

namespace Zaldenia.MAS.Foundation.Listeners
{
    public class ConnectionListener : Java.Lang.Object, Com.CA.Mas.Foundation.IMASConnectionListener
    {
        public void OnConnected(HttpURLConnection connection)
        {
            MAS.LogEndpoint(connection.RequestMethod, connection.URL?.Path);
            StringBuilder sb = new();
            if (connection.RequestProperties != null)
            {
                var reqProperties = connection.RequestProperties;
                sb.Append("[Headers] ");
                foreach (var key in reqProperties.Keys)
                {
                    var nextSectionValue = reqProperties[key];

                    // Headers with no values are passed over, and only the first value of each
                    // header is taken.
                    if (nextSectionValue is not null && nextSectionValue.Any())
                    {
						sb.Append("{\"").Append(key).Append("\":");
                        sb.Append("\"").Append(nextSectionValue[0]).Append("\"}");
					}
                }
            }
        }

        public void OnObtained(HttpURLConnection connection)
        {
        }
    }
}
