/*
 * Carries the result of an app link request: the chosen action and the URL with its query
 * parameters, or the raw bytes, that produced it.
 */
using System;
using System.Collections.Generic;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class AppUrlEventArgs : EventArgs
    {
        private AppLinkAction action;
        private string url;
        private Dictionary<string, string> parameters;
        private byte[] bytes;

        private bool skippedExpiredCheck;

        /// <summary>
        /// False only when no action was recognised or handling failed.
        /// </summary>
        public bool Success => Action != AppLinkAction.Empty;

        public AppLinkAction Action { get => action; set => action = value; }

        public string Url { get => url; set => url = value; }

        public Dictionary<string, string> Parameters { get => parameters; set => parameters = value; }

        public byte[] Bytes { get => bytes; set => bytes = value; }

        public bool SkippedExpiredCheck { get => skippedExpiredCheck; set => skippedExpiredCheck = value; }

        /// <summary>
        /// Returns an empty string rather than null when Parameters is null or lacks the key, so
        /// callers need no null checks.
        /// </summary>
        public string GetParameter(string key)
        {
            if (Parameters != null
                && Parameters.TryGetValue(key, out string value))
            {
                return value;
            }

            return "";
        }
    }
}
