/*
 * Shows a circular, icon-only button driven by a ZaldeniaCommand. Once Command is assigned,
 * CommandSet reads the command's icon and its last CanExecuteResult, then asks the command to
 * re-evaluate. OnExecuteChanged and OnPropertyChanged keep the enabled state and icon current
 * afterwards. OnClick raises OnClicked first and then executes the command with Parameter.
 * OnMeasure fixes the size so the rounded background is drawn as a circle.
 */
using System;
using System.ComponentModel;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.Contracts;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Contracts;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Interactions;
using Zaldenia.Core.UI;
using Teltarex.WhiteLabel.Core.UI;
using Android.Views;
using Colors = Teltarex.WhiteLabel.Core.UI.Colors;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public class RoundButton : RelativeLayout, IZaldeniaCommandBinding
    {
        private ImageView _icon;
        private GradientDrawable _background;

        public RoundButton(Context context) : base(context)
        {
            _background = new GradientDrawable();
            _background.SetColor(Colors.PrimaryButton.ToColor());
            // The corner radius is half of ChatButtonSize, and OnMeasure forces that size on both
            // axes, so the shape is a full circle; a size of 56 gives a radius of 28.
            _background.SetCornerRadius(Dimensions.ChatButtonSize/2);
            Background = _background;
            
            _icon = ViewBuilder.CreateView<ImageView>(context, Dimensions.ChatButtonIconSize);
            AddView(_icon);
            _icon.CenterInParent();
        }
                
        public bool ButtonEnabled
        {
            set
            {
                // Android views may only be changed on the main thread, so the update is posted
                // there and the setter can be called from any thread.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    // A disabled button is dimmed to 42% opacity and stops accepting clicks.
                    Alpha = value ? 1.0f : 0.42f;
                    Enabled = value;
                    Clickable =  value;
                });
            }
        }
        
        public Drawable Icon  
        { 
            set => _icon.SetImageDrawable(value); 
        }
        
        public ZaldeniaCommand Command { get; set; }
        public object Parameter { get; set; }

        public void CommandSet()
        {
            // A command without an icon, or no command at all, gives null and clears the image.
            Icon = (Command as IIconCommand)?.Icon?.ToDrawable();
            // A missing command leaves the button disabled.
            ButtonEnabled = Command?.CanExecuteResult ?? false;
            
            // Re-evaluation is started after the last known result has been shown.
            Command?.CanExecute();
        }
        
        public event EventHandler OnClicked;
        
        public void OnClick(object sender, EventArgs e)
        {
            // Returns only when both flags are false; ButtonEnabled always sets them together.
            if (!Enabled && !Clickable) return;

            // Listeners are notified before the command runs.
            OnClicked?.Invoke(sender, e);
            Command?.Execute(Parameter);
        }

        public void OnExecuteChanged(object sender, EventArgs e)
        {
            ButtonEnabled = Command?.CanExecuteResult ?? false;
        }

        public void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // Only icon commands react, and only to the Icon property; other property names
                // are ignored.
                if (Command is IIconCommand c)
                {
                    if (e.PropertyName == "Icon")
                    {
                        Icon = c.Icon?.ToDrawable();		
                    }	
                }		
            });
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Both axes are forced to exactly ChatButtonSize, whatever the parent allows.
            var size = MeasureSpec.MakeMeasureSpec(Dimensions.ChatButtonSize, MeasureSpecMode.Exactly);
            base.OnMeasure(size, size);
        }
    }
}
