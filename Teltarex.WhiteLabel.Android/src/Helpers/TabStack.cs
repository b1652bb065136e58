using System.Collections.Generic;
using System.Linq;

namespace Teltarex.WhiteLabel.Android.Helpers {
	public class TabStack {
		private List<int> _tabs = new List<int>();

		/// <summary>
		/// If parameter was already on the stack, then don't add a copy to it.
		/// </summary>
		public void Push(int tab) {
			// Selecting the tab already on top adds nothing.
			if (_tabs.Count > 0 && _tabs[^1] == tab) return;

			// The bottom entry is never removed, so the first tab stays as the final back target;
			// other repeats move to the top.
			if (_tabs.Skip(1).Contains(tab)) {
				_tabs.RemoveAt(_tabs.Skip(1).ToList().IndexOf(tab) + 1);
			}

			_tabs.Add(tab);
		}

		/// <summary>
		/// Drops the current tab and reports the one beneath it; false when fewer than two entries
		/// remain.
		/// </summary>
		public bool TryBack(out int tab) {
			tab = 0;
			return TryPop(out var _) && TryPeek(out tab);
		}

		/// <summary>
		/// True if there are items in the stack.
		/// </summary>
		public bool TryPop(out int tab) {
			if (_tabs.Count > 0) {
				tab = _tabs[^1];
				_tabs.RemoveAt(_tabs.Count - 1);
				return true;
			}

			tab = 0;
			return false;
		}

		public bool TryPeek(out int tab) {
			tab = 0;

			if (_tabs.Count == 0) {
				return false;
			}

			tab = _tabs[^1];
			return true;
		}
	}
}
