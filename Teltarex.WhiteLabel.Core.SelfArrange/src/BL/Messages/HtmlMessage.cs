/*
 * Message whose text is rendered to HTML by AppData.GenerateChatHtml, with the selected accordion
 * names passed as a data value. The HTML is cached on first read and rebuilt after Text or
 * SelectedAccordions is replaced.
 */
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.DAL;

namespace Teltarex.WhiteLabel.Core.BL.Messages;

public class HtmlMessage : Message
{
    private string _text;
    private string[] _selectedAccordions;
    private string _displayHtml;

    public override string Text
    {
        get => _text;
        set
        {
            _text = value;
            _displayHtml = null;
        }
    }

    public string[] SelectedAccordions
    {
        get => _selectedAccordions;
        set
        {
            // Reference check: assigning the same array instance keeps the cached HTML even if its
            // contents changed.
            if (_selectedAccordions == value)
                return;
            _selectedAccordions = value;
            _displayHtml = null;
        }
    }

    /// <summary>
    /// For names a and b this yields 'a','b'; null or empty yields an empty string.
    /// </summary>
    private string SelectedAccordionsString => SelectedAccordions?.Any() != true
        ? string.Empty
        : string.Join(",", SelectedAccordions.Select(q => $"'{q}'"));

    public string DisplayHtml => _displayHtml ??= AppData.GenerateChatHtml(this, null, Text, data: new Dictionary<string, string>
    {
        { "SELECTEDACCORDIONS", SelectedAccordionsString }
    });
}
