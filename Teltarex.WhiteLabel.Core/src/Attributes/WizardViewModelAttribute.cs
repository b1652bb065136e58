/*
 * Marker attribute with no data, used only to flag a class.
 */
using System;

namespace Teltarex.WhiteLabel.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class WizardViewModelAttribute : Attribute
    {
    }
}
