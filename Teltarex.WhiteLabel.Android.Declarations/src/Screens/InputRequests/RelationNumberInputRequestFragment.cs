/*
 * Declares the number-input screen for a relation number request as an MvvmCross fragment; all
 * layout and behaviour come from BaseNumberInputRequestFragment, with only the view model type
 * chosen here.
 */
using System.Runtime.CompilerServices;
using Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Android.Views;
using Android.Content;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Android.Widget;
using Google.Android.Material.Snackbar;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Android.OS;
using Teltarex.WhiteLabel.Android.Base.Common;
using MvvmCross.Platforms.Android.Presenters;

namespace Teltarex.WhiteLabel.Android.Declarations.Screens.InputRequests
{
    /// <summary>
    /// The attribute lets the MvvmCross presenter show this class as a fragment.
    /// </summary>
    [MvxFragmentPresentation]
    public class RelationNumberInputRequestFragment : BaseNumberInputRequestFragment<RelationNumberInputViewModel>
    {
    }
}
