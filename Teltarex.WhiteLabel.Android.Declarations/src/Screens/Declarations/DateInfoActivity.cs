/*
 * Declares a portrait-locked activity that shows a DateInfoViewModel through the shared
 * BaseHtmlActivity, adding only a close control on top of what the base already provides.
 */
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Declarations;
using Android.Text;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Android.Base.UI;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.ViewModels.Dialogs;
using Teltarex.WhiteLabel.Core.ViewModels.RestitutionDeclaration;
using Zaldenia.Android.Base;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Zaldenia.Core.BL.Contracts;
using MvvmCross.Binding;
using AndroidX.RecyclerView.Widget;
using static Zaldenia.Core.Extensions;
using Teltarex.WhiteLabel.Android.Base.Common.ValueConverters;
using Zaldenia.Android.Base.Mvx;
using Zaldenia.Android.Base.Mvx.Extensions;
using MvvmCross;
using MvvmCross.Converters;
using Zaldenia.Core.BL.Data;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Declarations.Screens.Declarations
{
    /// <summary>
    /// The manifest attribute fixes the orientation to portrait, so the screen stays in portrait
    /// whatever the device rotation.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class DateInfoActivity : BaseHtmlActivity<DateInfoViewModel>
    {
        /// <summary>
        /// Returning a constant true asks BaseHtmlActivity to show its close control on every
        /// instance of this screen.
        /// </summary>
        protected override bool ShowClose => true;
    }
}
