/*
 * Keeps one shared ConditionFilter, which ClearData sets back to null.
 */
using Teltarex.WhiteLabel.Core.BL;

namespace Teltarex.WhiteLabel.Core.Holders
{
    public class ConditionFilterHolder
    {
        public ConditionFilter Filter { get; set; }

        public void ClearData()
        {
            Filter = null;
        }
    }
}
