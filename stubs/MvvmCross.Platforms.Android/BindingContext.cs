// Stand-in for MvvmCross (not served here): the Android binding context views and list cells share.
using Android.Content;
using MvvmCross.Binding.BindingContext;

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
    /// <summary>A binding context that also knows the Android context its views are created in.</summary>
    public interface IMvxAndroidBindingContext : IMvxBindingContext
    {
        Context AndroidContext { get; }
    }

    public class MvxAndroidBindingContext : MvxBindingContext, IMvxAndroidBindingContext
    {
        public MvxAndroidBindingContext(Context androidContext = null, object dataContext = null) : base(dataContext)
        {
            AndroidContext = androidContext;
        }

        public Context AndroidContext { get; }
    }

    /// <summary>A view or cell that owns an Android binding context.</summary>
    public interface IMvxAndroidBindingContextOwner : IMvxBindingContextOwner
    {
    }
}
