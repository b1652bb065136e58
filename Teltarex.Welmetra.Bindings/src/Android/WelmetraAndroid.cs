/*
 * Forwards analytics events to the AndroidCSA binding. Init must run first, starting the binding
 * on the current activity, opting in to consent and setting IsInitalized; before that every event
 * call returns false and sends nothing. The helper methods build a one-entry dictionary and funnel
 * into the dictionary overload, which serializes and sends it. SendNavigate and GetDebugInfo skip
 * the initialization check.
 */
using Teltarex.Welmetra.Bindings.Contracts;
using Com.Velrara.Android;
using Org.Json;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using Plugin.CurrentActivity;

namespace Teltarex.Welmetra.Bindings.Android
{
	internal class WelmetraAndroid : IWelmetra
	{
		public bool IsInitalized { get; private set; }

		public void Init(string csaName, string url, string appName)
		{
			AndroidCSA.Start(Com.Velrara.Android.Communications.RealTime, Com.Velrara.Android.OperationalMode.Live, csaName, url, CrossCurrentActivity.Current.Activity, true, true, appName);
			AndroidCSA.ConsentApi.OptIn();
			IsInitalized = true;
		}

		public bool WelmetraEvent(string eventype, string objectname, string objectvalue)
		{
			// Any null or empty argument returns false before a dictionary is built.
			return string.IsNullOrEmpty(eventype) || string.IsNullOrEmpty(objectname) || string.IsNullOrEmpty(objectvalue)
				? false
				: WelmetraEvent(eventype, new Dictionary<string, string> { { objectname, objectvalue } });
		}

		public bool WelmetraEvent(string eventype, Dictionary<string, string> values)
		{
			if (!IsInitalized || object.Equals(values, null) || (values.Count <= 0))
			{
				return false;
			}
			else {
				// TryAdd keeps a caller-supplied eventType or eventGroup, and these keys are
				// written into the caller's own dictionary.
				values.TryAdd("eventType", eventype);
				values.TryAdd("eventGroup", "Scenario");
				var data = new Dictionary<object, object>();
				values.ToList().ForEach(x => data.TryAdd(x.Key, x.Value));
				var jsonDict = new Dictionary<object, object>();
				jsonDict.TryAdd("events", new[] { data });
				// For WelmetraEventClick("Home") this gives
				// {"events":[{"objectName":"Home","eventType":"AppClick","eventGroup":"Scenario"}]},
				// which is then reparsed as an Org.Json object for the binding.
				var cs = JsonConvert.SerializeObject(jsonDict);
				var json = new JSONObject(cs);
				AndroidCSA.SendJsonData(json);
				return true;
			}
		}

		public bool WelmetraEventClick(string title)
		{
			return WelmetraEvent("AppClick", "objectName", title);
		}

		public bool WelmetraRelatieNummer(string relatieNummer)
		{
			return WelmetraEvent("ProfileEvent", "relationNumber", relatieNummer);
		}

		public bool WelmetraEventGoal(string name)
		{
			return WelmetraEvent("AppGoal", "goalName", name);
		}

		public void SendNavigate(string name)
		{
			AndroidCSA.SendNavigate(name);
		}

		public Dictionary<string, string> GetDebugInfo()
		{
			return new Dictionary<string, string>
				{
					{ nameof(AndroidCSA.CurrentCSAName), AndroidCSA.CurrentCSAName },
					{ nameof(AndroidCSA.CurrentCSANumber), AndroidCSA.CurrentCSANumber.ToString() },
					{ nameof(AndroidCSA.CurrentSessionKey), AndroidCSA.CurrentSessionKey },
					{ nameof(AndroidCSA.CurrentSessionNumber), AndroidCSA.CurrentSessionNumber.ToString() }
				};
		}
	}
}
