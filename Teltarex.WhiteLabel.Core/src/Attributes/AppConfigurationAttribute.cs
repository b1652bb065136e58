/*
 * Class-level attribute that carries an app's startup settings: its Environment, whether pinning
 * is active, and an optional asynchronous loader that is given an Assembly.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class AppConfigurationAttribute : Attribute
    {
        public Environment Environment { get; }

        public bool IsPinningActive { get; }

        /// <summary>
        /// The setter is protected, so this stays null unless a subclass assigns it.
        /// </summary>
        public Func<Assembly, Task>? ExtraModuleLoader { get; protected set; }

        public AppConfigurationAttribute(Environment environment, bool isPinningActive)
        {
            Environment = environment;
            IsPinningActive = isPinningActive;
        }
    }
}
