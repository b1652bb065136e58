/*
 * Shows a button with a single-line text label and an optional icon, both tinted in the primary
 * colour, driven by a ZaldeniaCommand. Constants.ButtonIconAlignLeft decides whether the icon goes
 * before or after the text. Once Command is assigned, CommandSet copies the command's text, icon
 * and last CanExecuteResult, then asks the command to re-evaluate. OnExecuteChanged keeps the
 * enabled state current, and OnPropertyChanged keeps the text current. OnClick raises OnClicked
 * and then executes the command with Parameter.
 */
using System;
using System.ComponentModel;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.Contracts;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Text;
using Zaldenia.Android.Base.Mvx.Contracts;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Interactions;
using Android.Widget;
using Android.Views;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Core.UI;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;
using Constants = Teltarex.WhiteLabel.Core.UI.Constants;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public class TextButton : LinearLayout, IZaldeniaCommandBinding
	{	
		private ImageView _icon;
		private TextView _text;

		public TextButton (Context context) : base (context)
		{	
			// Children are centred vertically and packed from the left.
			SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);
          
			this.SetMinimumHeight(Dimensions.ButtonHeight);
			
			_text = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
			_text.Gravity = GravityFlags.Center;
			// Together with single-line mode, long titles are cut at the end with an ellipsis
			// instead of wrapping.
			_text.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
			_text.SetSingleLine(true);
			_text.SetSize(Dimensions.ButtonTitleSize);
			_text.SetFont (Fonts.Bold);
			_text.SetTextColor(Colors.Primary.ToColor());
			
			_icon = ViewBuilder.CreateView<ImageView>(context, Dimensions.ButtonIconSize);     
			_icon?.SetColorFilter(Colors.Primary.ToColor());
			
			// The order of AddView decides which side the icon sits on, and the half-padding
			// margin always goes on the side facing the text.
			if (Constants.ButtonIconAlignLeft)
			{
			    this.AddView(_icon);
			    this.AddView(_text);
			    _icon.SetMarginRight(Dimensions.Padding/2);
			}
			else
			{
				this.AddView(_text);
				this.AddView(_icon);
                _icon.SetMarginLeft(Dimensions.Padding/2);
				
			}
		}
		
		public ZaldeniaCommand Command { get; set; }
		public object Parameter { get; set; }
		
		public event EventHandler OnClicked;

		public void CommandSet()
		{	
			// A missing command gives a null text, which empties the label.
			_text.Text = Command?.Text;
			Icon = (Command as IIconCommand)?.Icon?.ToDrawable();
			IsEnabled = Command?.CanExecuteResult ?? false;
			
			Command?.CanExecute();
		}

		public Drawable Icon 
		{ 
			set
			{
				_icon.SetImageDrawable(value); 
				// A null icon is set to Gone, so the LinearLayout reserves no space or margin for
				// it and the text stands alone.
				_icon.Visibility = value != null ? ViewStates.Visible : ViewStates.Gone;
			}
		}

		public bool IsEnabled
		{
			set
			{
				// Posted to the main thread because view state may only change there, so the
				// setter can be called from any thread.
				MainThread.BeginInvokeOnMainThread(() =>
				{
					// Disabled buttons are shown at 42% opacity.
					Alpha = value ? 1.0f : 0.42f;
					Enabled = value;
					Clickable = value;
				});
			}
		}
		
		public void OnClick(object sender, EventArgs e)
		{
			// Ignores the click only when both Enabled and Clickable are false; IsEnabled sets
			// them together.
			if (!Enabled && !Clickable) return; 
			
			OnClicked?.Invoke(sender, e);
			Command?.Execute(Parameter);
		}

		public void OnExecuteChanged(object sender, System.EventArgs e)
		{
			IsEnabled = Command?.CanExecuteResult ?? false;
		}

		public void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			MainThread.BeginInvokeOnMainThread(() =>
			{
				// Only Text changes are applied here, so an icon change after CommandSet is not
				// shown.
				if (e.PropertyName == "Text")
				{
					_text.Text = Command.Text;		
				}		
			});
		}
	}
}
