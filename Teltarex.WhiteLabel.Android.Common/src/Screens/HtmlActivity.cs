/*
 * Portrait-locked Android activity with no members of its own. Its screen and behaviour come
 * entirely from BaseHtmlActivity, typed here to HtmlViewModel.
 */
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Android.Content;
using MvvmCross;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Android.UI;
using Android.Views;
using Android.Widget;
using Android.Webkit;

namespace Teltarex.WhiteLabel.Android.Common.Screens
{
	[global::Android.App.Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
	public class HtmlActivity : BaseHtmlActivity<HtmlViewModel>
	{
		public HtmlActivity()
		{
		}
	}
}
