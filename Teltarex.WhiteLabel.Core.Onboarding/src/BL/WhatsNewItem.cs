/*
 * List item whose Title and Id are always empty strings, so only DisplayHtml carries content.
 */
using System;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL
{
	public class WhatsNewItem : IListItem
	{
		public string Title => String.Empty;

		public string Id => String.Empty;

		public string DisplayHtml { get; set; }
	}
}
