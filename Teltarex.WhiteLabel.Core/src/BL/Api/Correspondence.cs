/*
 * Letter record deserialized from JSON and listed by its number. It has a formatted date and a
 * read flag that SetRead updates after reporting the letter to the controller resolved from the
 * MvvmCross container.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Zaldenia.Core.BL.Contracts;
using MvvmCross;
using Newtonsoft.Json;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.BL.Api;

public class Correspondence : IListItem
{
	[JsonProperty("Briefnummer")] public string Number { get; set; }

	[JsonProperty("Datum")] public string Date { get; set; }

	[JsonProperty("Titel")] public string Title { get; set; }

	[JsonProperty("Verzekerde")] public string Insured { get; set; }

	[JsonProperty("Geboortedatum")] public string InsuredDate { get; set; }

	public string DisplayViewText => Translate("Common_View");

	/// <summary>
	/// A null date gives null; otherwise the date is converted and formatted as day, full month
	/// name and year.
	/// </summary>
	public string DisplayLastModified => Date?.ToDateTime().ToCulture("d MMMM yyyy");

	public bool IsRead { get; set; }

	public string Id => Number ?? string.Empty;

	public void SetRead()
	{
		// This runs before IsRead is set, so if resolving or marking throws, the flag stays false.
		Mvx.IoCProvider.Resolve<ICorrespondenceController>().MarkAsRead(this);

		IsRead = true;
	}
}

public class SkeletonCorrespondence : Correspondence, ISkeletonItem;
