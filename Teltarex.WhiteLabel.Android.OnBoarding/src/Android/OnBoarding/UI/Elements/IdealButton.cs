/*
 * Provides an image-only button that can be bound to a command. It fills its parent, shows a fixed
 * drawable from resources, and when its click handler runs it executes the bound command with the
 * bound parameter. The other members of the binding interface are empty here.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.View.Menu;
using AndroidX.AppCompat.Widget;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels;
using Zaldenia.Android.Base.Mvx;
using Zaldenia.Android.Base.Mvx.Contracts;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Zaldenia.Android.UI;
using Zaldenia.Core.Commands;
using static Zaldenia.Core.Extensions;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Converters;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.WeakSubscription;

namespace Teltarex.WhiteLabel.Android.OnBoarding.UI.Elements
{

    public class IdealButton : ImageView, IZaldeniaCommandBinding
    {
        public IdealButton(Context context) : base(context)
        {
            Init(context);
        }

        private void Init(Context context)
        {


            // These are LinearLayout layout parameters set to match the parent in both directions,
            // so the image fills its container.
            LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);

            this.SetImageDrawable("IconDigiD".ToDrawable());


        }

        #region Properties
        public ZaldeniaCommand Command
        {
            get;

            set;
        }

        /// <summary>
        /// This value is passed to Command when a click runs it. It may be null.
        /// </summary>
        public object Parameter
        {
            get;

            set;
        }

        /// <summary>
        /// CommandSet, OnExecuteChanged and OnPropertyChanged have no body. Changes to the command
        /// or to its can-execute state therefore do not alter how the button looks.
        /// </summary>
        public void CommandSet()
        {
        }

        public void OnClick(object sender, EventArgs e)
        {
            // If no command is bound, the click does nothing.
            Command?.Execute(Parameter);
        }

        public void OnExecuteChanged(object sender, EventArgs e)
        {
        }

        public void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }
        #endregion
    }
}
