// Stand-in for Xamarin.Essentials (not served here): Platform.CurrentActivity, the activity on top of the Android host stand-in.
namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static Android.App.Activity CurrentActivity => Android.App.ActivityHost.Current;
    }
}
