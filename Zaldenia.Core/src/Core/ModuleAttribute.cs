namespace Zaldenia.Core.Attributes
{
    /// <summary>
    /// Marks a module class. A module with LoadOrder set is loaded (and awaited) before the modules
    /// without it, so the others can rely on it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ModuleAttribute : Attribute
    {
        public bool LoadOrder { get; }

        public ModuleAttribute(bool LoadOrder = false)
        {
            this.LoadOrder = LoadOrder;
        }
    }
}
