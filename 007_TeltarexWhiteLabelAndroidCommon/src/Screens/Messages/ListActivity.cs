using Android.App;
using Android.Content.PM;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Core.ViewModels.Messages;

namespace Teltarex.WhiteLabel.Android.Common.Screens.Messages;

/// <summary>
/// Message list screen, shown as its own activity and locked to portrait.
/// </summary>
[MvxActivityPresentation]
[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class ListActivity : AppActivity<ListViewModel>
{
    
}
