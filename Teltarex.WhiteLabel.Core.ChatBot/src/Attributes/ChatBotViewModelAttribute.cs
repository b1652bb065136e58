using System;

namespace Teltarex.WhiteLabel.Core.Attributes
{
    /// <summary>
    /// Attribute for IoCContainer purposes
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ChatBotViewModelAttribute : Attribute
    {
    }
}
