/*
 * Syncable translation entry that exposes its code as the key. Its value is built from two sets of
 * text fields: a base set and a set read from keys ending in _EN.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Cms;

[Syncable("Translate")]
public class Translation : TranslatedEntity, ITranslation
{
	public string Code { get; set; }

	public string Text { get; set; }

	public string Html { get; set; }

	public string LabelHtml { get; set; }

	public string LabelText { get; set; }

	public string LabelId { get; set; }

	[JsonProperty("Text_EN")]
	public string TextEnglish { get; set; }

	[JsonProperty("HTML_EN")]
	public string HtmlEnglish { get; set; }

	[JsonProperty("LabelHtml_EN")]
	public string LabelHtmlEnglish { get; set; }

	[JsonProperty("LabelText_EN")]
	public string LabelTextEnglish { get; set; }

	[JsonIgnore] public string Key => Code;

	/// <summary>
	/// Each field set is reduced to one string by GetEnglishValue, and both results are passed to
	/// Translate.
	/// </summary>
	public string Value =>
		Translate(GetEnglishValue(Text, Html, LabelText, LabelHtml),
			GetEnglishValue(TextEnglish, HtmlEnglish, LabelTextEnglish, LabelHtmlEnglish));

	/// <summary>
	/// Returns the first non-blank value among labelHtml, labelText and html, and otherwise falls
	/// back to text even when text is blank or null. For example, blank labels with html "x" yield
	/// "x".
	/// </summary>
	private string GetEnglishValue(string text, string html, string labelText, string labelHtml)
	{
		if (!string.IsNullOrWhiteSpace(labelHtml))
			return labelHtml;

		if (!string.IsNullOrWhiteSpace(labelText))
			return labelText;

		return !string.IsNullOrWhiteSpace(html) ? html : text;
	}

	public string LanguageCode { get; set; }
}
