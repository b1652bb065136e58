/*
 * Supplies the file cell used in declaration file lists by taking the shared BaseFileListItem
 * behaviour and pointing it at the declaration event channels. Each overridden listener property
 * picks one event from the app-wide EventBus singleton, so the base class gets item deletion, item
 * updates, selection changes and restitution deletion runs from these sources.
 */
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Android.Views;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.UI.PlaceholderView;
using Zaldenia.Android.Utils;
using MvvmCross.Binding.BindingContext;
using System.Runtime.CompilerServices;
using Teltarex.WhiteLabel.Core.Declarations.BL.Helpers;
using MvvmCross.Platforms.Android;
using Android.Runtime;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Interop;
using Teltarex.WhiteLabel.Android.Base.Common;
using Android.Content;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Zaldenia.Android.Utils.Media;
using Zaldenia.Core.Contracts;
using Zaldenia.Core.Extensions;
using Teltarex.WhiteLabel.Android.Base.Common.Interfaces;
using MvvmCross.Platforms.Android.Views;
using Teltarex.WhiteLabel.Core.Declarations.BL.Data;
using static Zaldenia.Core.Constants;
using Zaldenia.Core.BL.Data;
using Zaldenia.Android;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Events;
using Zaldenia.Core.Events.EventListeners;
using Zaldenia.Core.Services.Events;
using MvvmCross.Platforms.Android.Views.Fragments;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Declaration;
using Zaldenia.Android.Utils.Listeners;
using Teltarex.WhiteLabel.Core.BL.Extensions;
using Zaldenia.Android.Events;
using Zaldenia.Android.Lists.Mvx.Holders;
using Zaldenia.Core.Contracts.Mvx;
using Zaldenia.Core.BL.Events;
using Teltarex.WhiteLabel.Core.BL.Contracts.Declarations;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.Utils.Exif;
using Zaldenia.Core.Events.Data;
using Zaldenia.Core.Platform;
using Teltarex.WhiteLabel.Core.BL.RestitutionDeclaration.Helpers;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.Declaration;
using Android.Graphics;
using Java.Lang.Reflect;
using Zaldenia.Core.BL.Contracts;
using MvvmCross.Platforms.Android.Presenters;
using Java.IO;
using Zaldenia.Core.Extensions.MvvmCross;
using MvvmCross;
using Teltarex.WhiteLabel.Core.Declarations.BL.Events.Data;
using IListItem = Zaldenia.Core.BL.Contracts.IListItem;

namespace Teltarex.WhiteLabel.Android.Declarations.UI.ViewHolders
{
    /// <summary>
    /// Register gives the class a fixed Java type name for the Android runtime instead of a
    /// generated one.
    /// </summary>
    [Register("achmeawhitelabel.android.declarations.declarationfileitem")]
    public class DeclarationFileItem : BaseFileListItem
    {
        /// <summary>
        /// Passes the context and binding context straight to the base, which does all setup.
        /// </summary>
        public DeclarationFileItem(Context context, IMvxAndroidBindingContext bindingContext) : base(context, bindingContext)
        {
        }

        /// <summary>
        /// Typed view of the bound data; null when DataContext is not a DeclarationFileHelper.
        /// </summary>
        private DeclarationFileHelper Item => DataContext as DeclarationFileHelper;

        /// <summary>
        /// Deletion of a single item comes from the Declarations channel, carrying list item event
        /// data.
        /// </summary>
        protected override IMvxEventListener<ListItemEventData> ItemDeletedListener => EventBus.EventBus.Instance.Declarations.ItemDeleted;

        /// <summary>
        /// Unlike the other listeners, this one listens on the RestitutionDeclaration channel, not
        /// Declarations.
        /// </summary>
        protected override IMvxEventListener<MvxEventData> OnItemDeletedRunListener =>
            EventBus.EventBus.Instance.RestitutionDeclaration.ItemDeleted;

        /// <summary>
        /// Selection changes also come from the Declarations channel.
        /// </summary>
        protected override IMvxEventListener<MvxEventData> OnSelectionChangedRunListener => EventBus.EventBus.Instance.Declarations.SelectionChanged;

        protected override IMvxEventListener<ListItemEventData> ItemUpdatedListener => EventBus.EventBus.Instance.Declarations.ItemUpdated;
    }
}
