/*
 * Toggles the loading state of a restitution declaration's detail screen, which is a partial
 * activity driven by DetailViewModel. While it is loading, a skeleton header stands in place of
 * the status text. IsLoading is write-only and stores no flag, so the value set most recently
 * decides which of the two views shows.
 */
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Common.ValueConverters;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Teltarex.WhiteLabel.Android.Base.UI;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.RestitutionDeclaration;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using Zaldenia.Android.Base.Mvx;
using Zaldenia.Android.Base.Mvx.Extensions;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Zaldenia.Core;
using Zaldenia.Core.Commands;
using Zaldenia.Core.BL.Contracts;
using AndroidX.RecyclerView.Widget;
using Teltarex.WhiteLabel.Core.Declarations.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using MvvmCross.Platforms.Android.Presenters;

namespace Teltarex.WhiteLabel.Android.Declarations.Screens.RestitutionDeclaration
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public partial class DetailActivity : AppActivity<DetailViewModel>
    {
        /// <summary>
        /// This placeholder header is visible only while IsLoading was last set to true.
        /// </summary>
        private SkeletonListHeader _skeletonHeader;

        // View
        private TextView _status;

        /// <summary>
        /// Write-only switch for the loading state: the skeleton header and the status text are
        /// never visible at the same time.
        /// </summary>
        public bool IsLoading
        {
            // Setting true shows the skeleton and hides the status, and setting false does the
            // reverse. Setting it twice with the same value leaves the views as they are.
            set
            {
                // Assumes both views already exist; setting this before they are created throws.
                _skeletonHeader.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                // Gone rather than Invisible, so the hidden view also gives up its layout space.
                _status.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
            }
        }
    }
}
