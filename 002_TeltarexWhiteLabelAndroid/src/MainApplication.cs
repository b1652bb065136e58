using Android.App;
using Android.Runtime;
using MvvmCross.Platforms.Android.Core;
using Teltarex.WhiteLabel.Android.Base;

namespace Teltarex.WhiteLabel.Android
{
	/// <summary>
	/// The Android application: on create it runs <see cref="Setup"/>, which creates the app's
	/// <see cref="PlatformApplication"/> with all its modules; the launcher activity (the splash) then
	/// loads them and opens the first screen.
	/// </summary>
	[Application]
	public class MainApplication : BaseApplication<Setup>
	{
		public MainApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <inheritdoc />
		protected override Type ResourceDrawableType => typeof(Resource.Drawable);
	}

	/// <summary>
	/// The MvvmCross setup of the app: its core application is <see cref="PlatformApplication"/>.
	/// </summary>
	public class Setup : MvxAndroidSetup<Core.Application>
	{
		protected override Core.Application CreateApp() => new PlatformApplication();
	}
}
