using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace Zaldenia.Android.Lists.Mvx.Helpers
{
    /// <summary>
    /// Maps item types to view-holder types; the view type of an item is the index of its template:
    /// the one for its exact type, else the first whose item type it derives from.
    /// </summary>
    public class BaseTemplateSelector : IMvxTemplateSelector
    {
        private readonly List<(Type ViewHolder, Type Item)> _templates = new();

        public BaseTemplateSelector()
        {
        }

        public BaseTemplateSelector(Type viewHolderType, Type itemType)
        {
            AddTemplate(viewHolderType, itemType);
        }

        public int ItemTemplateId { get; set; }

        /// <summary>Shows items of <paramref name="itemType"/> with <paramref name="viewHolderType"/>; a later template for the same item type replaces it.</summary>
        public void AddTemplate(Type viewHolderType, Type itemType)
        {
            var index = _templates.FindIndex(t => t.Item == itemType);
            if (index >= 0)
                _templates[index] = (viewHolderType, itemType);
            else
                _templates.Add((viewHolderType, itemType));
        }

        public int GetItemViewType(object forItemObject)
        {
            if (forItemObject == null)
                return -1;
            var type = forItemObject.GetType();
            var index = _templates.FindIndex(t => t.Item == type);
            return index >= 0 ? index : _templates.FindIndex(t => t.Item.IsAssignableFrom(type));
        }

        public int GetItemLayoutId(int fromViewType) => fromViewType;

        public Type GetViewHolderType(int viewType) => viewType >= 0 && viewType < _templates.Count ? _templates[viewType].ViewHolder : null;
    }
}
