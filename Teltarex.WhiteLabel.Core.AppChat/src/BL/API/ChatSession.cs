/*
 * One stored chat session with its events; HistoryResponse holds a list of these, and SetHistory
 * passes them on as a single history item.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;


namespace Teltarex.WhiteLabel.Core.BL.API;

public class ChatSession
{
    /// <summary>
    /// No default list is created, so this stays null when the JSON omits it.
    /// </summary>
    [JsonProperty("ChatEvents")]
    public List<ChatEvent> ChatEvents { get; set; }

    [JsonProperty("Id")]
    public int Id { get; set; }

    [JsonProperty("Created")]
    public DateTime Created { get; set; }

    [JsonProperty("ChatUserId")]
    public int ChatUserId { get; set; }

    [JsonProperty("LastSecureKey")]
    public string LastSecureKey { get; set; }

    [JsonProperty("ChatEnded")]
    public bool ChatEnded { get; set; }

    [JsonProperty("NextPosition")]
    public int NextPosition { get; set; }

    [JsonProperty("Changed")]
    public DateTime Changed { get; set; }
}
