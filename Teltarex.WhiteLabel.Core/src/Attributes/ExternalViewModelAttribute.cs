/*
 * Marks a class with an ExternalViewModelType. AllowMultiple lets one class carry the attribute
 * several times, once for each type.
 */
using System;

namespace Teltarex.WhiteLabel.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ExternalViewModelAttribute : Attribute
    {
        public ExternalViewModelType Type { get; }

        public ExternalViewModelAttribute(ExternalViewModelType type)
        {
            Type = type;
        }
    }
}
