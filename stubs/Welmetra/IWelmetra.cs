// Stand-in for the Teltarex.Welmetra.Bindings.Contracts package (not in the tree): the analytics
// contract that Teltarex.Welmetra.Bindings' WelmetraAndroid implements and that Welmetra.Current hands out. Written from
// its implementer (Teltarex.Welmetra.Bindings' WelmetraAndroid) and its caller (Core.Common's DebugInfoViewModel.GetDebugInfo).
using System.Collections.Generic;

namespace Teltarex.Welmetra.Bindings.Contracts
{
	public interface IWelmetra
	{
		/// <summary>True once Init has started the analytics session.</summary>
		bool IsInitalized { get; }

		/// <summary>Starts the analytics session for the given collector name, server url and app name.</summary>
		void Init(string csaName, string url, string appName);

		/// <summary>Sends one event with a single name/value pair; false when nothing was sent.</summary>
		bool WelmetraEvent(string eventype, string objectname, string objectvalue);

		/// <summary>Sends one event with the given values; false when nothing was sent.</summary>
		bool WelmetraEvent(string eventype, Dictionary<string, string> values);

		bool WelmetraEventClick(string title);

		bool WelmetraRelatieNummer(string relatieNummer);

		bool WelmetraEventGoal(string name);

		void SendNavigate(string name);

		/// <summary>Name/value pairs describing the current analytics session, for the debug screen.</summary>
		Dictionary<string, string> GetDebugInfo();
	}
}
