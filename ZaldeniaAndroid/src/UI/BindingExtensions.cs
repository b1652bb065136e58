using MvvmCross.Binding.BindingContext;

namespace Zaldenia.Android.UI
{
    public static class BindingExtensions
    {
        /// <summary>
        /// A binding set from <typeparamref name="TTarget"/> (a view, cell or screen with a binding
        /// context) to the view model <typeparamref name="TSource"/>, for code that does not import
        /// MvvmCross's binding namespace (where MvvmCross's own, more specific form wins).
        /// </summary>
        public static MvxFluentBindingDescriptionSet<TTarget, TSource> CreateBindingSet<TTarget, TSource>(this IMvxBindingContextOwner target)
            where TTarget : class, IMvxBindingContextOwner =>
            new MvxFluentBindingDescriptionSet<TTarget, TSource>((TTarget)target);
    }
}
