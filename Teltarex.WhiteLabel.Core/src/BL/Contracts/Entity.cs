/*
 * Abstract base that gives each derived entity a settable string Id.
 */
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Contracts
{
    public abstract class Entity : IEntity
    {
        public string Id { get; set; }
    }
}
