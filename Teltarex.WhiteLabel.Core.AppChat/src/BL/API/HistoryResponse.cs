/*
 * Top-level reply of the chat history request, with its sessions and paging fields.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;


namespace Teltarex.WhiteLabel.Core.BL.API;

public class HistoryResponse
{
    [JsonProperty("ChatSessions")]
    public List<ChatSession> ChatSessions { get; set; }

    [JsonProperty("MoreSessionsAvailable")]
    public bool MoreSessionsAvailable { get; set; }

    /// <summary>
    /// Null when the payload omits it; GMSOnline below is kept as a raw string, not a flag.
    /// </summary>
    [JsonProperty("NextToDateTime")]
    public DateTime? NextToDateTime { get; set; }

    [JsonProperty("GMSOnline")]
    public string GMSOnline { get; set; }
}
