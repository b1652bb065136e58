/*
 * Section header type for condition lists, adding nothing to BaseListSection.
 */
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Core.BL;

public class ConditionHeader : BaseListSection
{
}
