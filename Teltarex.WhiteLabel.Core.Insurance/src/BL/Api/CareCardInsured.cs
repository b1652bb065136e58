/*
 * Treats a care-card relation as selected only when its relation number equals the one selected in
 * the registered CareCardRelationHolder.
 */
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Core.Holders;

using MvvmCross;

namespace Teltarex.WhiteLabel.Core.BL.Api;

public class CareCardInsured : BaseRelation
{
	public int Index { get; set; }

	public override bool IsSelected
	{
		get
		{
			if (!string.IsNullOrWhiteSpace(Relationnumber))
			{
				// A blank relation number or an unregistered holder always gives false.
				if (Mvx.IoCProvider.TryResolve<CareCardRelationHolder>(out var holder))
				{
					return holder.SelectedRelation?.Relationnumber == Relationnumber;
				}
			}

			return false;
		}
	}
}
