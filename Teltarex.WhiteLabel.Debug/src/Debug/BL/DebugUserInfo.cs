/*
 * Holds one debug user entry for a list, keyed by Id, with a display title built from its
 * timestamp and user name.
 */
using System;

using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Debug.BL
{
    /// <summary>
    /// For example, UserName "anna" gives a Title of "[TimeStamp] -&gt; anna", with TimeStamp in
    /// its default string form.
    /// </summary>
    public class DebugUserInfo : IListItem, IEntity
    {
        /// Id
        public string Id { get; set; }
        /// UserName
        public string UserName { get; set; }
        /// Title
        public string Title { get { return string.Format("[{0}] -> {1}", TimeStamp, UserName); } }
        /// TimeStamp
        public DateTime TimeStamp { get; set; }
    }
}
