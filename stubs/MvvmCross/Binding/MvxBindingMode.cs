// Stand-in for MvvmCross (not served here): binding modes and the attribute views put on their DataContext.
namespace MvvmCross.Binding
{
    public enum MvxBindingMode
    {
        /// <summary>Whatever the target binding prefers (two-way where the target reports its changes).</summary>
        Default,
        TwoWay,
        OneWay,
        OneTime,
        OneWayToSource
    }
}

namespace MvvmCross.Binding.Attributes
{
    /// <summary>Marks a view member that is set to null when the view's bindings are cleared.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class MvxSetToNullAfterBindingAttribute : Attribute
    {
    }
}
