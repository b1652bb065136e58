using System.Reflection;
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

		/// <summary>
		/// The screens live in this assembly and in the Android parts, whose assemblies may not be
		/// loaded yet when the views are looked up: they are named here through their modules.
		/// </summary>
		protected override IEnumerable<Assembly> GetViewAssemblies() =>
			base.GetViewAssemblies()
				.Concat(new Helpers.Platform().GetPlatformModules().Select(type => type.Assembly))
				.Append(typeof(Setup).Assembly)
				.Distinct();
	}
}
