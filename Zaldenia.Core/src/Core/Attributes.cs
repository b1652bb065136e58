using MvvmCross.ViewModels;

namespace Zaldenia.Core.Attributes
{
    /// <summary>
    /// Marks a view model that shows as a dialog over the current page instead of a page of its own.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DialogAttribute : Attribute
    {
    }

    /// <summary>
    /// A display text for an enum value or member.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class DisplayAttribute : Attribute
    {
        public string Value { get; }

        public DisplayAttribute(string value)
        {
            Value = value;
        }
    }

    /// <summary>
    /// Marks a view model as a tab. Tabs without a group are the main tabs; tabs with a group are
    /// shown inside the view model that hosts that group. The navigation service fills in
    /// <see cref="ViewModel"/> with the instance once the tab has been opened.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class TabViewModelAttribute : Attribute
    {
        /// <summary>Position of the tab, from 0.</summary>
        public int TabIndex { get; }

        /// <summary>Group of sub-tabs this tab belongs to; null for a main tab.</summary>
        public string GroupName { get; }

        /// <summary>Show the relation's name in the tab title.</summary>
        public bool DisplayRelationName { get; }

        /// <summary>Opening this tab closes any modal shown over the tabs.</summary>
        public bool DismissAllOtherModals { get; }

        /// <summary>The tab hosts tabs of its own.</summary>
        public bool HasChildren { get; }

        /// <summary>The tab selected when the host opens.</summary>
        public bool IsDefault { get; set; }

        public string TabIconName { get; set; }

        public string TabSelectedIconName { get; set; }

        /// <summary>The open tab instance; null until the tab has been navigated to.</summary>
        public ViewModels.ViewModel ViewModel { get; set; }

        /// <summary>The view model type carrying this attribute.</summary>
        public Type ViewModelType { get; set; }

        public TabViewModelAttribute(int index, bool displayRelationName = false, string groupName = null)
        {
            TabIndex = index;
            DisplayRelationName = displayRelationName;
            GroupName = groupName;
        }

        public TabViewModelAttribute(long tabOrder, bool dismissAllOtherModals, string groupName)
        {
            TabIndex = (int)tabOrder;
            DismissAllOtherModals = dismissAllOtherModals;
            GroupName = groupName;
        }

        public TabViewModelAttribute(short order, bool hasChildren, string rootTranslation)
        {
            TabIndex = order;
            HasChildren = hasChildren;
            GroupName = rootTranslation;
        }

        /// <summary>
        /// A copy bound to one open tab instance, so two hosts never share the instance slot.
        /// </summary>
        internal TabViewModelAttribute For(ViewModels.ViewModel viewModel)
        {
            var copy = (TabViewModelAttribute)MemberwiseClone();
            copy.ViewModel = viewModel;
            copy.ViewModelType = viewModel?.GetType();
            return copy;
        }
    }
}

namespace Zaldenia.Core
{
    /// <summary>
    /// Marks code that only runs on a device (platform prompts, sensors) and is left out of coverage.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public class ExcludeFromCoverageAttribute : Attribute
    {
    }
}
